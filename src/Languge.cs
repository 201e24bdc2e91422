/*
 * Translates the menu, options, modes, garage and loading labels between English and Russian by
 * overwriting the text of Text components assigned in the Inspector. Start applies the language
 * index saved under the "lang" key. Set_lang switches to the other language and saves the choice.
 * Each language setter assigns every Text field of the class, and two GameObjects are switched on
 * and off so that only the selected language's marker shows. An unassigned Text field throws on
 * its assignment, and every label after it keeps its old text.
 */
using UnityEngine;
using UnityEngine.UI;
public class Languge : MonoBehaviour {

	/// <summary>
	/// Language index: 0 is English and 1 is Russian. Start only applies a saved 0 or 1. For any
	/// other saved value the labels and both marker objects are left as they were, until Set_lang
	/// wraps the index back into range.
	/// </summary>
	public int cur_lang;
	public int maxLang;
	/// <summary>
	/// Marker objects for the current language. After 0 or 1 is applied, exactly one of them is
	/// active.
	/// </summary>
	public GameObject english;
	public GameObject RUSSIA;

	/// <summary>
	/// Menu labels filled in by Set_English and Set_Russian. Adding a label means assigning it in
	/// both setters, or it keeps the other language's text after a switch.
	/// </summary>
	public Text Play_text;
	public Text Modes_text;
	public Text Garage_text;
	public Text Options_text;
	public Text Exit_text;
	public Text Name_Text;
	public Text others_canvas_text;
	public Text Exit_yes_text;
	public Text Exit_no_text;
	public Text Warrning_exit_text;


	public Text Parking_text;
	public Text Trial_text;
	public Text Ring_text;
	public Text Sprint_text;
	public Text Crash_text;
	public Text Checkpoint_text;
	public Text Navi_text;
	public Text Saper_text;
	public Text Buttom_back_modes_text;


	public Text Parking_info_text;
	public Text Trial_info_text;
	public Text Ring_info_text;
	public Text Sprint_info_text;
	public Text Crash_info_text;
	public Text Checkpoint_info_text;
	public Text Navi_info_text;
	public Text Saper_info_text;
	public Text Buttom_back_modes_info_text;


	public Text Sound_text;
	public Text Graphics_text;
	public Text Controls_text;
	public Text Game_text;
	public Text Buttom_back_options_text;


	public Text Sound_title_text;
	public Text On_sound_buttom_text;
	public Text Off_sound_buttom_text;

	public Text Music_title_text;
	public Text On_music_buttom_text;
	public Text Off_music_buttom_text;


	public Text Resolution_title_text;

	public Text Quality_title_text;
	public Text Fast_text;
	public Text Low_text;
	public Text Nice_text;
	public Text Epic_text;

	public Text Fx_title_text;
	public Text Color_fx_on_text;
	public Text Color_fx_off_text;

	public Text Anis_title;
	public Text anis_dis;
	public Text anis_on;
	public Text anis_force;

	public Text Shadow_title_text;
	public Text sh_on_text;
	public Text sh_off_text;

	public Text Lang_title_text;
	public Text Game_lang_text;

	public Text Control_title_text;
	public Text Axis_text;
	public Text Stirr_text;
	public Text Arrow_text;
	public Text key_title;
	public Text key_config;


    public Text Save_game_title_text;
    public Text Dalete_text;
 
    public Text Yes_del_save_game_text;
    public Text No_del_save_game_text;
    public Text Warrning_save_del_text;


    public Text Save_config_title_text;
    public Text Delete_config_text;
 
    public Text Yes_del_config_text;
    public Text No_del_config_text;
    public Text Warrning_config_del_text;

	/// <summary>
	/// /GARAGE
	/// </summary>
    public Text Color_body_text;
    public Text Rims_text;
    public Text Tuning_text;
    public Text Camo_text;
    public Text Buttom_back_garage_text;






  public Text Load_text;
   public Text others_back_text;
  public Text others_title_text;

	// Use this for initialization
	void Start () {

		 // A missing "lang" key reads as 0, so a first launch shows English. Start does not write
		 // the key back; only Set_lang saves a choice.
		 cur_lang=PlayerPrefs.GetInt("lang");
		
           // These are two separate ifs rather than an else, so an index outside 0 and 1 matches
           // neither branch.
           if(cur_lang==0)
     {  Set_English();
        english.SetActive(true);
        RUSSIA.SetActive(false);
     }
     if(cur_lang==1)
     {Set_Russian();
        english.SetActive(false);
        RUSSIA.SetActive(true);
     }

		
	}
	
	 /// <summary>
	 /// Advances the index and wraps it to 0 once it passes 1, so repeated calls alternate between
	 /// the languages. For example, 1 goes to 2, which wraps to 0 and gives English. An
	 /// out-of-range saved value such as 5 also becomes 0 on the first call.
	 /// </summary>
	 public void Set_lang(){
                cur_lang++;
            if(cur_lang>1)
              {
                  cur_lang= 0;

                  
              }
    
               if(cur_lang==0)
     {Set_English();
        english.SetActive(true);
        RUSSIA.SetActive(false);
        // The save happens only after the labels are set, so an exception in Set_English leaves
        // the earlier stored language in place.
        PlayerPrefs.SetInt("lang",0);
     }
     if(cur_lang==1)
     {Set_Russian();
        english.SetActive(false);
        RUSSIA.SetActive(true);
       PlayerPrefs.SetInt("lang",1);
     }

           }
	
/// <summary>
/// Writes the English strings into every label field. The order of the assignments does not matter
/// unless one reference is missing. In that case the fields before it are already in English and
/// the fields after it still show the previous language.
/// </summary>
public void Set_English(){
        
             Color_body_text.text ="color";
            Rims_text.text ="rims";
            Tuning_text.text ="body";
            Camo_text.text ="camo";
            Buttom_back_garage_text.text ="back";

            Save_game_title_text.text ="save game";
            Dalete_text.text ="remove save";
 
            Yes_del_save_game_text.text ="yes";
            No_del_save_game_text.text ="no";
            Warrning_save_del_text.text ="Are you sure you want to remove saving? All progress will be deleted";
            Save_config_title_text.text ="reset settings";
            Delete_config_text.text ="default settings";
 
            Yes_del_config_text.text ="yes";
            No_del_config_text.text ="no";
            Warrning_config_del_text.text ="Do you want to set default values?";
			      Lang_title_text.text ="language";
      Game_lang_text.text ="English";
            Control_title_text.text ="control";


      Axis_text.text ="axis";
	Stirr_text.text ="steering";
	Arrow_text.text ="arrow";
	key_title.text ="game buttom";
	// The control bindings are one string separated by runs of spaces rather than line breaks. How
	// the lines split therefore depends on the Text component's width and wrapping. Changing a
	// binding means editing both language versions.
	key_config.text ="W/up arrow - forward         S/down arrow - back              A/left arrow-left                       D/right arrow - right                            Space - handbrake                            ESC - pause mode                                    G - high/low gear                                   C- chenge camera                            R - reset car ";


             Resolution_title_text.text ="screen resolution";
            Quality_title_text.text ="level of quality";
            Fast_text.text ="fast";
            
            Low_text.text ="low";
            Nice_text.text ="nice";
            Epic_text.text ="epic";

            Fx_title_text.text ="color filter";
            Color_fx_on_text.text ="on";
            Color_fx_off_text.text ="off";

            Shadow_title_text.text ="shadow";
            sh_on_text.text ="on";
            sh_off_text.text ="off";

			  Anis_title.text ="Anisotropic Filtering";
       anis_dis.text ="off";
    anis_on.text ="on";
     anis_force.text ="max";

            Sound_title_text.text ="sounds";
            On_sound_buttom_text.text ="on";
            Off_sound_buttom_text.text ="off";

            Music_title_text.text ="radio";
            On_music_buttom_text.text ="on";
            Off_music_buttom_text.text ="off";



        
        
        Sound_text.text ="sound";
        Graphics_text.text ="graphics";
        Controls_text.text ="control";
        Game_text.text ="game";
        Buttom_back_options_text.text ="back";


        // The mode info labels here get short names, while Set_Russian gives some of them longer
        // descriptions. A switch replaces each one whole with that language's text.
        Parking_info_text.text ="beginners";
        Trial_info_text.text ="trial";
        Ring_info_text.text ="circle";
        Sprint_info_text.text ="sprint";
        Crash_info_text.text ="destroyer";
        Checkpoint_info_text.text ="points";
        Navi_info_text.text ="gps";
        Saper_info_text.text ="mine sweeper";
        Buttom_back_modes_info_text.text ="back";

        Play_text.text ="play";
        Modes_text.text ="modes";
        Garage_text.text ="garage";
        Options_text.text ="options";
        Exit_text.text ="exit";
           Exit_yes_text.text ="no";
            Exit_no_text.text ="yes";
         Warrning_exit_text.text ="Exit game?";

        Parking_text.text ="beginners";
        Trial_text.text ="trial";
        Ring_text.text ="circle";
        Sprint_text.text ="sprint";
        Crash_text.text ="destroyer";
        Checkpoint_text.text ="checkpoints";
        Navi_text.text ="gps";
        Saper_text.text ="minesweeper";
        Buttom_back_modes_text.text ="back";

        Load_text.text ="Loading///";


        // The game title is set here too, so the English and Russian names each appear only while
        // their language is active.
        Name_Text.text ="RUSSIAN EXTREM OFFROAD  HD";
        others_back_text.text ="back";
        others_canvas_text.text ="more game";
        others_title_text.text ="I like these games ";
        

        

		


		
	}
	

	
	/// <summary>
	/// Mirrors Set_English field for field with Russian strings. Keeping the same set of fields in
	/// both setters makes sure that a switch leaves no label in the previous language.
	/// </summary>
	public void Set_Russian(){
		             Color_body_text.text ="краска";
            Rims_text.text ="диски";
            Tuning_text.text ="кузов";
            Camo_text.text ="камо";
            Buttom_back_garage_text.text ="назад";

               Save_game_title_text.text ="сохранения";
            Dalete_text.text ="удалить сохранения";
 
            Yes_del_save_game_text.text ="да";
            No_del_save_game_text.text ="нет";
            Warrning_save_del_text.text ="Вы действительно хотите удалить сохранения? Весь прогресс будет удален!";
            Save_config_title_text.text ="сброс настроек";
            Delete_config_text.text ="по умолчанию";
 
            Yes_del_config_text.text ="да";
            No_del_config_text.text ="нет";
            Warrning_config_del_text.text ="Вы действительно хотите установить значения по умолчанию?";
			      Lang_title_text.text ="язык";
      Game_lang_text.text ="Русский";
            Control_title_text.text ="управление";


      Axis_text.text ="оси";
Stirr_text.text ="руль";
Arrow_text.text ="стрелки";
key_title.text ="кнопки";
// This is the Russian counterpart of the English binding list and uses the same space-run layout,
// so its lines also break according to the Text component's width.
key_config.text ="W/стрелка верх - вперед               S/стрелка вниз - назад                        A/стрелка влево - влево                                  D/стрелка вправо - вправо                                               Space - ручник                                        ESC - пауза                                                 G - пониженная передача                                       C- камера                                                           R - Эвакуатор";


             Resolution_title_text.text ="разрешение";
            Quality_title_text.text ="уровень качества";
            Fast_text.text ="низкий";
            
            Low_text.text ="сред";
            Nice_text.text ="выс";
            Epic_text.text ="эпос";

            Fx_title_text.text ="цветовой фильтр";
            Color_fx_on_text.text ="вкл";
            Color_fx_off_text.text ="выкл";

            Shadow_title_text.text ="тени";
            sh_on_text.text ="вкл";
            sh_off_text.text ="выкл";


			 Anis_title.text ="Анизотропная фильтрация";
       anis_dis.text ="выкл";
    anis_on.text ="вкл";
     anis_force.text ="вся";

            Sound_title_text.text ="звуки";
            On_sound_buttom_text.text ="вкл";
            Off_sound_buttom_text.text ="выкл";

            Music_title_text.text ="радио";
            On_music_buttom_text.text ="вкл";
            Off_music_buttom_text.text ="выкл";



        
        
        Sound_text.text ="звук";
        Graphics_text.text ="графика";
        Controls_text.text ="управление";
        Game_text.text ="игра";
        Buttom_back_options_text.text ="назад";

        Parking_text.text ="учебка";
        Trial_text.text ="триал";
        Ring_text.text ="круг";
        Sprint_text.text ="спринт";
        Crash_text.text ="разрушитель";
        Checkpoint_text.text ="точки";
        Navi_text.text ="поиск";
        Saper_text.text ="сапер";
        Buttom_back_modes_text.text ="назад";

        Play_text.text ="играть";
        Modes_text.text ="режимы";
        Garage_text.text ="гараж";
        Options_text.text ="опции";
        Exit_text.text ="выход";
           Exit_yes_text.text ="нет";
            Exit_no_text.text ="да";
         Warrning_exit_text.text ="Выйти из игры?";
         
        Parking_info_text.text ="учебка";
        Trial_info_text.text ="триал";
        Ring_info_text.text ="круг";
        Sprint_info_text.text ="спринт";
        Crash_info_text.text ="разрушитель";
        Checkpoint_info_text.text ="контрольные точки";
        // This info label carries a full sentence instead of a short name, so its Text component
        // needs room for wrapped text in Russian.
        Navi_info_text.text ="поиск - найдите все флаги расскидыные по уровню за отведенное время";
        Saper_info_text.text ="сапер - ";
        Buttom_back_modes_info_text.text ="назад";

        Load_text.text ="загрузка///";

       
       // Assigned in both setters, so the title follows the language currently selected.
       Name_Text.text ="РУССКОЕ ЭКСТИМАЛЬНОЕ БЕЗДОРОЖЬЕ";
        others_back_text.text ="назад";
        others_canvas_text.text ="еще игры";
        others_title_text.text ="мне понравились эти игры";
            

        

        

		 

		                    
        
	}
}
