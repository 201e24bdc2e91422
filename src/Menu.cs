/*
 * Runs the menu scene. In Awake and Start it reads saved settings from PlayerPrefs and applies
 * them to the audio sources, sliders, camera filter, screen resolution and anisotropic filtering.
 * After that, UI button handlers switch which canvas, settings panel or level object is shown, and
 * write each changed choice back under the same key it was read from. The settings toggles share
 * one pattern: an int field holds the choice, a handler steps or sets it, and an apply method
 * turns that value into object states and button interactability. Update copies both volume
 * sliders onto their audio sources every frame, so slider moves are heard at once, but they
 * persist only through Save_vol_music and Save_vol_sound. The Random alias selects
 * UnityEngine.Random, since the System import would otherwise make the name ambiguous.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

/// <summary>
/// Every referenced object and component must be assigned in the Inspector, and the arrays need at
/// least the indexes used here: int_stage 4, butt_fx 2, ani_butt 3, click 3, and music at least one
/// clip.
/// </summary>
public class Menu : MonoBehaviour
{
    //кавас меню
    public GameObject canvas_main;
    public GameObject canvas_play;
    public GameObject canvas_garazh;
    public GameObject canvas_bay_car;
    public GameObject canvas_welcom;
    public GameObject canvas_time_Attake;
    public GameObject canvas_options;
    public GameObject canvas_load;
    public GameObject canvas_others;
    //доп меню
    public GameObject panel_quit;
    //режимы
    public GameObject Level_parking;
    /// <summary>
    /// Each *_mode handler below activates one of the eight Level_ objects and deactivates the
    /// other seven.
    /// </summary>
    public GameObject Level_checkpoint;
    public GameObject Level_ring;
    public GameObject Level_sprint;
    public GameObject Level_navigation;
    public GameObject Level_trial;
    public GameObject Level_detonation;
    public GameObject Level_crash;
    //текущая машина
    public int Current_car;
    //текущая машина игрока
    public int Player_car;
    //проверка гаража
    public int Garazh_mode;
    //текст привет
    public Text welcome_text;
    public Text name_game;
    /// <summary>
    /// Holds the saved "Welcom" value read in Awake; main_menu writes 0 to that key.
    /// </summary>
    public int welcome_int;

    //музыка
    public GameObject music_on;
    public GameObject music_off;
    /// <summary>
    /// 0 means music plays and 1 means the music source is muted; music_set flips between the two
    /// and music_current applies the result.
    /// </summary>
    public int music_int_play;
    public AudioClip[] music;
    //звук
    public AudioClip[] click;
    public AudioSource source;
    public AudioSource click_source;
    public AudioSource engine_source;
    public GameObject sound_off;
    public GameObject sound_on;
    /// <summary>
    /// Same 0/1 meaning as music_int_play, but it mutes both click_source and engine_source
    /// together.
    /// </summary>
    public int sound_int_play;

    //кнопки управления
    public Button buttom_arrow;
    public Button buttom_stir;
    public Button buttom_axis;
    /// <summary>
    /// 0, 1 and 2 select buttom_arrow, buttom_stir and buttom_axis respectively; the button for the
    /// active choice is made non-interactable so it reads as selected.
    /// </summary>
    public int current_controls;

    //время наиграного
    public int play_timer;
    //панель подтверждения удаления
    public GameObject panel_confirm_delete;
    //стадия игрока
    public int cur_stage;
    //int разрешения
    public int cur_resdolution;
    public GameObject bottom_100;
    public GameObject bottom_90;
    public GameObject bottom_80;
    public GameObject bottom_70;
    /// <summary>
    /// Step 0 to 3 into the resolution scales of 100, 90, 80 and 70 percent, saved under
    /// "resolution".
    /// </summary>
    public int cur_res;
    public Text cur_resa;
    public int Hide_welcom_screen;
    public GameObject canvas_resolution;
    //панели настроек
    public GameObject panel_sound;
    public GameObject panel_game;
    public GameObject panel_controls;
    public GameObject panel_graphics;
    //кнопки
    public Button buttom_settimg_game;
    public Button buttom_settimg_controls;
    public Button buttom_settimg_graphics;
    public Button buttom_settimg_sound;
    //ползунки
    public Slider voliume_music;
    /// <summary>
    /// Set in Awake only; Update drives the music source straight from the slider, not from this
    /// field.
    /// </summary>
    public float float_mus_vol;
    public Slider voliume_sound;
    public float float_sou_vol;
    //фильтер текстуры ч/б
    public int color_fx_int;
    /// <summary>
    /// Index 0 is shown while the camera filter is on (color_fx_int 0), index 1 while it is off
    /// (color_fx_int 1).
    /// </summary>
    public GameObject[] butt_fx;
    public CC_Vintage fx_camera_fx;
    //фильтер анизотропии текстур
    public int ani_int;
    /// <summary>
    /// The button left non-interactable marks the active level: index 1 for level 0, index 0 for
    /// level 1, index 2 for level 2.
    /// </summary>
    public Button[] ani_butt;

    public Tuning tun_script;
    public colorSerCar color_script;
    /// <summary>
    /// Awake fills indexes 0 to 3 from the keys int_stage_0 to int_stage_3, so the array must be at
    /// least four long.
    /// </summary>
    public int[] int_stage;
    
    void Awake()
    {
        //получаем сохраненые данные
        int_stage[0] = PlayerPrefs.GetInt("int_stage_0");
        // GetInt returns 0 for a missing key, so a fresh install loads four zero stages.
        Debug.Log("int_stage_1_^" + int_stage[0]);
        int_stage[1] = PlayerPrefs.GetInt("int_stage_1");
        Debug.Log("int_stage_2_^" + int_stage[1]);
        int_stage[2] = PlayerPrefs.GetInt("int_stage_2");
        Debug.Log("int_stage_3_^" + int_stage[2]);
        int_stage[3] = PlayerPrefs.GetInt("int_stage_3");
        Debug.Log("int_stage_4_^" + int_stage[3]);
        //получаем данные по текстурам-элементам
        color_fx_int = PlayerPrefs.GetInt("fx_color");
        // Only 0 and 1 are handled. Any other saved value leaves both filter buttons and the
        // camera effect as the scene set them.
        if (color_fx_int==0)
        {          
            // Value 0 means the filter is on: button 0 shown and the CC_Vintage effect enabled. A
            // missing key also reads as 0, so the filter starts on by default.
            butt_fx[0].SetActive(true);
            butt_fx[1].SetActive(false);
            fx_camera_fx.enabled = true;
        }
        if (color_fx_int==1)
        {
            butt_fx[0].SetActive(false);
            butt_fx[1].SetActive(true);
            fx_camera_fx.enabled = false;
        }
        //сброс таймскейла
        Time.timeScale = 1;
        //применяем текущее разрешение
        cur_res = PlayerPrefs.GetInt("resolution");
        // Applies the saved scale step before the resolution label is filled in further down.
        Set_resdolution();
        //громкость звука
        voliume_music.value = PlayerPrefs.GetFloat("vol_music");
        //проверка если ползунок равен 0 то присвеиваем текущий вольюм значения ползунка
        if (voliume_music.value == 0)
        {
            // A stored 0, which is also what GetFloat returns for a missing key, becomes 0.2 on
            // both the slider and the source. The following >= 0 block also runs and copies that
            // 0.2 back, so the outcome is the same.
            float_mus_vol = 0.2f;
            source.volume = float_mus_vol;
            voliume_music.value = 0.2f;
        }
        // For any non-negative slider value, including a 0.2 just set, the field and source take
        // that value; the slider clamps the stored float to its own range first.
        if(voliume_music.value>=0)
        {
            float_mus_vol = voliume_music.value;
            source.volume = float_mus_vol;
        }
        //громкость звуков интерфейса и мотора
        voliume_sound.value = PlayerPrefs.GetFloat("vol_sound");
        // Sound volume follows the same 0-to-0.2 rule. The engine source runs at half the
        // interface volume, e.g. a slider value of 0.6 gives click 0.6 and engine 0.3.
        if (voliume_sound.value == 0)
        {
            float_sou_vol = 0.2f;
            click_source.volume = float_sou_vol;
            voliume_sound.value = 0.2f;
            engine_source.volume = 0.2f;
        }
        if (voliume_sound.value >= 0)
        {
            float_sou_vol = voliume_sound.value;
            click_source.volume = float_sou_vol;
            engine_source.volume = float_sou_vol/2;
        }
        //текущее разрешекние с текстом
        cur_resa.text = "" + Screen.currentResolution;
        //проверка приветствия
        welcome_int = PlayerPrefs.GetInt("Welcom");
        //получение стадии
        cur_stage = PlayerPrefs.GetInt("stage");
        //получаем сохраненные проверки
        music_int_play = PlayerPrefs.GetInt("mode_musik");
        sound_int_play = PlayerPrefs.GetInt("mode_sound");
        //загрузка
        canvas_load.SetActive(false);
        //текущее состояние управления
        current_controls = PlayerPrefs.GetInt("contr");

        // The saved car index; Garage copies it into Current_car when the garage opens, and
        // Select_car overwrites it.
        Player_car = PlayerPrefs.GetInt("Car");
        // Random.Range with int arguments excludes the upper bound, so with three clips this
        // yields 0, 1 or 2.
        source.clip = music[Random.Range(0, music.Length)];
        source.Play();
        engine_source.Play();
        canvas_others.SetActive(false);
        welcome_text.enabled = false;
        panel_quit.SetActive(false);
        canvas_main.SetActive(true);
        // Applies the loaded mute flags to the sources and on/off icons. This comes after the Play
        // calls, so a muted setting silences sources that are already playing.
        music_current();
        sound_current();
    }

    /// <summary>
    /// Runs after every Awake in the scene. It applies the saved anisotropic filtering level and
    /// rewrites the same value to "an_level". A value outside 0 to 2 matches no branch and leaves
    /// QualitySettings unchanged.
    /// </summary>
    void Start()
    {

        //уст текстуры
        ani_int = PlayerPrefs.GetInt("an_level");

        if (ani_int == 0) {
            ani_butt[0].interactable = true;
            ani_butt[1].interactable = false;
            ani_butt[2].interactable = true;


            QualitySettings.anisotropicFiltering = AnisotropicFiltering.Enable;

            PlayerPrefs.SetInt("an_level", 0);
        }
        if (ani_int == 1)
        {

            ani_butt[0].interactable = false;
            ani_butt[1].interactable = true;
            ani_butt[2].interactable = true;

            QualitySettings.anisotropicFiltering = AnisotropicFiltering.Disable;
            PlayerPrefs.SetInt("an_level", 1);
        }
        if (ani_int==2)
        {

            ani_butt[0].interactable = true;
            ani_butt[1].interactable = true;
            ani_butt[2].interactable = false;

            QualitySettings.anisotropicFiltering = AnisotropicFiltering.ForceEnable;
            PlayerPrefs.SetInt("an_level", 2);
        }
         
    }
    /// <summary>
    /// Every frame the slider values override the source volumes, including the 1 set by
    /// start_sound and the values set in Awake. The engine stays at half the sound slider, e.g. 0.8
    /// gives 0.4.
    /// </summary>
    void Update()
    {
        //задаем значение ползунков музыки и звука
        source.volume = voliume_music.value;
        click_source.volume = voliume_sound.value;
        engine_source.volume = voliume_sound.value / 2;
    }
    /// <summary>
    /// смена цветового фильтра камеры
    /// </summary>
    public void ch_fx_color()
    {
        
        // Steps the flag and wraps anything above 1 to 0, so 0 becomes 1 and 1 becomes 0. An
        // out-of-range saved value such as 5 becomes 6 and then 0.
        color_fx_int++;
        if (color_fx_int > 1)
        {
            color_fx_int = 0;
        }
        // Each branch applies the new state and saves it under "fx_color", which Awake reads on
        // the next load.
        if (color_fx_int==0)
        {
            butt_fx[0].SetActive(true);
            butt_fx[1].SetActive(false);
            fx_camera_fx.enabled = true;
            PlayerPrefs.SetInt("fx_color", 0);
        }
        if (color_fx_int == 1)
        {   
            butt_fx[0].SetActive(false);
            butt_fx[1].SetActive(true);
            fx_camera_fx.enabled = false;
            PlayerPrefs.SetInt("fx_color", 1);
        }
    }
    /// <summary>
    /// выбор текстур
    /// </summary>
    public void set_en_tex()
    {
        // set_en_tex, set_dis_tex and set_force_tex repeat the three branches of Start. Each sets
        // its AnisotropicFiltering mode, disables its own button to mark it as selected, and saves
        // 0, 1 or 2.
        ani_butt[0].interactable = true;
        ani_butt[1].interactable = false;
        ani_butt[2].interactable = true;


        QualitySettings.anisotropicFiltering = AnisotropicFiltering.Enable;

        PlayerPrefs.SetInt("an_level", 0);
    }
    public void set_dis_tex()
    {
        ani_butt[0].interactable = false;
        ani_butt[1].interactable = true;
        ani_butt[2].interactable = true;

        QualitySettings.anisotropicFiltering = AnisotropicFiltering.Disable;
        PlayerPrefs.SetInt("an_level", 1);
    }
    public void set_force_tex()
    {
        ani_butt[0].interactable = true;
        ani_butt[1].interactable = true;
        ani_butt[2].interactable = false;

        QualitySettings.anisotropicFiltering = AnisotropicFiltering.ForceEnable;
        PlayerPrefs.SetInt("an_level", 2);
    }
    /// <summary>
    /// сохранение уровня вольюма музыки и звука
    /// </summary>
    public void Save_vol_music()
    {   
        //мы передаем это значение в плейер
        PlayerPrefs.SetFloat("vol_music", voliume_music.value);
    }
    /// <summary>
    /// Update already applies the sliders live; these two methods are what make the values survive
    /// a reload, where Awake reads them back.
    /// </summary>
    public void Save_vol_sound()
    {
        //мы передаем это значение в плейер
        PlayerPrefs.SetFloat("vol_sound", voliume_sound.value);
    }
    /// <summary>
    /// сборс настроек всех
    /// </summary>
    public void delete_save_yes()
    {
        
        // Clears every PlayerPrefs key, so on reload each value reads as 0. Music and sound
        // volumes fall back to 0.2, the camera filter is on, resolution is 100 percent,
        // anisotropic filtering is Enable and the control scheme is 0.
        PlayerPrefs.DeleteAll();
        // Reloads the currently loaded scene by name, so its Awake and Start run again against the
        // cleared keys.
        Application.LoadLevel(Application.loadedLevelName);
        tun_script.Stok_all();
        color_script.Set_stok_all();
    }
    /// <summary>
    /// Going back to the game settings panel also hides panel_confirm_delete, because
    /// panel_game_activet turns it off.
    /// </summary>
    public void delete_save_no()
    {
        panel_game_activet();
    }
    public void delete_save_all()
    {
        // Only shows the confirmation; nothing is removed until delete_save_yes runs.
        panel_confirm_delete.SetActive(true);
        
    }
    /// <summary>
    /// первый клик стартовый
    /// </summary>
    public void start_sound()
    {
        // Plays click[2] at full volume and mutes the music. The volume of 1 lasts only until the
        // next Update sets it from the sound slider. The music stays muted until music_current
        // runs with music_int_play at 0.
        click_source.clip = click[2];
        click_source.volume = 1;
        click_source.Play();
        source.mute = true;
        
    }
    /// <summary>
    /// нажатие ок звук
    /// </summary>
    public void click_sound()
    {

        // click[0] is played for confirm actions and click[1] for back actions, both at the
        // current sound slider volume.
        click_source.clip = click[0];
        click_source.Play();


    }
    /// <summary>
    /// нажатие обратно звук
    /// </summary>
    public void click_sound_back()
    {

        click_source.clip = click[1];
        click_source.Play();

    }
    /// <summary>
    /// скрыть все машины
    /// </summary>
    public void hide_all_car()
    {
        
    }
    /// <summary>
    /// кнопка: в меню
    /// </summary>
    public void main_menu()
    {
        // Shows only the main canvas among those listed, resets Garazh_mode, and writes 0 under
        // "Welcom", the key Awake reads into welcome_int.
        canvas_others.SetActive(false);
        canvas_resolution.SetActive(false);
        canvas_main.SetActive(true);
        canvas_play.SetActive(false);
        canvas_time_Attake.SetActive(false);
        panel_quit.SetActive(false);
        canvas_garazh.SetActive(false);
        canvas_bay_car.SetActive(false);
        canvas_options.SetActive(false);
        Garazh_mode = 0;
        hide_all_car();
        PlayerPrefs.SetInt("Welcom", 0);
        welcome_text.enabled = false;
        canvas_welcom.SetActive(false);
        
    }
    public void Select_car()
    {
        // Makes the car being viewed the player's car and saves it under "Car"; Garage later
        // starts from this value.
        Player_car = Current_car;
        PlayerPrefs.SetInt("Car", Current_car);
    }
    /// <summary>
    /// кнопка: активировать левел режим
    /// </summary>
    public void Parking_mode()
    {
        // Whichever order the mode buttons are pressed in, the last one pressed leaves only its
        // own level object active.
        Level_parking.SetActive(true);
        Level_checkpoint.SetActive(false);
        Level_ring.SetActive(false);
        Level_sprint.SetActive(false);
        Level_navigation.SetActive(false);
        Level_trial.SetActive(false);
        Level_detonation.SetActive(false);
        Level_crash.SetActive(false);
        panel_quit.SetActive(false);
        panel_quit.SetActive(false);
    }
    /// <summary>
    /// кнопка: активировать узловые точки
    /// </summary>
    public void Checkpoint_mode()
    {
        Level_parking.SetActive(false);
        Level_checkpoint.SetActive(true);
        Level_ring.SetActive(false);
        Level_sprint.SetActive(false);
        Level_navigation.SetActive(false);
        Level_trial.SetActive(false);
        Level_detonation.SetActive(false);
        Level_crash.SetActive(false);
        panel_quit.SetActive(false);
    }
    /// <summary>
    /// кнопка: активировать кольцо
    /// </summary>
    public void Ring_mode()
    {
        Level_parking.SetActive(false);
        Level_checkpoint.SetActive(false);
        Level_ring.SetActive(true);
        Level_sprint.SetActive(false);
        Level_navigation.SetActive(false);
        Level_trial.SetActive(false);
        Level_detonation.SetActive(false);
        Level_crash.SetActive(false);
        panel_quit.SetActive(false);
    }
    /// <summary>
    ///кнопка: активировать спринт
    /// </summary>
    public void Sprint_mode()
    {
        Level_parking.SetActive(false);
        Level_checkpoint.SetActive(false);
        Level_ring.SetActive(false);
        Level_sprint.SetActive(true);
        Level_navigation.SetActive(false);
        Level_trial.SetActive(false);
        Level_detonation.SetActive(false);
        Level_crash.SetActive(false);
        panel_quit.SetActive(false);
    }
    /// <summary>
    ///кнопка: активировать навигацию
    /// </summary>
    public void Navigation_mode()
    {
        Level_parking.SetActive(false);
        Level_checkpoint.SetActive(false);
        Level_ring.SetActive(false);
        Level_sprint.SetActive(false);
        Level_navigation.SetActive(true);
        Level_trial.SetActive(false);
        Level_detonation.SetActive(false);
        Level_crash.SetActive(false);
        panel_quit.SetActive(false);
    }
    /// <summary>
    ///кнопка: активировать триал
    /// </summary>
    public void Trial_mode()
    {
        Level_parking.SetActive(false);
        Level_checkpoint.SetActive(false);
        Level_ring.SetActive(false);
        Level_sprint.SetActive(false);
        Level_navigation.SetActive(false);
        Level_trial.SetActive(true);
        Level_detonation.SetActive(false);
        Level_crash.SetActive(false);
        panel_quit.SetActive(false);
    }

    /// <summary>
    ///кнопка: активировать детанацию
    /// </summary>
    public void Detonatiom_mode()
    {
        Level_parking.SetActive(false);
        Level_checkpoint.SetActive(false);
        Level_ring.SetActive(false);
        Level_sprint.SetActive(false);
        Level_navigation.SetActive(false);
        Level_trial.SetActive(false);
        Level_detonation.SetActive(true);
        Level_crash.SetActive(false);
        panel_quit.SetActive(false);
    }
    /// <summary>
    ///кнопка: активировать краш-тест
    /// </summary>
    public void Crash_mode()
    {
        Level_parking.SetActive(false);
        Level_checkpoint.SetActive(false);
        Level_ring.SetActive(false);
        Level_sprint.SetActive(false);
        Level_navigation.SetActive(false);
        Level_trial.SetActive(false);
        Level_detonation.SetActive(false);
        Level_crash.SetActive(true);
        panel_quit.SetActive(false);
    }
    /// <summary>
    /// кнопка: играть
    /// </summary>
    public void Play()
    {
        // Input.GetKey reports whether Escape is held at the moment the button event is handled.
        // If it is, main_menu runs first, and the rest of this method then still runs, so the play
        // canvas is what ends up shown.
        if (Input.GetKey(KeyCode.Escape))
        {
            main_menu();
        }
        // Counts calls to Play in this session; the count is not written to PlayerPrefs here.
        play_timer++;
        canvas_main.SetActive(false);
        canvas_play.SetActive(true);
        canvas_garazh.SetActive(false);
        canvas_bay_car.SetActive(false);
        Garazh_mode = 0;
        canvas_time_Attake.SetActive(false);
        canvas_options.SetActive(false);
        panel_quit.SetActive(false);
        canvas_others.SetActive(false);
        hide_all_car();
    }
    /// <summary>
    /// кнопка: доп
    /// </summary>
    public void Others()
    {
        canvas_others.SetActive(true);
        canvas_main.SetActive(false);
        canvas_play.SetActive(false);
        canvas_garazh.SetActive(false);
        canvas_bay_car.SetActive(false);
        Garazh_mode = 0;
        canvas_time_Attake.SetActive(false);
        canvas_options.SetActive(false);
        panel_quit.SetActive(false);
        hide_all_car();
    }
    /// <summary>
    /// кнопка: настройки
    /// </summary>
    public void Options()
    {

        if (Input.GetKey(KeyCode.Escape))
        {
            main_menu();
        }
        canvas_others.SetActive(false);
        canvas_resolution.SetActive(false);
        canvas_main.SetActive(false);
        canvas_play.SetActive(false);
        canvas_garazh.SetActive(false);
        canvas_bay_car.SetActive(false);
        Garazh_mode = 0;
        canvas_time_Attake.SetActive(false);
        canvas_options.SetActive(true);
        panel_quit.SetActive(false);

        // Opening options always starts on the sound panel, disables the sound tab button to mark
        // it as current, and hides the delete confirmation.
        panel_sound.SetActive(true);
        panel_game.SetActive(false);
        panel_graphics.SetActive(false);
        panel_controls.SetActive(false);
        buttom_settimg_sound.interactable = false;
        buttom_settimg_controls.interactable = true;
        buttom_settimg_game.interactable = true;
        buttom_settimg_graphics.interactable = true;
        panel_confirm_delete.SetActive(false);
        panel_quit.SetActive(false);

        // Sets the control buttons from current_controls with the same mapping as Arrow_cur,
        // Stir_cur and Axis_cur. A value other than 0 to 2 leaves them as they were.
        if (current_controls == 0)
        {
            buttom_arrow.interactable = false;
            buttom_axis.interactable = true;
            buttom_stir.interactable = true;
        }
        if (current_controls == 1)
        {
            buttom_arrow.interactable = true;
            buttom_axis.interactable = true;
            buttom_stir.interactable = false;

        }
        if (current_controls == 2)
        {
            buttom_arrow.interactable = true;
            buttom_axis.interactable = false;
            buttom_stir.interactable = true;

        }
    }
    /// <summary>
    /// панель звука
    /// </summary>
    public void panel_sound_activet()
    {
        // Each panel_*_activet handler shows one settings panel and disables its own tab button.
        // With Escape held, Options runs first, and the lines below then replace its sound-panel
        // choice.
        if (Input.GetKey(KeyCode.Escape))
        {
            Options();
        }
        canvas_others.SetActive(false);
        panel_sound.SetActive(true);
        panel_game.SetActive(false);
        panel_graphics.SetActive(false);
        panel_controls.SetActive(false);
        panel_quit.SetActive(false);
        buttom_settimg_sound.interactable = false;
        buttom_settimg_controls.interactable = true;
        buttom_settimg_game.interactable = true;
        buttom_settimg_graphics.interactable = true;
        panel_confirm_delete.SetActive(false);
    }
    /// <summary>
    /// панель настроек игры
    /// </summary>
    public void panel_game_activet()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            Options();
        }
        panel_sound.SetActive(false);
        panel_game.SetActive(true);
        panel_graphics.SetActive(false);
        panel_controls.SetActive(false);
        panel_quit.SetActive(false);
        buttom_settimg_sound.interactable = true;
        buttom_settimg_controls.interactable = true;
        buttom_settimg_game.interactable = false;
        buttom_settimg_graphics.interactable = true;
        panel_confirm_delete.SetActive(false);
    }
    /// <summary>
    /// панель настроек управления
    /// </summary>
    public void panel_controls_activet()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            Options();
        }
        panel_quit.SetActive(false);
        panel_sound.SetActive(false);
        panel_game.SetActive(false);
        panel_graphics.SetActive(false);
        panel_controls.SetActive(true);
        buttom_settimg_sound.interactable = true;
        buttom_settimg_controls.interactable = false;
        buttom_settimg_game.interactable = true;
        buttom_settimg_graphics.interactable = true;
        panel_confirm_delete.SetActive(false);

    }
    /// <summary>
    /// панель настроек графики
    /// </summary>
    public void panel_graphics_activet()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            Options();
        }

        panel_quit.SetActive(false);
        panel_sound.SetActive(false);
        panel_game.SetActive(false);
        panel_graphics.SetActive(true);
        panel_controls.SetActive(false);
        buttom_settimg_sound.interactable = true;
        buttom_settimg_controls.interactable = true;
        buttom_settimg_game.interactable = true;
        buttom_settimg_graphics.interactable = false;
        panel_confirm_delete.SetActive(false);
    }
    //кнопки управления и переключение
    public void Arrow_cur()
    {
        // Saves the choice under "contr" at once; Awake reads it back into current_controls on the
        // next load.
        current_controls = 0;
        PlayerPrefs.SetInt("contr", current_controls);
        buttom_arrow.interactable = false;
        buttom_axis.interactable = true;
        buttom_stir.interactable = true;
    }
    public void Stir_cur()
    {
        current_controls = 1;
        PlayerPrefs.SetInt("contr", current_controls);
        buttom_arrow.interactable = true;
        buttom_axis.interactable = true;
        buttom_stir.interactable = false;

    }
    public void Axis_cur()
    {
        current_controls = 2;
        PlayerPrefs.SetInt("contr", current_controls);
        buttom_arrow.interactable = true;
        buttom_axis.interactable = false;
        buttom_stir.interactable = true;

    }
    /// <summary>
    /// кнопка: активна в разработке
    /// </summary>
    public void king_mode()
    {

    }
    /// <summary>
    /// кнопка: заезд на время
    /// </summary>
    public void timeAttake()
    {
        // With Escape held, Play runs first, and the lines below then switch its canvases to the
        // time attack canvas.
        if (Input.GetKey(KeyCode.Escape))
        {
            Play();
        }
        canvas_others.SetActive(false);
        canvas_main.SetActive(false);
        canvas_play.SetActive(false);
        canvas_garazh.SetActive(false);
        canvas_options.SetActive(false);
        canvas_bay_car.SetActive(false);
        Garazh_mode = 0;
        canvas_time_Attake.SetActive(true);
        panel_quit.SetActive(false);
    }
    /// <summary>
    /// кнопка: смена разрешения
    /// </summary>
    public void chenge_res()
    {
        // Cycles 0, 1, 2, 3 and back to 0, saves the step, then applies it at once.
        cur_res++;
        if (cur_res>3)
        {
            cur_res = 0;
        }
        PlayerPrefs.SetInt("resolution", cur_res);
        Set_resdolution();
    }
    /// <summary>
    /// выбор разрешения
    /// </summary>
    public void Set_resdolution()
    {
        // Scales the reported current resolution by 100, 90, 80 or 70 percent using integer
        // division, and always requests fullscreen. For example, 1920x1080 at step 1 gives
        // 1728x972 and at step 3 gives 1344x756. A step outside 0 to 3 changes nothing.
        if (cur_res==0)
        {
            Screen.SetResolution(Screen.currentResolution.width * 100 / 100, Screen.currentResolution.height * 100 / 100, true);
        }
        if (cur_res == 1)
        {
            Screen.SetResolution(Screen.currentResolution.width * 90 / 100, Screen.currentResolution.height * 90 / 100,true);
        }
        if (cur_res == 2)
        {
            Screen.SetResolution(Screen.currentResolution.width * 80 / 100, Screen.currentResolution.height * 80 / 100, true);
        }
        if (cur_res == 3)
        {
            Screen.SetResolution(Screen.currentResolution.width * 70 / 100, Screen.currentResolution.height * 70 / 100, true);
        }
    }
    /// <summary>
    /// кнопка: покупка машин
    /// </summary>
    public void BayCars()
    {
        // Unlike the other canvas switches, this one leaves canvas_others and Garazh_mode as they
        // are.
        canvas_main.SetActive(false);
        canvas_play.SetActive(false);
        canvas_garazh.SetActive(false);
        canvas_time_Attake.SetActive(false);
        canvas_bay_car.SetActive(true);
        canvas_options.SetActive(false);
        panel_quit.SetActive(false);
    }
    /// <summary>
    /// кнопка: гаараж
    /// </summary>
    public void Garage()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            Options();
        }
        canvas_others.SetActive(false);
        canvas_main.SetActive(false);
        canvas_play.SetActive(false);
        canvas_time_Attake.SetActive(false);
        canvas_time_Attake.SetActive(false);
        canvas_garazh.SetActive(true);
        canvas_bay_car.SetActive(false);
        // Starts the garage on the player's saved car; Select_car copies Current_car back when a
        // car is chosen.
        Current_car = Player_car;
        canvas_options.SetActive(false);
        panel_quit.SetActive(false);
    }
    /// <summary>
    /// кнопка: музыки
    /// </summary>
    public void music_set()
    {
        // Toggles between 0 and 1. The incremented value is saved first, so a 2 is written and
        // then replaced by 0 before music_current applies the state.
        music_int_play++;
        PlayerPrefs.SetInt("mode_musik", music_int_play);
        if (music_int_play > 1)
        {
            music_int_play = 0;
            PlayerPrefs.SetInt("mode_musik", music_int_play);
        }
        music_current();
    }
    public void music_current()
    {
        // Muting leaves the volume values untouched, so turning music back on resumes at the
        // slider level.
        if (music_int_play == 0)
        {

            source.mute = false;
            music_on.SetActive(true);
            music_off.SetActive(false);
        }
        if (music_int_play == 1)
        {
            source.mute = true;
            music_on.SetActive(false);
            music_off.SetActive(true);
        }
    }
    /// <summary>
    /// кнопка: звука
    /// </summary>
    public void sound_set()
    {

        // Same toggle as music_set, saved under "mode_sound" and applied to both the click and
        // engine sources.
        sound_int_play++;
        PlayerPrefs.SetInt("mode_sound", sound_int_play);
        if (sound_int_play > 1)
        {
            sound_int_play = 0;
            PlayerPrefs.SetInt("mode_sound", sound_int_play);
        }
        sound_current();
    }
    public void sound_current()
    {
        if (sound_int_play == 0)
        {
            click_source.mute = false;
            engine_source.mute = false;
            sound_on.SetActive(true);
            sound_off.SetActive(false);
        }
        if (sound_int_play == 1)
        {
            click_source.mute = true;
            engine_source.mute = true;
            sound_on.SetActive(false);
            sound_off.SetActive(true);
        }
    }
    /// <summary>
    /// скрыть все меню
    /// </summary>
    public void Hide_all_menu()
    {
        // canvas_load is not among the canvases hidden here, so the loading canvas that load turns
        // on stays visible.
        canvas_main.SetActive(false);
        canvas_play.SetActive(false);
        canvas_garazh.SetActive(false);
        canvas_others.SetActive(false);
        canvas_bay_car.SetActive(false);
        Garazh_mode = 0;
        canvas_time_Attake.SetActive(false);
        canvas_options.SetActive(false);
        hide_all_car();
        panel_quit.SetActive(false);
    }
    /// <summary>
    /// кнопка: выход
    /// </summary>
    public void Call_quit()
    {
        // Only opens the confirmation panel; quit and No_quit are the handlers that close it.
        panel_quit.SetActive(true);
    }
    public void No_quit()
    {
        // main_menu already hides panel_quit, so the following line repeats that state.
        main_menu();
        panel_quit.SetActive(false);
    }
    public void quit()
    {
        // Application.Quit has no effect in the editor, where the panel is then hidden by the next
        // line instead.
        Application.Quit();
        panel_quit.SetActive(false);
    }
    /// <summary>
    /// кнопка: загрузка игры
    /// </summary>
    public void load()
    {
        // The loading canvas is turned on before Hide_all_menu runs, and Hide_all_menu does not
        // touch it.
        canvas_load.SetActive(true);
        Hide_all_menu();
    }
    /// <summary>
    /// кнопка: чит-меню
    /// </summary>
    public void Cheats()
    {
       
    }
}
