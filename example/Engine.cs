using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// What Unity does with the scripts: loads a scene (0 the menu, any other index or name a race
/// scene), sends Awake to every behaviour and then Start, runs frames of Update, builds the scene
/// that Application.LoadLevel asks for, and sends OnTriggerEnter when the car reaches a trigger.
/// </summary>
public static class Engine
{
    static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();

    public static void LoadLevel(int index)
    {
        foreach (GameObject gameObject in Object.FindObjectsOfType<GameObject>(true))
            Object.Destroy(gameObject);
        started.Clear();
        Application.levelAsked = -1;
        Application.levelNameAsked = null;
        Application.loadedLevelName = index == 0 ? "Menu" : "Race";
        if (index == 0) Scenes.Menu(); else Scenes.Race();
        foreach (GameObject gameObject in Object.FindObjectsOfType<GameObject>())
            if (gameObject.activeInHierarchy) gameObject.SendMessage("Awake");
        StartNew();
    }

    /// <summary>Runs count frames: Start for behaviours not yet started, then Update; keys held are let go after each.</summary>
    public static void Frame(int count = 1)
    {
        for (int frame = 0; frame < count; frame++)
        {
            StartNew();
            foreach (MonoBehaviour behaviour in Object.FindObjectsOfType<MonoBehaviour>())
                if (behaviour.enabled && behaviour.gameObject.activeInHierarchy && started.Contains(behaviour))
                    Call(behaviour, "Update");
            Input.keysHeld.Clear();
            if (Application.levelNameAsked != null) LoadLevel(Application.levelNameAsked == "Menu" ? 0 : 1);
            else if (Application.levelAsked >= 0) LoadLevel(Application.levelAsked);
        }
    }

    /// <summary>The car reaches the trigger: it stands there and the trigger gets its collider.</summary>
    public static void Drive(GameObject car, GameObject trigger)
    {
        car.transform.position = trigger.transform.position;
        trigger.SendMessage("OnTriggerEnter", car.GetComponent<Collider>());
    }

    static void StartNew()
    {
        foreach (MonoBehaviour behaviour in Object.FindObjectsOfType<MonoBehaviour>())
            if (behaviour.enabled && behaviour.gameObject.activeInHierarchy && started.Add(behaviour))
                Call(behaviour, "Start");
    }

    static void Call(MonoBehaviour behaviour, string methodName)
    {
        MethodInfo method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        if (method != null) method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
    }
}
