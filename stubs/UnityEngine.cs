// Stand-in for the Unity engine's object model (namespace UnityEngine): objects, components,
// game objects and transforms, with Unity's meaning, for the members that src/ and example/ call.
// Unity itself cannot run here; example/ does the engine's part (scenes, frames, triggers).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Copies the whole hierarchy of original: its objects and their components with their field
        /// values, where a reference into the copied hierarchy points at the copy. The copy is named
        /// "name(Clone)", is active, stands at position and rotation, and its behaviours get Awake.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var copies = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(original, null, copies);
            foreach (KeyValuePair<Object, Object> pair in copies)
                if (pair.Key is Component component && !(component is Transform))
                    for (Type type = component.GetType(); type != typeof(Component); type = type.BaseType)
                        foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                            field.SetValue(pair.Value, Remap(field.GetValue(component), copies));
            copy.name = original.name + "(Clone)";
            copy.SetActive(true);
            foreach (Object made in copies.Values)
                if (made is GameObject gameObject)
                    gameObject.transform.position = gameObject.transform.position - original.transform.position + position;
            copy.transform.rotation = rotation;
            foreach (Object made in copies.Values.ToArray())
                if (made is GameObject gameObject && gameObject.activeInHierarchy)
                    gameObject.SendMessage("Awake");
            return copy;
        }

        static GameObject CopyTree(GameObject original, Transform parent, Dictionary<Object, Object> copies)
        {
            var copy = new GameObject(original.name) { tag = original.tag };
            copy.SetActive(original.activeSelf);
            copy.transform.position = original.transform.position;
            copy.transform.rotation = original.transform.rotation;
            copy.transform.SetParent(parent);
            copies[original] = copy;
            copies[original.transform] = copy.transform;
            foreach (Component component in original.components)
                if (!(component is Transform))
                    copies[component] = copy.AddComponent(component.GetType());
            foreach (Transform child in original.transform.children)
                CopyTree(child.gameObject, copy.transform, copies);
            return copy;
        }

        static object Remap(object value, Dictionary<Object, Object> copies)
        {
            if (value is Object unityObject && copies.TryGetValue(unityObject, out Object copy)) return copy;
            if (!(value is Array array)) return value;
            var copied = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
            for (int i = 0; i < array.Length; i++) copied.SetValue(Remap(array.GetValue(i), copies), i);
            return copied;
        }

        /// <summary>
        /// Removes a game object and its children from the scene. Unity does so at the end of the
        /// frame; nothing in src/ reads the scene between the call and the frame's end.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (!(obj is GameObject gameObject)) return;
            foreach (Transform child in gameObject.transform.children.ToArray()) Destroy(child.gameObject);
            gameObject.transform.SetParent(null);
            gameObject.destroyed = true;
            GameObject.scene.Remove(gameObject);
        }

        /// <summary>The game objects, or the components of type T, in the scene: active ones only, unless includeInactive.</summary>
        public static T[] FindObjectsOfType<T>(bool includeInactive = false) where T : Object
        {
            var found = new List<T>();
            foreach (GameObject gameObject in GameObject.scene.ToArray())
                if (includeInactive || gameObject.activeInHierarchy)
                {
                    if (gameObject is T asked) found.Add(asked);
                    found.AddRange(gameObject.components.OfType<T>());
                }
            return found.ToArray();
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return FindObjectsOfType<T>().FirstOrDefault();
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool destroyed;
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            scene.Add(this);
        }

        public bool activeInHierarchy
        {
            get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        /// <summary>
        /// Adds a component as a scene file holds it: Awake comes later, from whoever loads the
        /// scene, after the fields are filled.
        /// </summary>
        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>Calls the method of that name, with value where it takes one, on every MonoBehaviour of this object.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToArray())
            {
                MethodInfo method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null)
                    method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
            }
        }

        /// <summary>The first active object with that tag.</summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            return scene.FirstOrDefault(gameObject => gameObject.tag == tag && gameObject.activeInHierarchy);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    /// <summary>Position and rotation in the world, and the parent and children that make the hierarchy.</summary>
    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        internal readonly List<Transform> children = new List<Transform>();
        public Transform parent { get; private set; }

        public Vector3 forward { get { return rotation * new Vector3(0f, 0f, 1f); } }

        public void LookAt(Transform target)
        {
            rotation = Quaternion.LookRotation(target.position - position);
        }

        public void SetParent(Transform newParent)
        {
            if (parent != null) parent.children.Remove(this);
            parent = newParent;
            if (parent != null) parent.children.Add(this);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }
}
