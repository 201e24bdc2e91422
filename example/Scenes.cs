/*
 * Builds, in code, the objects of the menu and race scenes for Engine.LoadLevel, which clears the
 * old scene before this runs and sends Awake after it. Each builder first wires by hand the
 * references the scripts need and calls FillAll last, so the fill touches only fields that are
 * still null and never replaces a hand-set one. The plain objects the fill makes are active scene
 * objects too, so they get Awake and Start like the rest. LevelButton.Press saves the chosen level
 * and asks for scene 1, which Engine builds once the running frame ends.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// What the two scene files would hold: the menu scene and the race scene with its level and car
/// prefabs. Prefabs are kept inactive, so no find reaches them. A public field that the scene would
/// fill and that is set here to nothing in particular gets a plain object of its type.
/// </summary>
public static class Scenes
{
    /// <summary>Length of a filled array: covers every index the scripts use (Open_close reads up to 79).</summary>
    const int ArraySize = 80;

    /// <summary>
    /// Menu scene: each script sits on its own object, and the two fields of Menu and the outline
    /// button are set before FillAll sees them.
    /// </summary>
    public static void Menu()
    {
        Menu menu = Add<Menu>("Menu");
        menu.tun_script = Add<Tuning>("Tuning");
        menu.color_script = Add<colorSerCar>("colorSerCar");
        Add<Languge>("Languge");
        Add<Open_close>("Open_close");
        Add<Load_fast>("Load_fast");
        Add<click_sound>("click_sound");
        bottom_chenge outline_button = Add<bottom_chenge>("bottom_chenge");
        outline_button.buttom = new GameObject("buttom");
        // The button's Outline starts switched off.
        outline_button.buttom.AddComponent<Outline>().enabled = false;
        FillAll();
    }

    public static void Race()
    {
        Manager manager = Add<Manager>("GameManager");
        // Tagged GM because Timer finds the Manager through that tag in Start.
        manager.gameObject.tag = "GM";
        // The race clock sits on the clock object with the Text it writes, so hiding the clock stops it.
        Timer timer = Add<Timer>("Clock");
        GameObject clock = timer.gameObject;
        timer.timer_text = clock.AddComponent<Text>();
        // Tagged MainCamera so that Camera.main finds this Camera.
        var camera = new GameObject("Main Camera") { tag = "MainCamera" };
        camera.AddComponent<Camera>();
        manager.cam_fx = camera.AddComponent<CC_Vintage>();
        new GameObject("detonator") { tag = "detonator" };
        Finish finish = Add<Finish>("Finish");
        finish.gameObject.tag = "Finish";
        finish.gameObject.AddComponent<BoxCollider>();
        // The finish stands at z 300, past the last ring at z 160; Engine.Drive moves the car onto
        // it.
        finish.transform.position = new Vector3(0f, 0f, 300f);
        var arrow_object = new GameObject("Arrow") { tag = "ARROW" };
        Child(arrow_object, "Arrow mesh").tag = "ARR_MESH";
        Add<hide_test>("Terrain");

        RCCCarChangeMy change = Add<RCCCarChangeMy>("CarChange");
        // Disabled, so Engine sends it no Start or Update until something enables it; Awake still
        // comes, since SendMessage does not check enabled.
        change.gameObject.AddComponent<RCCCamManager>().enabled = false;
        change.gameObject.AddComponent<RCCCarCamera>();
        // One Timer, one clock object and one Point_info are shared by Manager and RCCCarChangeMy,
        // so both work on the same state.
        manager.timer_scripty = change.timer_scripty = timer;
        manager.Clock = change.clock = clock;
        manager.Point_inf = change.Point_info = new GameObject("Point_info");
        change.arrow = arrow_object;
        change.Car = new GameObject[8];
        for (int i = 0; i < change.Car.Length; i++)
        {
            // Each of the 8 cars is an inactive prefab tagged Player; only a copy made by
            // Instantiate, which is active and keeps the tag, is found by FindGameObjectWithTag.
            change.Car[i] = Prefab("Car" + i);
            change.Car[i].tag = "Player";
            change.Car[i].AddComponent<RCCCarControllerV2>();
            change.Car[i].AddComponent<BoxCollider>();
        }
        // 50 cone levels and 10 levels per mode; the sprint, navi and detonation levels hold only
        // a start marker.
        change.levels = Levels("Level", 50, Cone);
        change.Level_free = Level("Level_free", Bonus);
        change.Level_crash = Levels("Level_crash", 10, level => Check(level).AddComponent<crash_man>().all_check_crash = 12);
        change.Level_checkpoint = Levels("Level_checkpoint", 10, Checkpoints);
        change.Level_race = Levels("Level_race", 10, Rings);
        change.Level_trial = Levels("Level_trial", 10, Rings);
        change.Level_sprint = Levels("Level_sprint", 10, null);
        change.Level_navi = Levels("Level_navi", 10, null);
        change.Level_detonation = Levels("Level_detonation", 10, null);
        // FillAll finds active behaviours only, so the components of the prefabs keep just what is
        // set above.
        FillAll();
        // nagrads was filled with 80 new objects by the FillAll call just above; all of them start
        // hidden.
        foreach (GameObject reward in manager.nagrads) reward.SetActive(false);

        // Each mode's spawn point stands apart from the others.
        GameObject[] points = { change.Ebat.gameObject, change.start_point_find_key.gameObject, change.crash_point, change.Checkpoint_point, change.Race_point, change.Sprint_point, change.Navi_point, change.Trial_point, change.Deton_point };
        // Nine points spread along x: index 0 stands at x 100, index 8 at x 900.
        for (int i = 0; i < points.Length; i++)
            points[i].transform.position = new Vector3(100f * (i + 1), 0f, 0f);
    }

    static T Add<T>(string name) where T : Component
    {
        // Each component gets a fresh, active game object of that name.
        return new GameObject(name).AddComponent<T>();
    }

    static GameObject Child(GameObject parent, string name)
    {
        var child = new GameObject(name);
        child.transform.SetParent(parent.transform);
        return child;
    }

    static GameObject Prefab(string name)
    {
        var prefab = new GameObject(name);
        prefab.SetActive(false);
        return prefab;
    }

    /// <summary>A level prefab: its start marker, and what fill adds for its mode.</summary>
    static GameObject Level(string name, Action<GameObject> fill)
    {
        GameObject level = Prefab(name);
        GameObject start = Child(level, "start");
        start.tag = "start";
        // Every level's start marker stands 5 ahead on z; fill may be null, and then the level
        // holds only this marker.
        start.transform.position = new Vector3(0f, 0f, 5f);
        if (fill != null) fill(level);
        return level;
    }

    static GameObject[] Levels(string name, int count, Action<GameObject> fill)
    {
        var levels = new GameObject[count];
        for (int i = 0; i < count; i++) levels[i] = Level(name + i, fill);
        return levels;
    }

    static GameObject Check(GameObject level)
    {
        // The Check child carries each mode's script, and the level is found through its Check
        // tag.
        GameObject check = Child(level, "Check");
        check.tag = "Check";
        return check;
    }

    static void Cone(GameObject level)
    {
        // A red cone whose Animator starts off and whose Restart points back at the cone itself.
        GameObject cone = Child(level, "cone");
        cone.AddComponent<Renderer>().material.color = Color.red;
        cone.AddComponent<Animator>().enabled = false;
        cone.AddComponent<Restart>().conus = cone;
    }

    static void Bonus(GameObject level)
    {
        GameObject pickup = Child(level, "bonus");
        pickup.AddComponent<BoxCollider>();
        bonus take = pickup.AddComponent<bonus>();
        take.id_bounce = 1;
        take.colr_nomber = 103;
    }

    static void Checkpoints(GameObject level)
    {
        GameObject check = Check(level);
        arrow list = check.AddComponent<arrow>();
        list.targget = new Transform[6];
        for (int i = 0; i < list.targget.Length; i++) list.targget[i] = Child(check, "point" + i).transform;
    }

    /// <summary>16 rings in a row, the eighth a lap ring, and the finish mesh shown at the last.</summary>
    static void Rings(GameObject level)
    {
        GameObject check = Check(level);
        Ring_race race = check.AddComponent<Ring_race>();
        race.all_levels_in_race = 2;
        race.finish_mesh = Child(check, "finish_mesh");
        race.targget = new Transform[16];
        for (int i = 0; i < race.targget.Length; i++)
        {
            GameObject ring = Child(check, "ring" + i);
            // Rings stand every 10 on z: ring0 at 10, ring15 at 160.
            ring.transform.position = new Vector3(0f, 0f, 10f * (i + 1));
            ring.AddComponent<Renderer>();
            ring.AddComponent<BoxCollider>();
            Ring_point_destroy point = ring.AddComponent<Ring_point_destroy>();
            point.int_call = check;
            // Only the eighth ring (i 7) gets 1; all the others get 0.
            point.ring_its_trigger = i == 7 ? 1 : 0;
            race.targget[i] = ring.transform;
        }
    }

    static void FillAll()
    {
        foreach (MonoBehaviour behaviour in Object.FindObjectsOfType<MonoBehaviour>())
            Fill(behaviour);
    }

    static void Fill(MonoBehaviour behaviour)
    {
        // Only public instance fields that are still null are set: an int[] gets 80 zeros, an
        // array of a UnityEngine.Object type gets 80 plain objects, and a single field of such a
        // type gets one; fields of other types stay as they are.
        foreach (FieldInfo field in behaviour.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            Type type = field.FieldType;
            if (field.GetValue(behaviour) != null) continue;
            if (type == typeof(int[]))
                field.SetValue(behaviour, new int[ArraySize]);
            else if (type.IsArray && typeof(Object).IsAssignableFrom(type.GetElementType()))
            {
                var array = Array.CreateInstance(type.GetElementType(), ArraySize);
                // Elements are named by field and index, so a field named nagrads gives nagrads0
                // to nagrads79.
                for (int i = 0; i < ArraySize; i++) array.SetValue(Plain(type.GetElementType(), field.Name + i), i);
                field.SetValue(behaviour, array);
            }
            else if (typeof(Object).IsAssignableFrom(type))
                field.SetValue(behaviour, Plain(type, field.Name));
        }
    }

    static Object Plain(Type type, string name)
    {
        // A game object or a transform comes from a new game object of that name.
        if (type == typeof(GameObject)) return new GameObject(name);
        if (type == typeof(Transform)) return new GameObject(name).transform;
        if (!typeof(Component).IsAssignableFrom(type))
        {
            // Objects that are not components, such as Material or AudioClip, come from their
            // parameterless constructor.
            var asset = (Object)Activator.CreateInstance(type);
            asset.name = name;
            return asset;
        }
        // A component gets its own game object, and a MonoBehaviour is filled in turn, so its own
        // null fields get objects too.
        Component component = new GameObject(name).AddComponent(type);
        if (component is MonoBehaviour behaviour) Fill(behaviour);
        return component;
    }
}

/// <summary>
/// Stands in for the level button of the menu's grid, which is not in src/: saves the chosen level
/// as the race scene reads it, then loads the race scene (stage 1).
/// </summary>
public static class LevelButton
{
    public static void Press(int mode, int level, int id, int nextId, float minuts, float secunds)
    {
        // Example: Press(4, 3, 3, 4, 1, 30) saves mode 4 and level 3, and a time that Timer reads
        // as 1 * 60 + 30 = 90 seconds.
        PlayerPrefs.SetInt("ID", id);
        PlayerPrefs.SetInt("nextID", nextId);
        PlayerPrefs.SetInt("nomber_level", level);
        PlayerPrefs.SetInt("mode", mode);
        PlayerPrefs.SetInt("stage", 1);
        // The time is saved with SetFloat because Timer reads it with GetFloat, and these prefs
        // keep ints and floats apart, so a saved int would read as 0.
        PlayerPrefs.SetFloat("minuts", minuts);
        PlayerPrefs.SetFloat("secunds", secunds);
        // This only records the request; Engine loads scene 1 at the end of the next Frame.
        Application.LoadLevel(1);
    }
}
