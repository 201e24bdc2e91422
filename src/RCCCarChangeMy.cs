/*
 * Sets up a driving scene from saved player choices and runs its pre-race select screen. Awake
 * reads the level, mode, car and colour from PlayerPrefs and copies timing values from the object
 * tagged GM. It then spawns the mode's level prefab and the chosen car, with the car's control
 * switched off. While the select screen is on, Update eases the camera toward the car. start_timer
 * begins a countdown that Update runs down; at zero it calls Press_start, which arms the mode's
 * Timer routine, gives the player control and the RCC cameras, and swaps the start button for the
 * driving HUD.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class RCCCarChangeMy : MonoBehaviour
{
    /// <summary>
    /// Sized to Car.Length in Awake, but only the slot at activeObjectIdx is filled, with the
    /// spawned car; every later use reads that one slot.
    /// </summary>
    private GameObject[] objects;
    /// <summary>
    /// True until Press_start runs; while it is true, Update keeps moving the camera toward the
    /// car.
    /// </summary>
    private bool selectScreen = true;
    public GameObject activeObject;
    /// <summary>
    /// Index into objects; it must be below Car.Length or Awake throws when it stores the car.
    /// </summary>
    public int activeObjectIdx;
    private Camera mainCamera;
    /// <summary>
    /// Added to the camera's target point in Update, so the framed point sits this far above the
    /// car's pivot.
    /// </summary>
    public Vector3 cameraOffset = new Vector3(0f, 1f, 0f);


    public GameObject  bottom_start;
    public GameObject  bottom_camera;
    public GameObject  bottom_pause;
    /// <summary>
    /// Start hides and Press_start shows entries 0 to 6, so the array needs at least seven
    /// elements.
    /// </summary>
    public GameObject[] bottom_controls;

    /// <summary>
    /// Overwritten in Awake by the object tagged start.
    /// </summary>
    public GameObject Start_point;
    /// <summary>
    /// Car prefabs indexed by Current_car; Awake spawns Car[Current_car], so the saved index must
    /// fall within the array.
    /// </summary>
    public GameObject[] Car;
    /// <summary>
    /// Awake replaces this material's mainTexture, so the change shows on every renderer that
    /// shares the material.
    /// </summary>
    public Material car_material;

    public int car_int_tex;
    /// <summary>
    /// Indexed by car_int_tex; Awake only ever reads entries 0 to 23.
    /// </summary>
    public Texture[] car_tex;

    public int Current_car;
   
    public GameObject Current_model_car;//car spetial
    private int Size; //количество моделей

    /// <summary>
    /// Indexed by current_level in modes 0 and 3; Hide_all_levels expects at least 50 entries.
    /// </summary>
    public GameObject[] levels;//уровни в сцене
    public int current_level;
    public int current_Add_levels;
    /// <summary>
    /// Spawn transform for both the mode 1 level and the car in that mode.
    /// </summary>
    public Transform start_point_find_key;
    //Менеджер
    public GameObject ManegerGame; //FIND_KEY
    public int Time_at;//Таймер
    public int Add_tim;//Прибавка времени
    public int Find_k;//Нужно найти ключей
    public int KING;

    /// <summary>
    /// Spawn transform for the level prefab in modes 0 and 3.
    /// </summary>
    public Transform Ebat;


    /// <summary>
    /// Two panels shown in Awake and hidden by start_timer; entries 0 and 1 must exist.
    /// </summary>
    public GameObject[] Start_info;
    public GameObject fon_timer;

    //Timer counter
    public float time= 4f;
    public Text timer_start;
    /// <summary>
    /// Raised by start_timer and cleared by Update when the countdown ends, so Press_start runs
    /// once per countdown.
    /// </summary>
    public int confirm_play; //count play Game

    public GameObject clock; //BUTTON_time

    public GameObject arrow; 
    public GameObject Point_info; //point_info_pnl

    /// <summary>
    /// Mode index read from the mode key; Awake handles 0 to 9, and Press_start gives each its own
    /// HUD and Timer setup.
    /// </summary>
    public int now_mode_for_start; //Какой сейчас
    public GameObject Level_free; //House_find_key

    public GameObject free_paoint; //Point_find_point

    //Mode CheckPoint
    public GameObject[] Level_checkpoint;//CHECK
    /// <summary>
    /// Each Level_ array in this group is indexed by current_level, and its paired point transform,
    /// like this one, is where Awake spawns that mode's level.
    /// </summary>
    public GameObject Checkpoint_point;//Point_Check

    //RACE
    public GameObject[] Level_race;//CHECK
    public GameObject Race_point;//Point_Race

    //CRASH
    public GameObject[] Level_crash;//CHECK
    public GameObject crash_point;//Point_Crash

    //Sprint
    public GameObject[] Level_sprint;//CHECK
    public GameObject Sprint_point;//Point_Sprint

    //Navigator
    public GameObject[] Level_navi;//CHECK
    public GameObject Navi_point;//Point_Free

    //Trial
    public GameObject[] Level_trial;//CHECK
    public GameObject Trial_point;//Point_Free

    //Detonation
    public GameObject[] Level_detonation;//CHECK
    public GameObject Deton_point;//Point_Free

    /// <summary>
    /// Kept disabled by Awake; Press_start enables it only for modes 2 to 6.
    /// </summary>
    public Timer timer_scripty;
    
    //first awake win start
	private void Awake()
	{
        //Обнуляем бесполезные в дальнейшем кнопки
        Start_info[0].SetActive(true);
        Start_info[1].SetActive(true);

        //Обнуляем таймер перед стартом
        timer_scripty.enabled = false;
       

        //Получает текущий уровень
        current_level = PlayerPrefs.GetInt("nomber_level");

        //current mode for start
        now_mode_for_start = PlayerPrefs.GetInt("mode");

        // The car chosen with Next_car
        Current_car = PlayerPrefs.GetInt("Cur_car");

        // Current Color

        car_int_tex = PlayerPrefs.GetInt("car_color");

        // Picks car_tex[car_int_tex] for a saved colour from 0 to 23; for example, a saved 5 sets
        // car_tex[5]. Any other saved value leaves the material's texture unchanged.
        if (car_int_tex == 0)
        {
            car_material.mainTexture = car_tex[0];

        }
        if (car_int_tex == 1)
        {
            car_material.mainTexture = car_tex[1];

        }
        if (car_int_tex == 2)
        {
            car_material.mainTexture = car_tex[2];

        }
        if (car_int_tex == 3)
        {
            car_material.mainTexture = car_tex[3];

        }
        if (car_int_tex == 4)
        {
            car_material.mainTexture = car_tex[4];

        }
        if (car_int_tex == 5)
        {
            car_material.mainTexture = car_tex[5];

        }
        if (car_int_tex == 6)
        {
            car_material.mainTexture = car_tex[6];

        }
        if (car_int_tex == 7)
        {
            car_material.mainTexture = car_tex[7];

        }
        //8 - 16
        if (car_int_tex == 8)
        {
            car_material.mainTexture = car_tex[8];

        }
        if (car_int_tex == 9)
        {
            car_material.mainTexture = car_tex[9];

        }
        if (car_int_tex == 10)
        {
            car_material.mainTexture = car_tex[10];

        }
        if (car_int_tex == 11)
        {
            car_material.mainTexture = car_tex[11];

        }
        if (car_int_tex == 12)
        {
            car_material.mainTexture = car_tex[12];

        }
        if (car_int_tex == 13)
        {
            car_material.mainTexture = car_tex[13];

        }
        if (car_int_tex == 14)
        {
            car_material.mainTexture = car_tex[14];

        }
        if (car_int_tex == 15)
        {
            car_material.mainTexture = car_tex[15];

        }
        //16 - 24
        if (car_int_tex == 16)
        {
            car_material.mainTexture = car_tex[16];

        }
        if (car_int_tex == 17)
        {
            car_material.mainTexture = car_tex[17];

        }
        if (car_int_tex == 18)
        {
            car_material.mainTexture = car_tex[18];

        }
        if (car_int_tex == 19)
        {
            car_material.mainTexture = car_tex[19];

        }
        if (car_int_tex == 20)
        {
            car_material.mainTexture = car_tex[20];

        }
        if (car_int_tex == 21)
        {
            car_material.mainTexture = car_tex[21];

        }
        if (car_int_tex == 22)
        {
            car_material.mainTexture = car_tex[22];

        }
        if (car_int_tex == 23)
        {
            car_material.mainTexture = car_tex[23];

        }

        //Передаем данные с GameManager
        ManegerGame = GameObject.FindGameObjectWithTag("GM");

        // The Manager component is fetched again for each copy; these are int copies taken once,
        // so later changes inside Manager are not seen here.
        Time_at = ManegerGame.GetComponent<Manager>().Time_attake;
        Add_tim = ManegerGame.GetComponent<Manager>().Add_timer;
        Find_k = ManegerGame.GetComponent<Manager>().Find_key;
        KING = ManegerGame.GetComponent<Manager>().i_am_KING;

        // All three HUD items start hidden, and each mode branch below sets arrow and Point_info
        // to its own mix; for example, mode 8 shows both and mode 5 shows only Point_info.
        clock.SetActive(false);
        fon_timer.SetActive(false);
        Point_info.SetActive(false);
        arrow.SetActive(false);
        // Independent ifs keyed on the saved mode; a value outside 0 to 9 spawns no level.
        if (now_mode_for_start == 0)
        {
            Instantiate(levels[current_level], Ebat.transform.position, Ebat.transform.rotation);
            arrow.SetActive(false);
            Point_info.SetActive(false);
            clock.SetActive(false);



        }
        if (now_mode_for_start == 1)
        {
            // Mode 1 is the only mode whose level is a single prefab rather than one chosen by
            // current_level.
            Instantiate(Level_free, start_point_find_key.transform.position, start_point_find_key.transform.rotation);
            arrow.SetActive(false);
            Point_info.SetActive(false);
            clock.SetActive(false);

        }
        if (now_mode_for_start == 2)
        {
            Instantiate(Level_crash[current_level], crash_point.transform.position, crash_point.transform.rotation);
            arrow.SetActive(true);
            Point_info.SetActive(false);
            clock.SetActive(false);
        }
        if (now_mode_for_start == 3)
        {
            Instantiate(levels[current_level], Ebat.transform.position, Ebat.transform.rotation);
            arrow.SetActive(false);
            Point_info.SetActive(false);
            clock.SetActive(false);

        }
        if (now_mode_for_start == 4)
        {
            Instantiate(Level_checkpoint[current_level], Checkpoint_point.transform.position, Checkpoint_point.transform.rotation);
            arrow.SetActive(true);
            Point_info.SetActive(false);
            clock.SetActive(false);
        }
        if (now_mode_for_start == 5)
        {
            Instantiate(Level_race[current_level], Race_point.transform.position, Race_point.transform.rotation);
            arrow.SetActive(false);
            Point_info.SetActive(true);
            clock.SetActive(false);
        }
        if (now_mode_for_start == 7)
        {
            Instantiate(Level_sprint[current_level], Sprint_point.transform.position, Sprint_point.transform.rotation);
            arrow.SetActive(true);
            Point_info.SetActive(false);
            clock.SetActive(false);
        }
        if (now_mode_for_start == 8)
        {
            Instantiate(Level_navi[current_level], Navi_point.transform.position, Navi_point.transform.rotation);
            arrow.SetActive(true);
            Point_info.SetActive(true);
            clock.SetActive(false);
        }
        if (now_mode_for_start == 6)
        {
            Instantiate(Level_trial[current_level], Trial_point.transform.position, Trial_point.transform.rotation);
            arrow.SetActive(true);
            Point_info.SetActive(false);
            clock.SetActive(false);
        }
        if (now_mode_for_start == 9)
        {
            Instantiate(Level_detonation[current_level], Deton_point.transform.position, Deton_point.transform.rotation);
            arrow.SetActive(true);
            Point_info.SetActive(true);
            clock.SetActive(false);
        }

        // This lookup runs after the level has been spawned above, and mode 1 does not use its
        // result.
        Start_point = GameObject.FindGameObjectWithTag("start");

        objects = new GameObject[Car.Length];
        
        //Спавним машину
        if(now_mode_for_start == 0)
        Instantiate(Car[Current_car], Start_point.transform.position, Quaternion.identity);
        
        // Mode 1 spawns the car at start_point_find_key and modes 0 and 2 to 9 use Start_point,
        // always with identity rotation rather than the spawn point's rotation.
        if(now_mode_for_start == 1)
        Instantiate(Car[Current_car], start_point_find_key.transform.position, Quaternion.identity);

        if (now_mode_for_start == 2)
        Instantiate(Car[Current_car], Start_point.transform.position, Quaternion.identity);

        if (now_mode_for_start == 3)
        Instantiate(Car[Current_car], Start_point.transform.position, Quaternion.identity);

        if (now_mode_for_start == 4)
        Instantiate(Car[Current_car], Start_point.transform.position, Quaternion.identity);

        if (now_mode_for_start == 5)
        Instantiate(Car[Current_car], Start_point.transform.position, Quaternion.identity);

        if (now_mode_for_start == 6)
        Instantiate(Car[Current_car], Start_point.transform.position, Quaternion.identity);

        if (now_mode_for_start == 7)
        Instantiate(Car[Current_car], Start_point.transform.position, Quaternion.identity);

        if (now_mode_for_start == 8)
        Instantiate(Car[Current_car], Start_point.transform.position, Quaternion.identity);

        if (now_mode_for_start == 9)
        Instantiate(Car[Current_car], Start_point.transform.position, Quaternion.identity);

        // The car is found again by its Player tag rather than being taken from the Instantiate
        // result.
        Current_model_car = GameObject.FindGameObjectWithTag("Player");
        objects[activeObjectIdx] = Current_model_car;

        // Control stays off through the select screen and the countdown; Press_start turns it back
        // on.
        objects[activeObjectIdx].GetComponent<RCCCarControllerV2>().canControl = false;
    }

    void Start () {
        //Выключаем таймер нафиг

        timer_start.enabled = false;

        //Передаем данные в кнопки
        mainCamera = Camera.main;
        // Hides the start, pause and camera buttons and seven control buttons; Press_start later
        // shows all of them except the start button.
        bottom_start.SetActive(false);
        bottom_pause.SetActive(false);
        bottom_camera.SetActive(false);
        bottom_controls[0].SetActive(false);
        bottom_controls[1].SetActive(false);
        bottom_controls[2].SetActive(false);
        bottom_controls[3].SetActive(false);
        bottom_controls[4].SetActive(false);
        bottom_controls[5].SetActive(false);
        bottom_controls[6].SetActive(false);
    }

    void Update()
    {
        if (selectScreen)
        {
            // Moves the camera part of the way each frame toward a point 5 units behind the car,
            // along the camera's own forward axis, plus cameraOffset. At 60 fps the step is about
            // 5/60, roughly 0.08, so the camera eases in instead of snapping.
            mainCamera.transform.position = Vector3.Lerp(mainCamera.transform.position, objects[activeObjectIdx].transform.position + -mainCamera.transform.forward  * 5f + cameraOffset, Time.deltaTime * 5f);
           
        }

        // The countdown only runs after start_timer; at zero it hides the timer panels and hands
        // over to Press_start.
        if (confirm_play >= 1)
        {
            // time starts at 4 seconds and drops by the frame time. The shown value is truncated,
            // so 2.6 seconds left shows as 2, and the display reads 3 from the first frame.
            time -= Time.deltaTime * 1;
            timer_start.text = "" + (int)time;

            if (time <= 0)
            {
                timer_start.enabled = false;
                Point_info.SetActive(false);
                fon_timer.SetActive(false);
                // Clearing confirm_play before the call stops this block, and with it Press_start,
                // from running again on the next frame.
                confirm_play = 0;
                Press_start();
            }
        }
    }

    //Start Game awake mode
    public void start_timer()
    {
        // Only starts the countdown; the switch to driving happens later, when Update calls
        // Press_start.
        confirm_play += 1;
        timer_start.enabled = true;

        Start_info[0].SetActive(false);
        Start_info[1].SetActive(false);

        fon_timer.SetActive(true);

    }

    /*------------------------------CHENGE-------------------------------*/

    public void Next_car()
    {
        Current_car += 1;
        // Wraps after index 7, so only the first eight entries of Car are cycled.
        if (Current_car > 7)
        {
            Current_car = 0;
        }
        PlayerPrefs.SetInt("Cur_car", Current_car);
    }

   public void Press_start()
   {
        // Modes 0 and 1 keep the clock and Timer off. Modes 2 to 6 enable Timer, and all but mode
        // 3 call a routine on it: 2 Crash_cur, 4 Check_cur, 5 Trial_cur, 6 Ring_cur. Modes 7 to 9
        // only show the clock.
        if (now_mode_for_start == 0)
        {
            clock.SetActive(false);
            Point_info.SetActive(false);
            timer_scripty.enabled = false;
        }
        if (now_mode_for_start == 1)
        {
            clock.SetActive(false);
            Point_info.SetActive(false);
            timer_scripty.enabled = false;
        }
        if (now_mode_for_start == 2)
        {
            clock.SetActive(true);
            Point_info.SetActive(true);
            timer_scripty.enabled = true;
            timer_scripty.Crash_cur();
        }
        if (now_mode_for_start == 3)
        {
            clock.SetActive(true);
            Point_info.SetActive(false);
            timer_scripty.enabled = true;
        }
        if (now_mode_for_start == 4)
        {
            clock.SetActive(true);
            Point_info.SetActive(true);
            timer_scripty.enabled = true;
            timer_scripty.Check_cur();
        }
        if (now_mode_for_start == 5)
        {
            clock.SetActive(true);
            Point_info.SetActive(true);
            timer_scripty.enabled = true;
            timer_scripty.Trial_cur();
        }
        if (now_mode_for_start == 6)
        {
            clock.SetActive(true);
            Point_info.SetActive(false);
            timer_scripty.enabled = true;
            timer_scripty.Ring_cur();
        }
        if (now_mode_for_start == 7)
        {
            clock.SetActive(true);
            
        }
        if (now_mode_for_start == 8)
        {
            clock.SetActive(true);
            
        }
        if (now_mode_for_start == 9)
        {
            clock.SetActive(true);
            
        }
        // Ending the select screen stops Update from steering the camera, which RCCCamManager
        // takes over below.
        selectScreen = false;
        // Control is enabled before KillOrStartEngine is called on the same car.
        objects[activeObjectIdx].GetComponent<RCCCarControllerV2>().canControl = true;
        objects[activeObjectIdx].GetComponent<RCCCarControllerV2>().KillOrStartEngine();
        
        // Manager's gear call runs once, at the handover to driving.
        ManegerGame.GetComponent<Manager>().Chenge_gear_down();

        // The camera manager and the car camera on this object both receive the car's transform
        // before ChangeCamera runs at the end.
        GetComponent<RCCCamManager>().enabled = true;

        GetComponent<RCCCamManager>().target = objects[activeObjectIdx].transform;
        GetComponent<RCCCarCamera>().playerCar = objects[activeObjectIdx].transform;
        GetComponent<RCCCamManager>().cameraChangeCount = 5;

        bottom_start.SetActive(false);

        bottom_pause.SetActive(true);
        bottom_camera.SetActive(true);
        bottom_controls[0].SetActive(true);
        bottom_controls[1].SetActive(true);
        bottom_controls[2].SetActive(true);
        bottom_controls[3].SetActive(true);
        bottom_controls[4].SetActive(true);
        bottom_controls[5].SetActive(true);
        bottom_controls[6].SetActive(true);

        // Runs last, after target and playerCar are set and the HUD is shown.
        GetComponent<RCCCamManager>().ChangeCamera();
    }

    public void Hide_all_levels()
    {
        // Deactivates levels[0] through levels[49] one by one; if the array has fewer than 50
        // entries, an IndexOutOfRangeException is thrown at the first missing index.
        levels[0].SetActive(false);
        levels[1].SetActive(false);
        levels[2].SetActive(false);
        levels[3].SetActive(false);
        levels[4].SetActive(false);
        levels[5].SetActive(false);
        levels[6].SetActive(false);
        levels[7].SetActive(false);
        levels[8].SetActive(false);
        levels[9].SetActive(false);
        levels[10].SetActive(false);
        levels[11].SetActive(false);
        levels[12].SetActive(false);
        levels[13].SetActive(false);
        levels[14].SetActive(false);
        levels[15].SetActive(false);
        levels[16].SetActive(false);
        levels[17].SetActive(false);
        levels[18].SetActive(false);
        levels[19].SetActive(false);
        levels[20].SetActive(false);
        levels[21].SetActive(false);
        levels[22].SetActive(false);
        levels[23].SetActive(false);
        levels[24].SetActive(false);
        levels[25].SetActive(false);
        levels[26].SetActive(false);
        levels[27].SetActive(false);
        levels[28].SetActive(false);
        levels[29].SetActive(false);
        levels[30].SetActive(false);
        levels[31].SetActive(false);
        levels[32].SetActive(false);
        levels[33].SetActive(false);
        levels[34].SetActive(false);
        levels[35].SetActive(false);
        levels[36].SetActive(false);
        levels[37].SetActive(false);
        levels[38].SetActive(false);
        levels[39].SetActive(false);
        levels[40].SetActive(false);
        levels[41].SetActive(false);
        levels[42].SetActive(false);
        levels[43].SetActive(false);
        levels[44].SetActive(false);
        levels[45].SetActive(false);
        levels[46].SetActive(false);
        levels[47].SetActive(false);
        levels[48].SetActive(false);
        levels[49].SetActive(false);
        
    }


}
