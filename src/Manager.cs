/*
 * Runs one driving level's session state and its overlay screens. Awake reads saved settings and
 * level parameters from PlayerPrefs, applies graphics options, sets up HUD objects for the game
 * mode and writes the labels for the chosen language. Start resets the flags and panels, finds the
 * player car and level objects by tag, and seeds the progress counters. During play, Update
 * watches Escape and G, and UI callbacks switch between indexed overlay panels while freezing or
 * restoring Time.timeScale and the car controller. Pause, GameOver and Finish_game set shared int
 * flags that Update and the cancel handlers read, and the be_mode_free key sends restart, exit and
 * finish into a separate free-ride branch.
 */
using UnityEngine;
using UnityEngine.UI;  

public class Manager : MonoBehaviour{

	
    public GameObject bottom_start;
    public GameObject bottom_camera;
    public GameObject bottom_pause;
    public GameObject bottom_light;
    public GameObject canvas_Game;
    /// <summary>
    /// Language index read from the "lang" key. 0 selects the English labels in Awake and
    /// Prinel_info_race and 1 the Russian ones. Any other value leaves the labels as they are set
    /// in the scene.
    /// </summary>
    public int langvige;

    public Text resume_text;   
    public Text restart_text;     
    public Text restart_yes_text;
    public Text restart_no_text;    
    public Text exit_text;        
    public Text exit_yes_text;
    public Text exit_no_text;
    public Text start_text;
    public GameObject Player;
    public GameObject akpp_drive;
    public GameObject akpp_rivers;
 
    public GameObject Finish_trigger;
    /// <summary>
    /// Game mode read from the "mode" key in Awake. Awake, Start and OK_finish branch on it to pick
    /// which HUD objects, counters and intro texts apply.
    /// </summary>
    public int mode_game;
    public int Time_attake;
    public int cur_Time_attake;
    public int Add_timer;
    public int cur_Add_timer;
    public int Find_key;
    public int cur_Find_key;
    public int i_am_KING;
    public int cur_i_am_KING;
    public int Mode_game;
    public AudioClip[] music;
    public AudioSource source;
    public bool playerd;
    public bool current_mode_akpp = true;
    /// <summary>
    /// True while car sound is on. Start sets it from "mode_sound" (0 on, 1 off), mode_sound flips
    /// it, and Resume uses it to restore the sound state after a pause.
    /// </summary>
    public bool cur_sound_mode;
    public int cur_sound;
    /// <summary>
    /// Set to 1 by Finish_game. While it is at least 1, Update keeps lowering Time.timeScale;
    /// OK_finish and the free-ride branches reset it to 0.
    /// </summary>
    public int cuurrent_finish;
    /// <summary>
    /// Set to 1 by GameOver. Restart_no and Exitt_no read it, so cancelling a confirmation on the
    /// failure screen does not reopen the pause panel.
    /// </summary>
    public int cuurrent_game_over;
    public GameObject win_image;
    public Text text_intro;
    public Text text1_congr;      
	public GameObject CAMERA_FXaaa;
    public Timer timer_scripty;

    public GameObject Player_mp3;
    public GameObject Clock;
    public GameObject Point_inf;
    public int global_sound_mode;
    public int global_music_mode;

    public AudioListener lister;

    /// <summary>
    /// Time limit read from PlayerPrefs in Awake. It is stored as floats but truncated to int when
    /// formatted into intro.
    /// </summary>
    public float secunds;
    public float minuts;
    /// <summary>
    /// Time text such as "05 : 07", built in Awake and spliced into the intro sentences of the
    /// timed modes.
    /// </summary>
    public string intro;
    public int cur_stage;
    public int id_lev;
    public GameObject panel_nagrads;
    /// <summary>
    /// Indexed by Nagrads_view from the level id. Id 100 uses index 10, so the array needs at least
    /// 11 entries.
    /// </summary>
    public GameObject[] nagrads;

    public int cur_resdolution1;
    public Text resolution_info_text;


    public Text text_Bigin;

 
 
    public GameObject Time_icons;
    public GameObject Cone_image;
   
    public GameObject load_screen;

 
    public GameObject Poit_valev;
    public GameObject level_checpoint;
    /// <summary>
    /// The total/current pairs for checkpoints, rings and crashes are filled by Start for modes 4,
    /// 5 and 2 respectively. add_check, add_ring and add_crah bump the current values, and every
    /// label is padded to at least two digits.
    /// </summary>
    public int all_checkpoint;
    public int current_check;
    public Text all_text_point;
    public Text cur_text_point;
    public GameObject level_ring;
    public int current_ring;
    public int all_ring;
    public Text all_text_ring;
    public Text cur_text_ring;
    public GameObject level_crah;
    public int current_crah;
    public int all_crah;
    public Text all_text_crah;
    public Text cur_text_carh;
    public int if_pause_ok;
    public GameObject detonator_script;


    public GameObject panel_race;
    public Text panel_race_text_title;
    public Text panel_race_text_info;
    public Text panel_race_status_race;
    public GameObject panel_race_nagrada;
    public Text panel_race_but_start;
    public Text panel_race_but_slouse;
    public GameObject all_point_race;



    /// <summary>
    /// Race parameters loaded from PlayerPrefs by Prinel_info_race. Buttom_start_race writes them
    /// back under the same keys before it loads the scene.
    /// </summary>
    public int prinel_ID;
    public int prinel_ID_next;
    public int prinel_nomber_scen;
    public int prinel_game_mode;
    public int prinel_nomber_level;
    public int prinel_status_level;
    public float  prinel_minuts;
    public float  prinel_secunds;
    /// <summary>
    /// Copy of the "be_mode_free" key, which is 1 after Buttom_start_race has launched a race. The
    /// restart, exit and finish handlers reread the key before choosing a branch, and their branch
    /// 1 clears it to 0.
    /// </summary>
    public int be_mode_free_go;



    public GameObject on_gear;
    public GameObject off_gear;
    public int Down_gear_call;
    /// <summary>
    /// Toggled between 0 and 1 by Chenge_gear_down. It starts at 0, so the first press selects
    /// state 1.
    /// </summary>
    public int Down_gear_current;


    public Open_close script_open;
    public GameObject buttom_nagrad;
    public int shodow_status;
    public GameObject light_global;

    public int is_pause_mode;
    public GameObject gears;

   
    public GameObject messenge_bonus;
    public GameObject Arrow;

 
    /// <summary>
    /// Background images. Index 0 is shown with the pause, restart and exit panels, 1 with the
    /// failure panels and 2 with the finish screen and active_.
    /// </summary>
    public GameObject[] fon_image;
    /// <summary>
    /// Overlay panels, switched so that one is active at a time. Panel 0 is active during play, 1
    /// is the pause panel, 2 and 3 are the restart and exit confirmations, 4 is the game-over
    /// panel, 5 and 6 are the confirmations opened from it, and 7 is the finish panel.
    /// </summary>
    public GameObject[] Panels_;

 
    public int ani_int;

 
    public int Shadow_active;
    public Light light_fl;

    public Text title_text_pause;
    public Text title_text_restart;
    public Text title_text_exit;
    public Text title_text_over;
    public Text title_text_over_rest;
    public Text title_text_over_exit;
    public Text title_text_finish;

    public Text buttum_text_over_rest;
    public Text buttum_text_over_rest_ok;
    public Text buttum_text_over_rest_no;
    public Text buttum_text_over_exit;
    public Text buttum_text_over_ex_ok;
    public Text buttum_text_over_ex_no;
    public Text buttum_text_fin_ok;
    public Text buttum_text_prev_track;
    public Text buttum_text_next_track;
    public Text buttum_text_stop_track;
    public Text buttum_text_play_track;

  

    public AdmobVNTIS_Interstitial show_ads;
    /// <summary>
    /// Call count kept in the "cur_ads" key. add_adssss increments it and resets it to 0 each time
    /// an interstitial is shown.
    /// </summary>
    public int ads_int;
	/// <summary>
	/// Disabled in Awake and OK_finish; only active_ enables it.
	/// </summary>
	public fin_time time_ads;
    public int qual_status;
    public int status_fx;
    public CC_Vintage cam_fx;
    

      
	void Awake(){


        // The saved choice is not the quality level itself: 1 maps to level 0, 3 to 1, 0 to 3 and
        // 5 to 5. A missing key reads as 0 and so selects level 3. Any other value leaves the
        // current quality level unchanged.
        qual_status = PlayerPrefs.GetInt("Qua_level");

		if(qual_status == 1 ){

			QualitySettings.SetQualityLevel(0);
		}

		if(qual_status == 3 ){

			QualitySettings.SetQualityLevel(1);
		}

		if(qual_status == 0 ){

			QualitySettings.SetQualityLevel(3);
		}

		if(qual_status == 5 ){

			QualitySettings.SetQualityLevel(5);
		}

	
		
		
		
		// Kept off until active_ turns it on.
		time_ads.enabled = false;


		// Counts of 4 or more are reset to 0 here. Lower counts carry over into add_adssss.
		ads_int = PlayerPrefs.GetInt("cur_ads");

		if(ads_int >= 4){

          
                
				PlayerPrefs.SetInt("cur_ads", 0);
               
			
		}

		        

        // Hidden at load and shown only by View_nag.
        messenge_bonus.SetActive(false);


       
        // 0 (also what a missing key reads as) enables anisotropic filtering, 1 disables it and 2
        // forces it on. Each branch writes its value back, so the key exists afterwards. Other
        // values change nothing.
        ani_int = PlayerPrefs.GetInt("an_level");

        if (ani_int == 0)
        {

            QualitySettings.anisotropicFiltering = AnisotropicFiltering.Enable;

            PlayerPrefs.SetInt("an_level", 0);
        }

        if (ani_int == 1)
        {

            QualitySettings.anisotropicFiltering = AnisotropicFiltering.Disable;

            PlayerPrefs.SetInt("an_level", 1);
        }

        if (ani_int == 2)
        {

            QualitySettings.anisotropicFiltering = AnisotropicFiltering.ForceEnable;

            PlayerPrefs.SetInt("an_level", 2);
        }



        be_mode_free_go = PlayerPrefs.GetInt("be_mode_free");

        // Shows the display's current mode through its string form, prefixed with a fixed label.
        resolution_info_text.text = "cur_res: " + Screen.currentResolution;

 		 
        // Both icons are hidden for every mode. Later only cone_im shows Cone_image.
        Time_icons.SetActive(false);
        Cone_image.SetActive(false);
	
 		// id_lev decides which nagrads entry Nagrads_view shows.
 		id_lev = PlayerPrefs.GetInt("ID");
        cur_stage = PlayerPrefs.GetInt("stage");

        langvige = PlayerPrefs.GetInt("lang");

        mode_game = PlayerPrefs.GetInt("mode");

        Debug.Log("now_mode:_____" + mode_game);

        Debug.Log("9zik:_____" + langvige);



        global_music_mode = PlayerPrefs.GetInt("global_music_mode");

        secunds = PlayerPrefs.GetFloat("secunds");
        minuts = PlayerPrefs.GetFloat("minuts");

        // The four checks run in order, and a later match overwrites an earlier one. For minuts 3
        // and secunds 4, the first check gives "03 : 4" and the third replaces it with "03 : 04".
        // For 12 and 30 only the second matches, giving "12 : 30". Values are cast to int, so 4.9
        // seconds prints as "04".
        if (minuts <= 9) intro = "0" + (int)minuts + " : " + (int)secunds;
        if (minuts >= 10) intro = "" + (int)minuts + " : " + (int)secunds;
        if (minuts <= 9 && secunds <= 9) intro = "0" + (int)minuts + " : 0" + (int)secunds;
        if (minuts >= 10 && secunds <= 9) intro = "" + (int)minuts + " : 0" + (int)secunds;
        


       
    //Настройка rays и режима взависмости от mode

     
        if (mode_game == 0)
        {
            // Modes 0, 1 and 3 disable timer_scripty, modes 4 and 5 enable it, and modes 2 and 6
            // leave it in its scene state. Every listed mode hides the race markers, icons and
            // clock. Modes above 6 match no branch, so those objects keep their scene state, apart
            // from the two icons hidden above.
            Time_icons.SetActive(false);
            Cone_image.SetActive(false);
 		    Clock.SetActive(false);
            timer_scripty.enabled = false;
            all_point_race.SetActive(false);
 
        }

 
        if (mode_game == 1)
        {
            all_point_race.SetActive(false);
            Time_icons.SetActive(false);
            Cone_image.SetActive(false);
            Clock.SetActive(false);
            timer_scripty.enabled = false;
        }

        if (mode_game == 2)
        {
            all_point_race.SetActive(false);
            Time_icons.SetActive(false);
            Cone_image.SetActive(false);
            Clock.SetActive(false);           
        }

        if (mode_game == 3)
        {
            all_point_race.SetActive(false);
            Time_icons.SetActive(false);
            Cone_image.SetActive(false);
            Clock.SetActive(false);
            timer_scripty.enabled = false;
        }

        if (mode_game == 4)
        {
            all_point_race.SetActive(false);
            Time_icons.SetActive(false);
            Cone_image.SetActive(false);
            Clock.SetActive(false);
            timer_scripty.enabled = true;
        }

        if (mode_game == 5)
        {
            all_point_race.SetActive(false);
           
 			Time_icons.SetActive(false);
            Cone_image.SetActive(false);
		    Clock.SetActive(false);
            timer_scripty.enabled = true;
        }

        if (mode_game == 6)
        {
            all_point_race.SetActive(false);
 			Time_icons.SetActive(false);
            Cone_image.SetActive(false);
		    Clock.SetActive(false);
        }

 

        win_image.SetActive(false);
       
        
       
            if (langvige == 0)
            {
                // English labels. Mode 5 and modes 7 to 9 have no English intro branch here, so
                // their text_intro and start_text keep the text from the scene.
                resume_text.text = "resume";
                restart_text.text = "restart";
                restart_yes_text.text = "restart";
                restart_no_text.text = "cancel";
                exit_text.text = "exit";
                exit_yes_text.text = "exit";
                exit_no_text.text = "no";
                text1_congr.text = "Level complete";

                panel_race_but_start.text = "start";
                panel_race_but_slouse.text = "cancel";


                title_text_pause.text = "PAUSE";
                title_text_restart.text = "RESTART";
                title_text_exit.text = "EXIT";
                title_text_over.text = "FAILURE";
                title_text_over_rest.text = "RESTART";
                title_text_over_exit.text = "EXIT";
                title_text_finish.text = "FINISH";

                //---------------
                buttum_text_over_rest.text = "restart";
                buttum_text_over_rest_ok.text = "yes";
                buttum_text_over_rest_no.text = "cancel";
                buttum_text_over_exit.text = "exit";
                buttum_text_over_ex_ok.text = "yes";
                buttum_text_over_ex_no.text = "cancel";
                buttum_text_fin_ok.text = "next";

                buttum_text_prev_track.text = "previous";
                buttum_text_next_track.text = "next";
                buttum_text_stop_track.text = "stop";
                buttum_text_play_track.text = "play";
                // ---------------

                if (mode_game == 0)
                {
                    text_intro.text = "Complete level, without hitting the cones, good Luck!";
                    start_text.text = "Beginnersy";
                }


                if (mode_game == 1)
                {
                    text_intro.text = "Explore the world . Find hidden bonuses  ";
                    start_text.text = "Free ride";
                }

                if (mode_game == 2)
                {
                    text_intro.text = "Complete level for the " + intro + " destroy all target";
                    start_text.text = "Destroyer";

                }

                if (mode_game == 3)
                {
                    text_intro.text = " Complete level " + intro + " without hitting the cones, good Luck!";
                    start_text.text = "tap to play";
                }

                if (mode_game == 4)
                {
                    text_intro.text = "Complete level for the " + intro + " through all the control points";
                    start_text.text = "Control points";
                }

                if (mode_game == 6)
                {
                    text_intro.text = "Complete level for the " + intro + " through all the control points ";
                    start_text.text = "TRIAL";

                }


                text_Bigin.text = "GO";

            }

            if (langvige == 1)
            {

                // Russian labels. In this set mode 3 has no branch, while modes 5 and 7 to 9 do.
                resume_text.text = "продолжить";
                restart_text.text = "заново";
                restart_yes_text.text = "заново";
                restart_no_text.text = "отмена";
                exit_text.text = "выйти";
                exit_yes_text.text = "да";
                exit_no_text.text = "отмена";


                panel_race_but_start.text = "старт";
                panel_race_but_slouse.text = "закрыть";
                text1_congr.text = "Уровень пройден";


                title_text_pause.text = "ПАУЗА";
                title_text_restart.text = "ЗАНОВО";
                title_text_exit.text = "ВЫХОД";
                title_text_over.text = "НЕУДАЧА";
                title_text_over_rest.text = "ЗАНОВО";
                title_text_over_exit.text = "ВЫХОД";
                title_text_finish.text = "ФИНИШ";



                buttum_text_over_rest.text = "заново";
                buttum_text_over_rest_ok.text = "да";
                buttum_text_over_rest_no.text = "отмена";
                buttum_text_over_exit.text = "выход";
                buttum_text_over_ex_ok.text = "да";
                buttum_text_over_ex_no.text = "отмена";
                buttum_text_fin_ok.text = "дальше";



                buttum_text_prev_track.text = "предыдущая";
                buttum_text_next_track.text = "следущая";
                buttum_text_stop_track.text = "стоп";
                buttum_text_play_track.text = "играть";
                // ---------------




                if (mode_game == 0)
                {
                    text_intro.text = "Пройдите уровень не задев конусы, за не ограниченное время";
                    start_text.text = "УЧЕБКА";


                }

                if (mode_game == 1)
                {
                    text_intro.text = "Исследуйте мир. Найдите спрятанные бонусы  ";
                    start_text.text = "СВОБОДНЫЙ РЕЖИМ";


                }

                if (mode_game == 2)
                {
                    text_intro.text = "Пройдите уровень за " + intro + " разруште все препядствия ";
                    start_text.text = "РАЗРУШИТЕЛЬ";


                }

                if (mode_game == 4)
                {
                    text_intro.text = "Пройдите уровень за " + intro + " через все контрольные точки ";
                    start_text.text = "КОНТРОЛЬНЫЕ ТОЧКИ";


                }

                if (mode_game == 5)
                {
                    text_intro.text = "Пройдите трассу за " + intro + " проехав 2 круга ";
                    start_text.text = "ГОНКИ: КРУГ";

                }

                if (mode_game == 6)
                {
                    text_intro.text = "Пройдите уровень за " + intro + " через все контрольные точки ";
                    start_text.text = "ТРИАЛ";


                }

                if (mode_game == 7)
                {
                    text_intro.text = "Пройдите уровень за " + intro + " через все контрольные точки ";
                    start_text.text = "ПОИСК";


                }

                if (mode_game == 8)
                {
                    text_intro.text = "Пройдите уровень за " + intro + " через все контрольные точки ";
                    start_text.text = "СПРИНТ";


                }

                if (mode_game == 9)
                {
                    text_intro.text = "  САПЕР     Пройдите уровень за " + intro + " через все контрольные точки ";
                    start_text.text = "коснитесь экран чтобы начать";


                }


                text_Bigin.text = "НАЧАТЬ";

            }
}
    
    // Use this for initialization
    void Start () {


        is_pause_mode = 0;
        

 		load_screen.SetActive(false);

        panel_nagrads.SetActive(false);

        
		Player_mp3.SetActive(false);
        cuurrent_game_over = 0;
        cuurrent_finish = 0;


        if_pause_ok = 0;


        // Pause and GameOver leave Time.timeScale at 0, and Update lowers it after a finish. The
        // value is global and survives a scene load, so it is set back to normal speed here.
        Time.timeScale = 1;
       


        


        // Objects found by tag replace whatever was assigned in the Inspector. If no active object
        // carries a tag, the field becomes null, and a later call through it, such as
        // Player.GetComponent below, throws.
        Player = GameObject.FindGameObjectWithTag("Player");
        Finish_trigger = GameObject.FindGameObjectWithTag("Finish");
        detonator_script = GameObject.FindGameObjectWithTag("detonator");
     
        


        // fon_image[0] keeps its scene state, while Panels_[0], the in-play panel, becomes the
        // only active panel.
        fon_image[1].SetActive(false);
        fon_image[2].SetActive(false);
        
        Panels_[0].SetActive(true);
        Panels_[1].SetActive(false);
        Panels_[2].SetActive(false);
        Panels_[3].SetActive(false);
        Panels_[4].SetActive(false);
        Panels_[5].SetActive(false);
        Panels_[6].SetActive(false);

        Panels_[7].SetActive(false);
        
        

        // 0 or a missing key gives hard shadows and 1 gives none. Other values keep the light's
        // current setting.
        Shadow_active = PlayerPrefs.GetInt("shadow");

        if(Shadow_active == 0){
			
				light_fl.shadows = LightShadows.Hard;
				
			
		}
		
		if(Shadow_active == 1){
			
			light_fl.shadows = LightShadows.None;

		}
        
        // 0 or a missing key enables the cam_fx component and 1 disables it.
        status_fx = PlayerPrefs.GetInt("fx_color");

         if(status_fx == 0){
			
				cam_fx.enabled = true;
				
			
		}
		
		if(status_fx == 1){
			
			cam_fx.enabled = false;

		}


          //Controle crash

        if(mode_game == 2){

            // Each counted mode needs an object tagged "Check" that carries its counter component:
            // crash_man here, arrow for mode 4 and Ring_race for mode 5. A missing object or
            // component throws here.
            level_crah = GameObject.FindGameObjectWithTag("Check");

            all_crah = level_crah.GetComponent<crash_man>().all_check_crash;
            current_crah = 0;

            // Totals are padded to two digits: 7 becomes "07" and 12 stays "12". current_crah was
            // just set to 0, so the current label always starts as "00".
            if(all_crah < 10){

                all_text_crah.text = "0"+all_crah;

            }
            if(all_crah >= 10){

                all_text_crah.text = ""+all_crah;

            }
            

            if(current_crah < 10){

                cur_text_carh.text = "0"+current_crah;

            }
            if(current_crah >= 10){

                cur_text_carh.text = ""+current_crah;

            }

       }


        //Controle counpoint
        if(mode_game == 4){
			
			level_checpoint = GameObject.FindGameObjectWithTag("Check");
			// The checkpoint total is the length of the arrow component's targget array.
			all_checkpoint = level_checpoint.GetComponent<arrow>().targget.Length;
			
			current_check = 0;
			
			if(all_checkpoint < 10)  {

				all_text_point.text = "0"+all_checkpoint;
			}
			if(all_checkpoint >= 10)  {

				all_text_point.text = ""+all_checkpoint;

			}
			
			
			if(current_check < 10){
				
				cur_text_point.text = "0"+current_check;
			}
			if(current_check >= 10){
				
				cur_text_point.text = ""+current_check;
				
			}
				
		}
		
		//Controle ring

		if(mode_game == 5){
			
			level_ring = GameObject.FindGameObjectWithTag("Check");
			// The ring total comes from all_levels_in_race on the Check object. The labels are
			// padded the same way as the crash counters.
			all_ring = level_ring.GetComponent<Ring_race>().all_levels_in_race;
			current_ring = 0;
			
			if(all_ring < 10) {

				all_text_ring.text = "0"+all_ring;

			}
            if (all_ring >= 10){

                all_text_ring.text = "" + all_ring;

            }


            if (current_ring < 10)  {

                cur_text_ring.text = "0" + current_ring;

            }
            if (current_ring >= 10){

                cur_text_ring.text = "" + current_ring;

            }
		
			
		}



         // 0 or a missing key turns the car sound on and 1 turns it off. Any other value calls
         // neither and leaves cur_sound_mode false, so the next mode_sound call turns sound on.
         cur_sound = PlayerPrefs.GetInt("mode_sound");

        if(cur_sound == 0){

            cur_sound_mode = true;
             Player.GetComponent<RCCCarControllerV2>().sound_car_on();
        }

        if (cur_sound == 1)
        {

            cur_sound_mode = false;
             Player.GetComponent<RCCCarControllerV2>().sound_car_off();
        }
	
    }

    // Update is called once per frame
    void Update (){

        // Escape only opens the pause screen while no pause, failure or finish screen is up.
        // Pause, GameOver and Finish_game set the flag, so presses do nothing until Resume or
        // Start clears it.
        if (if_pause_ok == 0)
        {

            if (Input.GetKeyDown(KeyCode.Escape))
            {

                Debug.Log("Press_ESC_puse");

                if_pause_ok = 1;

                Pause();

            }
        }

        // G calls the same gear toggle as the UI button. The pause flag does not block it.
        if (Input.GetKeyDown(KeyCode.G))
        {

            Chenge_gear_down();

        }

        // After Finish_game, each frame subtracts twice Time.deltaTime from the time scale until
        // it falls below 0.01. deltaTime is itself scaled, so the steps shrink as the game slows;
        // at 60 fps the first step is about 0.033. OK_finish clears cuurrent_finish, which ends
        // this.
        if (cuurrent_finish >= 1){

            if (Time.timeScale >= 0.01f) Time.timeScale -= Time.deltaTime * 2;

        }

            
       
    }



	/// <summary>
	/// Counts calls in PlayerPrefs and shows an interstitial on every third call, counting from 0.
	/// A stored 2 becomes 3, which triggers show_ads and resets the key to 0.
	/// </summary>
	public void add_adssss(){
		
		ads_int = PlayerPrefs.GetInt("cur_ads");
        ads_int++;
		PlayerPrefs.SetInt("cur_ads", ads_int);
                
		if(ads_int >= 3){
			
	 		show_ads.showInterstitialImmediately();
			PlayerPrefs.SetInt("cur_ads", 0);
		}
		
		
		
	}

	/// <summary>
	/// Shows an interstitial at once, without reading or changing the cur_ads counter.
	/// </summary>
	public void view_ads(){
		
			show_ads.showInterstitialImmediately();
	}

    /// <summary>
    /// Each call adds one passed checkpoint and re-pads the label like the totals in Start: 9 shows
    /// as "09" and 10 as "10". add_ring and add_crah do the same for their own counters.
    /// </summary>
    public void add_check()
    {

        current_check++;

        if (current_check < 10)
        {

            cur_text_point.text = "0" + current_check;
        }
        if (current_check >= 10)
        {

            cur_text_point.text = "" + current_check;

        }

    }

    public void add_ring()
    {

        current_ring++;

        if (current_ring < 10)
        {

            cur_text_ring.text = "0" + current_ring;
        }
        if (current_ring >= 10)
        {

            cur_text_ring.text = "" + current_ring;

        }

    }

    public void add_crah()
    {

        current_crah++;

        if (current_crah < 10)
        {

            cur_text_carh.text = "0" + current_crah;
        }
        if (current_crah >= 10)
        {

            cur_text_carh.text = "" + current_crah;

        }

    }
   

    /// <summary>
    /// Flips the sound flag and saves it with the same 0/1 meaning that Start reads, so the choice
    /// carries into the next scene load.
    /// </summary>
    public void mode_sound()
    {

       cur_sound_mode = ! cur_sound_mode;

            

       if (cur_sound_mode  == true)
        {

            Player.GetComponent<RCCCarControllerV2>().sound_car_on();
            PlayerPrefs.SetInt("mode_sound", 0);

        }

        if (cur_sound_mode == false)
        {

            Player.GetComponent<RCCCarControllerV2>().sound_car_off();
            PlayerPrefs.SetInt("mode_sound", 1);

        }

       
    }


   

	public void Hide_Controls(){

	}





	public void Unhide_Controls(){

	}



    


    public void unhide_Panel_race()
    {

        panel_race.SetActive(true);

    }

    public void hide_Panel_race()
    {

        panel_race.SetActive(false);

    }


    /// <summary>
    /// Reads the selected race from PlayerPrefs into the prinel_ fields and fills the race panel
    /// for the current language. The stored level number counts from 0, so nomber_level 4 is titled
    /// "level: 5". Times are joined as raw floats without padding, so 2 and 30 show as "2 : 30".
    /// Status 1 shows failed, 2 shows passed, and any other value leaves the previous status text.
    /// </summary>
    public void Prinel_info_race()
    {

        prinel_nomber_scen = PlayerPrefs.GetInt("stage");
        prinel_game_mode =  PlayerPrefs.GetInt("mode");
        prinel_nomber_level = PlayerPrefs.GetInt("nomber_level");

        Debug.Log("Prinel_info_race_level^ " + prinel_nomber_level);

        prinel_minuts = PlayerPrefs.GetFloat("minuts");
        prinel_secunds = PlayerPrefs.GetFloat("secunds");
        be_mode_free_go = PlayerPrefs.GetInt("be_mode_free");

        prinel_status_level = PlayerPrefs.GetInt("st_level");

        Debug.Log("Prinel_info_race:***OK*** ");

         // Modes without a branch here, such as 0 and 3, leave the title and info texts unchanged.
         if(langvige == 0 ){

        if (prinel_game_mode == 1)
        { 

            panel_race_text_title.text = "Beginners   level: "+ (prinel_nomber_level +1);

            panel_race_text_info.text = "Beginners mode, complete the level without hitting the fence. Time: not limited";

            if (prinel_status_level == 1){

                panel_race_status_race.text = "Status: failed";

            }

            if (prinel_status_level == 2){

                panel_race_status_race.text = "Status: passed";

            }

        }

        if(prinel_game_mode == 2){
            
            panel_race_text_title.text = "Destroyer level: " + (prinel_nomber_level + 1);

            panel_race_text_info.text = "Samiye all mechani level and complete the race reaching the finish.       \t\t\t\t   Time: "+prinel_minuts+" : "+prinel_secunds;

            if (prinel_status_level == 1)
            {

                panel_race_status_race.text = "Status: failed";

            }

            if (prinel_status_level == 2)
            {

                panel_race_status_race.text = "Status: passed";

            }
        }

        if(prinel_game_mode == 4){

            panel_race_text_title.text = "Checkpoint level: " + (prinel_nomber_level + 1);

            panel_race_text_info.text = "Go through all the Checkpoint and complete the race reaching the finish.      \t\t\t\t   Time: " + prinel_minuts + " : " + prinel_secunds;
            if (prinel_status_level == 1)
            {

                panel_race_status_race.text = "Status: failed";

            }

            if (prinel_status_level == 2)
            {

                panel_race_status_race.text = "Status: passed";

            }

        }

        if (prinel_game_mode == 6)
        {

            panel_race_text_title.text = "Trial level: " + (prinel_nomber_level + 1);

            panel_race_text_info.text = "Complete the race by reaching the finish.     \t\t\t\t   Time: " + prinel_minuts + " : " + prinel_secunds;

            if (prinel_status_level == 1)
            {

                panel_race_status_race.text = "Status: failed";

            }

            if (prinel_status_level == 2)
            {

                panel_race_status_race.text = "Status: passed";

            }

        }

        if (prinel_game_mode == 5)
        {

            panel_race_text_title.text = "Laps level: " + (prinel_nomber_level + 1);

            panel_race_text_info.text = "Drive 2 laps in the given time.       \t\t\t\t   Time: " + prinel_minuts + " : " + prinel_secunds;

            if (prinel_status_level == 1)
            {

                panel_race_status_race.text = "Status: failed";

            }

            if (prinel_status_level == 2)
            {

                panel_race_status_race.text = "Status: passed";

            }

        }

        if (prinel_game_mode == 7)
        {

            panel_race_text_title.text = "Sprint level: " + (prinel_nomber_level + 1);

            panel_race_text_info.text = "Complete the race by reaching the finish.       \t\t\t\t   Time: " + prinel_minuts + " : " + prinel_secunds;

            if (prinel_status_level == 1)
            {

                panel_race_status_race.text = "Status: failed";

            }

            if (prinel_status_level == 2)
            {

                panel_race_status_race.text = "Status: passed";

            }

        }

        if (prinel_game_mode == 8)
        {

            panel_race_text_title.text = "Search level: " + (prinel_nomber_level + 1);

            panel_race_text_info.text = "Find all the key points on the map.      \t\t\t\t   Time: " + prinel_minuts + " : " + prinel_secunds;

            if (prinel_status_level == 1)
            {

                panel_race_status_race.text = "Status: failed";

            }

            if (prinel_status_level == 2)
            {

                panel_race_status_race.text = "Status: passed";

            }

        }

        if (prinel_game_mode == 9)
        {

            panel_race_text_title.text = "Bomb level: " + (prinel_nomber_level + 1);

            panel_race_text_info.text = "Collect time so as not to blow up, complete the race by reaching the finish.        \t\t\t\t   Time: " + prinel_minuts + " : " + prinel_secunds;

            if (prinel_status_level == 1)
            {

                panel_race_status_race.text = "Status: failed";

            }

            if (prinel_status_level == 2)
            {

                panel_race_status_race.text = "Status: passed";

            }

        }

    }

      // Same mode branches and status rules as the English set, with Russian text.
      if(langvige == 1 ){
          
             if (prinel_game_mode == 1)
            {
                panel_race_text_title.text = "Учебка   уровень: " + (prinel_nomber_level + 1);

                panel_race_text_info.text = "Режим Учебка, пройдите уровень не задев ограждения.  Время: не ограниченно";

                if (prinel_status_level == 1)
                {

                    panel_race_status_race.text = "Статус: не пройден";

                }

                if (prinel_status_level == 2)
                {

                    panel_race_status_race.text = "Статус: пройден";

                }

            }

            if (prinel_game_mode == 2)
            {

                panel_race_text_title.text = "Разрушитель   уровень: " + (prinel_nomber_level + 1);

                panel_race_text_info.text = "Сломайие все мешени на уровне и завершите гонку добравшись до финиша.       \t\t\t\t   Время: " + prinel_minuts + " : " + prinel_secunds;

                if (prinel_status_level == 1)
                {

                    panel_race_status_race.text = "Статус: не пройден";

                }

                if (prinel_status_level == 2)
                {

                    panel_race_status_race.text = "Статус: пройден";

                }
            }

            if (prinel_game_mode == 4)
            {

                panel_race_text_title.text = "Контр. точки   уровень: " + (prinel_nomber_level + 1);

                panel_race_text_info.text = "Пройдите через все конт. точки и завершите гонку добравшись до финиша.       \t\t\t\t   Время: " + prinel_minuts + " : " + prinel_secunds;


                if (prinel_status_level == 1)
                {

                    panel_race_status_race.text = "Статус: не пройден";

                }

                if (prinel_status_level == 2)
                {

                    panel_race_status_race.text = "Статус: пройден";

                }

            }

            if (prinel_game_mode == 6)
            {

                panel_race_text_title.text = "Триал   уровень: " + (prinel_nomber_level + 1);

                panel_race_text_info.text = "Завершите гонку добравшись до финиша.       \t\t\t\t   Время: " + prinel_minuts + " : " + prinel_secunds;

                if (prinel_status_level == 1)
                {

                    panel_race_status_race.text = "Статус: не пройден";

                }

                if (prinel_status_level == 2)
                {

                    panel_race_status_race.text = "Статус: пройден";

                }

            }

            if (prinel_game_mode == 5)
            {

                panel_race_text_title.text = "Круги   уровень: " + (prinel_nomber_level + 1);

                panel_race_text_info.text = "Проедте 2 круга за указное время.       \t\t\t\t   Время: " + prinel_minuts + " : " + prinel_secunds;

                if (prinel_status_level == 1)
                {

                    panel_race_status_race.text = "Статус: не пройден";

                }

                if (prinel_status_level == 2)
                {

                    panel_race_status_race.text = "Статус: пройден";

                }

            }


            if (prinel_game_mode == 7)
            {

                panel_race_text_title.text = "Спринт   уровень: " + (prinel_nomber_level + 1);

                panel_race_text_info.text = "Завершите гонку добравшись до финиша.       \t\t\t\t   Время: " + prinel_minuts + " : " + prinel_secunds;

                if (prinel_status_level == 1)
                {

                    panel_race_status_race.text = "Статус: не пройден";

                }

                if (prinel_status_level == 2)
                {

                    panel_race_status_race.text = "Статус: пройден";

                }

            }


            if (prinel_game_mode == 8)
            {

                panel_race_text_title.text = "Поиск   уровень: " + (prinel_nomber_level + 1);

                panel_race_text_info.text = "Найдите все ключевые точки на карте.      \t\t\t\t   Время: " + prinel_minuts + " : " + prinel_secunds;

                if (prinel_status_level == 1)
                {

                    panel_race_status_race.text = "Статус: не пройден";

                }

                if (prinel_status_level == 2)
                {

                    panel_race_status_race.text = "Статус: пройден";

                }

            }


            if (prinel_game_mode == 9)
            {

                panel_race_text_title.text = "Бомба   уровень: " + (prinel_nomber_level + 1);

                panel_race_text_info.text = "соберайте время чтобы не взорваться, завершите гонку добравшись до финиша.        \t\t\t\t   Время: " + prinel_minuts + " : " + prinel_secunds;

                if (prinel_status_level == 1)
                {

                    panel_race_status_race.text = "Статус: не пройден";

                }

                if (prinel_status_level == 2)
                {

                    panel_race_status_race.text = "Статус: пройден";

                }

            }



        }





    }



    /// <summary>
    /// Copies the race loaded by Prinel_info_race into the keys that Awake reads, so this must run
    /// after that method or it writes whatever the fields hold. The method keeps running after
    /// LoadLevel, so be_mode_free is still set and the panel hidden. Handlers in the loaded scene
    /// reread that key when they are called.
    /// </summary>
    public void Buttom_start_race()
    {
        all_point_race.SetActive(false);

        PlayerPrefs.SetInt("stage", prinel_nomber_scen);
        PlayerPrefs.SetInt("nomber_level", prinel_nomber_level);
        PlayerPrefs.SetInt("mode", prinel_game_mode);
        PlayerPrefs.SetFloat("minuts", prinel_minuts);
        PlayerPrefs.SetFloat("secunds", prinel_secunds);
        Application.LoadLevel(prinel_nomber_scen);
        PlayerPrefs.SetInt("be_mode_free", 1);

        hide_Panel_race();

 
    }


    //cancel_exit_for_start
    public void cancel_exit_for_start()
    {

        // Returns to the in-play panel with fon_image[0] shown. Unlike Resume, it does not touch
        // the time scale, the flags or the car controller.
        fon_image[0].SetActive(true);
        fon_image[1].SetActive(false);
        fon_image[2].SetActive(false);

        Panels_[0].SetActive(true);
        Panels_[1].SetActive(false);
        Panels_[2].SetActive(false);
        Panels_[3].SetActive(false);
        Panels_[4].SetActive(false);
        Panels_[5].SetActive(false);
        Panels_[6].SetActive(false);

        Panels_[7].SetActive(false);
    }



    /// <summary>
    /// Shows Panels_[1] alone, stops the car controller and its touch input, mutes the car and sets
    /// the time scale to 0 so that physics and scaled time halt. Resume reverses these steps.
    /// </summary>
    public void Pause(){
       
        fon_image[0].SetActive(true);
        fon_image[1].SetActive(false);
        fon_image[2].SetActive(false);

        Panels_[0].SetActive(false);
        Panels_[1].SetActive(true);
        Panels_[2].SetActive(false);
        Panels_[3].SetActive(false);
        Panels_[4].SetActive(false);
        Panels_[5].SetActive(false);
        Panels_[6].SetActive(false);

        Panels_[7].SetActive(false);


        //*********************** Отключём скрипт машины *****************************
        Player.GetComponent<RCCCarControllerV2>().enabled = false;

        // The flag is set here as well as in Update, because Restart_no and Exitt_no also call
        // Pause.
        if_pause_ok = 1;
        gears.SetActive(false);
        Time.timeScale = 0f;

        Hide_Controls();



        Player.GetComponent<RCCCarControllerV2>().sound_car_off();
	    Player.GetComponent<RCCCarControllerV2>().mobileController = false;
    }
	
    /// <summary>
    /// Undoes Pause, and the screen changes of GameOver and Finish_game, in one place. It hides
    /// every panel, including Panels_[0], and hands control back to the car.
    /// </summary>
    public void Resume(){
        
        // Clearing the flag lets Escape open the pause panel again in Update.
        if_pause_ok = 0;
        gears.SetActive(true);
        Player_mp3.SetActive(false);
        win_image.SetActive (false);
        Time.timeScale = 1f;
        Unhide_Controls();
       
 		fon_image[0].SetActive(false);
        fon_image[1].SetActive(false);
        fon_image[2].SetActive(false);
 
        Panels_[0].SetActive(false);
        Panels_[1].SetActive(false);
        Panels_[2].SetActive(false);
        Panels_[3].SetActive(false);
        Panels_[4].SetActive(false);
        Panels_[5].SetActive(false);
        Panels_[6].SetActive(false);

        Panels_[7].SetActive(false);
 
        
    	Player.GetComponent<RCCCarControllerV2>().enabled = true;
        
    	Player.GetComponent<RCCCarControllerV2>().mobileController = true;

        // Sound follows cur_sound_mode rather than simply turning on, so a player who muted the
        // car stays muted after resuming.
        if (cur_sound_mode == true)
        {

            Player.GetComponent<RCCCarControllerV2>().sound_car_on();

        }

        if (cur_sound_mode == false)
        {

            Player.GetComponent<RCCCarControllerV2>().sound_car_off();

        }
    }
    
    
    //+++++++++++  Перезагрузка уровня +++++++++++
    public void Rest_confirm(){
       
        // Swaps the pause panel for the restart confirmation, Panels_[2]. The time scale stays as
        // Pause left it.
        Hide_Controls();
		Player_mp3.SetActive(false);

		fon_image[0].SetActive(true);
        fon_image[1].SetActive(false);
        fon_image[2].SetActive(false);
 
       
        
      
        
        Panels_[0].SetActive(false);
        Panels_[1].SetActive(false);
        Panels_[2].SetActive(true);
        Panels_[3].SetActive(false);
        Panels_[4].SetActive(false);
        Panels_[5].SetActive(false);
        Panels_[6].SetActive(false);

        Panels_[7].SetActive(false);
	}
	//-----------  Подтверждение ----------
    
        
        
    //+++++++++++  Перезагрузка уровня в случае проигрыша +++++++++++
    public void Rest_over_confirm(){
       
     	// Opens the failure screen's restart confirmation, Panels_[5], over fon_image[1].
     	Hide_Controls();
		Player_mp3.SetActive(false);
  
        
 		fon_image[0].SetActive(false);
        fon_image[1].SetActive(true);
        fon_image[2].SetActive(false);
 
       
        
     
        
        Panels_[0].SetActive(false);
        Panels_[1].SetActive(false);
        Panels_[2].SetActive(false);
        Panels_[3].SetActive(false);
        Panels_[4].SetActive(false);
        Panels_[5].SetActive(true);
        Panels_[6].SetActive(false);

        Panels_[7].SetActive(false);
	}
	//-----------  Подтверждение ----------
    
    
    
    //+++++++++++  Выход на главное меню в случаи проигрыша +++++++++++
    public void Exit_over_confirm(){
       
     	// Opens the failure screen's exit confirmation, Panels_[6], over fon_image[1].
     	Hide_Controls();
		Player_mp3.SetActive(false);
 

    	fon_image[0].SetActive(false);
        fon_image[1].SetActive(true);
        fon_image[2].SetActive(false);
 
       
        
       
        
        Panels_[0].SetActive(false);
        Panels_[1].SetActive(false);
        Panels_[2].SetActive(false);
        Panels_[3].SetActive(false);
        Panels_[4].SetActive(false);
        Panels_[5].SetActive(false);
        Panels_[6].SetActive(true);

        Panels_[7].SetActive(false);
	}
	//-----------  Подтверждение ----------
    
    //+++++++++++  Показать эконку вы уверенны ++++++++
    public void Exit_confirm(){
       
     	// Opens the exit confirmation, Panels_[3], over fon_image[0].
     	Hide_Controls();
		Player_mp3.SetActive(false);
	

 		fon_image[0].SetActive(true);
        fon_image[1].SetActive(false);
        fon_image[2].SetActive(false);
 
       
        
       
        
        Panels_[0].SetActive(false);
        Panels_[1].SetActive(false);
        Panels_[2].SetActive(false);
        Panels_[3].SetActive(true);
        Panels_[4].SetActive(false);
        Panels_[5].SetActive(false);
        Panels_[6].SetActive(false);

        Panels_[7].SetActive(false);
	}
	//-----------  Подтверждение ----------
    
    
    //+++++++++++  Подтверждение Перезагрузки уровня ++++++++
    public void Restart_yes(){
        // The saved key, not the field, decides the branch. It is 1 after a race launched through
        // Buttom_start_race.
        be_mode_free_go = PlayerPrefs.GetInt("be_mode_free");

        if (be_mode_free_go == 0)
        {
            // Normal restart: shows the loading screen and reloads the current scene through
            // Restart_game. The lines after that call still run, on objects of the scene being
            // replaced.
            load_screen.SetActive(true);
            win_image.SetActive(false);
            Clock.SetActive(false);

            panel_nagrads.SetActive(false);

            Restart_game();

            Hide_Controls();
            Player_mp3.SetActive(false);

            fon_image[0].SetActive(false);
            fon_image[1].SetActive(false);
            fon_image[2].SetActive(false);

          

            Panels_[0].SetActive(false);
            Panels_[1].SetActive(false);
            Panels_[2].SetActive(false);
            Panels_[3].SetActive(false);
            Panels_[4].SetActive(false);
            Panels_[5].SetActive(false);
            Panels_[6].SetActive(false);

            Panels_[7].SetActive(false);
            
        }

        
        if(be_mode_free_go == 1)
        {
            
            // The race was launched from free ride. The mode and stage keys are set to 1 and the
            // flag is cleared before the reload, so the reloaded scene's Awake reads mode 1. The
            // Check object is destroyed in this same call.
            all_point_race.SetActive(false);
            
            
            
            // --------------  Перенаправляю возьмну добалвяю Бесплатную езду -------------
        PlayerPrefs.SetInt("mode", 1);
        PlayerPrefs.SetInt("stage", 1);
		load_screen.SetActive(false);
		        win_image.SetActive(false);
		Clock.SetActive(false);
		Point_inf.SetActive(false);
		
	       
        panel_nagrads.SetActive(false);
		Player_mp3.SetActive(false);

        PlayerPrefs.SetInt("be_mode_free", 0);
        cuurrent_finish = 0;
        be_mode_free_go = 0;

        
       
       Unhide_Controls();
        Restart_game();
       
        Destroy(GameObject.FindGameObjectWithTag("Check"));
       
       
       
       // Writes the changed keys to disk right away instead of at application quit.
       PlayerPrefs.Save();
 
          //** снова выключаю *** 



            fon_image[0].SetActive(false);
            fon_image[1].SetActive(false);
            fon_image[2].SetActive(false);



            Panels_[0].SetActive(false);
            Panels_[1].SetActive(false);
            Panels_[2].SetActive(false);
            Panels_[3].SetActive(false);
            Panels_[4].SetActive(false);
            Panels_[5].SetActive(false);
            Panels_[6].SetActive(false);

            Panels_[7].SetActive(false);

		    //-----------------------------------------------------------------------------------------------------------
            
        }
    }
    	//-------------------  Нет ----------------
    public void Restart_no(){
        
        // The pause screen returns only while play is in progress (both flags 0). The second
        // branch runs whenever either flag is 1.
        if(cuurrent_game_over == 0 && cuurrent_finish == 0)
        {
            
			Pause();
        	Hide_Controls();

        }

        if (cuurrent_game_over == 1 || cuurrent_finish == 1)
        {
            
			Player_mp3.SetActive(false);
        	Hide_Controls();
        }
        
	}
	
	//+++++ Если скложился переход по меню на уровени +++++ 
	public void Exit_yes(){
        // Branch 0 leaves for the main menu through Menu. Branch 1 loads no scene: it resets the
        // keys and flags, resumes play in place and destroys the object tagged Check.
        be_mode_free_go = PlayerPrefs.GetInt("be_mode_free");
       
        gears.SetActive(false);

        if (be_mode_free_go == 0){
 
			load_screen.SetActive(true);
                win_image.SetActive(false);
        		Clock.SetActive(false);
		
		        panel_nagrads.SetActive(false);
                this.Menu();
                Hide_Controls();
                Player_mp3.SetActive(false);

          
        }
        
        if(be_mode_free_go == 1){

             all_point_race.SetActive(false);

            // --------------  Перенаправляю возьмну добалвяю Бесплатную езду -------------
        PlayerPrefs.SetInt("mode", 1);
        PlayerPrefs.SetInt("stage", 1);
		load_screen.SetActive(false);
		        win_image.SetActive(false);
        		Clock.SetActive(false);
		Point_inf.SetActive(false);
		
	       
        panel_nagrads.SetActive(false);
		Player_mp3.SetActive(false);

        PlayerPrefs.SetInt("be_mode_free", 0);
        cuurrent_finish = 0;
        // Both end-state flags are cleared, so later cancels in Restart_no and Exitt_no take the
        // in-play path again.
        cuurrent_game_over = 0;
        be_mode_free_go = 0;

       Unhide_Controls();
		Resume();
        Destroy(GameObject.FindGameObjectWithTag("Check"));
       PlayerPrefs.Save();

		//-----------------------------------------------------------------------------------------------------------
        
        }
        
        
        
      	
	}
	//------------   Нет  -------------
    public void Exitt_no(){
        
		// Same flag test as Restart_no. In the end-state case this method leaves the panels as
		// they are and only hides the music object and controls.
		if(cuurrent_game_over == 0 && cuurrent_finish == 0)
        {
            
			Pause();
        	Hide_Controls();

        }

        if (cuurrent_game_over == 1 || cuurrent_finish == 1)
        {
            
			Player_mp3.SetActive(false);
        	Hide_Controls();
        }
        
	} //---------------------------------------------------

    /// <summary>
    /// Reloads the scene by its current name. The method keeps running after the call, so the
    /// "Restart" key is still set to 1 and the objects are hidden.
    /// </summary>
    public void Restart_game(){
        
        Application.LoadLevel(Application.loadedLevelName);
		
		PlayerPrefs.SetInt("Restart",1);
		     win_image.SetActive (false);
		 Player_mp3.SetActive(false);
		 panel_nagrads.SetActive(false);
        
    }

  
    
    //+++++++++++  GameOver +++++++++++
    public void GameOver(){

        // Ends the run in failure. It stops the timer, destroys the object tagged Check, freezes
        // time and the car, and shows Panels_[4] over fon_image[1].
        timer_scripty.enabled = false;
        
        Destroy(GameObject.FindGameObjectWithTag("Check"));
		
		gears.SetActive(false);
		
		cuurrent_game_over = 1;
        // Blocks Escape so the pause panel cannot open over the failure screen.
        if_pause_ok = 1;
        Debug.Log("Call_Game_over:  ");
        

        Time.timeScale = 0f;


		//-----------  ВЫРУБАЮ КАК В СЛУЧАЕ ПАУЗЫ --------------
		
        Player.GetComponent<RCCCarControllerV2>().enabled = false;

        Hide_Controls();
		Player.GetComponent<RCCCarControllerV2>().mobileController = false;
		
	  fon_image[0].SetActive(false);
      fon_image[1].SetActive(true);
      fon_image[2].SetActive(false);
 
       
        
        Panels_[0].SetActive(false);
        Panels_[1].SetActive(false);
        Panels_[2].SetActive(false);
        Panels_[3].SetActive(false);
        Panels_[4].SetActive(true);
        Panels_[5].SetActive(false);
        Panels_[6].SetActive(false);
 

        Panels_[7].SetActive(false);
		
	    Player.GetComponent<RCCCarControllerV2>().sound_car_off();
        Clock.SetActive(false);
		Point_inf.SetActive(false);
		
		
	    Player_mp3.SetActive(false);
		// detonator_script was found by tag in Start and must be non-null here, or this line
		// throws.
		detonator_script.SetActive(false);
		
		
		

		if (be_mode_free_go == 0 ) {


			  if(langvige == 0 ){

           
            }

            if(langvige == 1 ){
        
            }

			
		}
		if (be_mode_free_go == 1 ) { 

            if(langvige == 0 ){
			
           
            }

             
            if(langvige == 1 ){
			
           
            }
			
			
		}
		
		
		
	}

    public void Add_time()
    {



    }



    //+++++++++++  вывожу бонус за 10всеми звездами  +++++++++++


     public void Nagrads_view(){
		
        // Maps level ids to nagrads entries: 0→0, 2→1, 6→2, 9→3, 12→4, 16→5, 19→6, 23→7, 27→8,
        // 29→9 and 100→10. Any other id only hides the button and leaves the panel closed.
        buttom_nagrad.SetActive (false);
		 
			
		if( id_lev == 0 ){
				
			panel_nagrads.SetActive(true);
			nagrads[0].SetActive(true);
				

		}
		else if( id_lev == 2 ){
				
			panel_nagrads.SetActive(true);
			nagrads[1].SetActive(true);
				

		}
		else if( id_lev == 6 ){
				
			panel_nagrads.SetActive(true);
			nagrads[2].SetActive(true);
				

		}
		else if( id_lev == 9 ){
				
			panel_nagrads.SetActive(true);
			nagrads[3].SetActive(true);
				

		}
		else if( id_lev == 12 ){
				
			panel_nagrads.SetActive(true);
			nagrads[4].SetActive(true);
				

		}
		else if( id_lev == 16 ){
				
			panel_nagrads.SetActive(true);
			nagrads[5].SetActive(true);
				

		}
		else if( id_lev == 19 ){
				
			panel_nagrads.SetActive(true);
			nagrads[6].SetActive(true);
				

		}
		else if( id_lev == 23 ){
				
			panel_nagrads.SetActive(true);
			nagrads[7].SetActive(true);
				

		}
		else if( id_lev == 27 ){
				
			panel_nagrads.SetActive(true);
			nagrads[8].SetActive(true);
				

		}
		else if( id_lev == 29 ){
				
			panel_nagrads.SetActive(true);
			nagrads[9].SetActive(true);
				

		}
		else if( id_lev == 100 ){
				
			panel_nagrads.SetActive(true);
			nagrads[10].SetActive(true);
				

		}
		
		
		
		
		
	}
  
 

    public void Clouse_nag(){
        
        panel_nagrads.SetActive(false);
	    buttom_nagrad.SetActive (false);
		
    }

     public void View_nag(){
        
        	
		  messenge_bonus.SetActive(true);
        	
        
    }

  
    
    
    
    
    
    
    
    /// <summary>
    /// Ends the run as a success. Unlike GameOver, it does not set the time scale: cuurrent_finish
    /// = 1 makes Update slow time down over the next frames while Panels_[7] is shown. The three
    /// script_open calls follow, in this order.
    /// </summary>
    public void Finish_game(){
        
		gears.SetActive(false);
		
        Player_mp3.SetActive(false);
		
		
		// Blocks Escape so the pause panel cannot replace the finish panel.
		cuurrent_finish = 1;
		if_pause_ok = 1;
		
		
		timer_scripty.enabled = false;
         
       
        
        
        Hide_Controls();
        
        
		Player.GetComponent<RCCCarControllerV2>().mobileController = false;
		
        Player.GetComponent<RCCCarControllerV2>().sound_car_off();
	  fon_image[0].SetActive(false);
      fon_image[1].SetActive(false);
      fon_image[2].SetActive(true);
 
       
        
        Panels_[0].SetActive(false);
        Panels_[1].SetActive(false);
        Panels_[2].SetActive(false);
        Panels_[3].SetActive(false);
        Panels_[4].SetActive(false);
        Panels_[5].SetActive(false);
        Panels_[6].SetActive(false);

        Panels_[7].SetActive(true);
        Clock.SetActive(false);
        Point_inf.SetActive(false);
        
	
        script_open.Get_id_open();	
        script_open.Set_id_open();
        script_open.Set_id_complite();
       
    }
    
    /// <summary>
    /// Leaves the finish screen, and clearing cuurrent_finish stops Update's slow-down. Branch 0
    /// loads the menu scene. Branch 1 stays in the scene, hides the ARROW object for modes 4 and 6,
    /// saves mode 1 and calls Resume, which sets the time scale back to 1.
    /// </summary>
    public void OK_finish(){

        time_ads.enabled = false;
        cuurrent_finish = 0;

       be_mode_free_go = PlayerPrefs.GetInt("be_mode_free");

        if (be_mode_free_go == 0){
		
			this.Menu();
		load_screen.SetActive(true);
		        win_image.SetActive(false);
        		Clock.SetActive(false);
		Point_inf.SetActive(false);
		
	       
        panel_nagrads.SetActive(false);
		Player_mp3.SetActive(false);

        

            PlayerPrefs.SetInt("Welcom", 1);
        Hide_Controls();
        gears.SetActive(false);
        
        }

        
        if(be_mode_free_go == 1){

            if (mode_game == 4)  {

                // FindGameObjectWithTag returns only active objects. If none is tagged ARROW,
                // Arrow is null and the next line throws.
                Arrow = GameObject.FindGameObjectWithTag("ARROW");

                Arrow.SetActive(false);

            }

            if (mode_game == 6)
            {

                Arrow = GameObject.FindGameObjectWithTag("ARROW");

                Arrow.SetActive(false);

            }

            // --------------  Перенаправляю возьмну добалвяю Бесплатную езду -------------
         
            all_point_race.SetActive(false);
        
		load_screen.SetActive(false);
		        win_image.SetActive(false);
        		Clock.SetActive(false);
		Point_inf.SetActive(false);
		
	       
        panel_nagrads.SetActive(false);
		Player_mp3.SetActive(false);

            PlayerPrefs.SetInt("mode", 1);

            Debug.Log("ok_finish/now_mode:_" + mode_game);

        PlayerPrefs.SetInt("be_mode_free", 0);
        gears.SetActive(true);
        cuurrent_finish = 0;
    
        
       Unhide_Controls();
		Resume();
        Destroy(GameObject.FindGameObjectWithTag("Check"));
       PlayerPrefs.Save();
        

		
		//-----------------------------------------------------------------------------------------------------------
        
        }
        
    }





   
    public void LIGHTING() { 

        // Passes the light toggle straight to the car controller on Player.
        Player.GetComponent<RCCCarControllerV2>().On_light();

    
    }



    //***************************************  ReturnMenu()  рестарт сцены  ***************************************
    public void	Menu(){
       
       // Loads scene index 0 and sets "Welcom" to 1. The panel changes after the call still run,
       // on this scene's objects.
       panel_nagrads.SetActive(false);
        Application.LoadLevel(0);
        PlayerPrefs.SetInt("Welcom", 1);
     fon_image[0].SetActive(false);
        fon_image[1].SetActive(false);
        fon_image[2].SetActive(false);
 
       
        
        Panels_[0].SetActive(false);
        Panels_[1].SetActive(false);
        Panels_[2].SetActive(false);
        Panels_[3].SetActive(false);
        Panels_[4].SetActive(false);
        Panels_[5].SetActive(false);
        Panels_[6].SetActive(false);

        Panels_[7].SetActive(false);

        
    }
    
    

    /// <summary>
    /// Replaces the time icon with the cone icon; Awake hid both.
    /// </summary>
    public void cone_im(){

        Time_icons.SetActive(false);
        Cone_image.SetActive(true);

    }








       
    /// <summary>
    /// Cycles Down_gear_current 0→1→0: the increment turns 0 into 1, or 1 into 2, which the wrap
    /// sets back to 0. State 1 shows on_gear, saves "D_gear" as 1 and calls D_gear_on, and state 0
    /// does the opposite. The wrap also writes 0, and the state-0 branch writes it again.
    /// </summary>
    public void Chenge_gear_down(){
	    
	
        Down_gear_current++;

        if (Down_gear_current > 1)
         {
			Down_gear_current = 0; 
			
			 PlayerPrefs.SetInt("D_gear", 0);
         }




 
	     if (Down_gear_current == 0)
         {

             on_gear.SetActive(false);
             off_gear.SetActive(true);
			 
			 PlayerPrefs.SetInt("D_gear", 0);
			 Player.GetComponent<RCCCarControllerV2>().D_gear_off();
         }



	    
         if (Down_gear_current == 1)
         {

             on_gear.SetActive(true);
             off_gear.SetActive(false);
			 PlayerPrefs.SetInt("D_gear", 1);
			 Player.GetComponent<RCCCarControllerV2>().D_gear_on();
         }



    }

    /// <summary>
    /// Enables time_ads and shows fon_image[2] with no panel active, hiding the clock, the markers
    /// and the reward panel. OK_finish turns time_ads off again.
    /// </summary>
    public void active_(){

		time_ads.enabled = true;
        Hide_Controls();
		
		gears.SetActive(false);
		
        
        Clock.SetActive(false);
		Point_inf.SetActive(false);
		
		
       
        
        panel_nagrads.SetActive(false);
        
        fon_image[0].SetActive(false);
        fon_image[1].SetActive(false);
        fon_image[2].SetActive(true);
 
       
        
        Panels_[0].SetActive(false);
        Panels_[1].SetActive(false);
        Panels_[2].SetActive(false);
        Panels_[3].SetActive(false);
        Panels_[4].SetActive(false);
        Panels_[5].SetActive(false);
        Panels_[6].SetActive(false);

        Panels_[7].SetActive(false);

	}  
    
   
}
