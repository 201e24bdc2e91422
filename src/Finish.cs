/*
 * Records level progress when the player's car reaches the finish trigger. Awake reads the current
 * and next level IDs and their saved statuses from PlayerPrefs and finds the game manager and
 * camera by tag. Start then finds the car by tag. When an object tagged Player enters the trigger,
 * the script hides the finish object, stops the car sound, stores status 2 for the current level,
 * sets the next level's status, and only then calls the manager's Finish_game.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
 
 
 



public class Finish : MonoBehaviour {

	public GameObject ManegerGame;


	public GameObject finish;
	public GameObject PlayerCar;
	public float cur_speed;
	public int in_trigger;
	public int Crashing;

	 public int now_level;
	 public int now_mode;
	 public int prinel_ID;
	 public int next_ID;
	 public int status_now_id;
	 public int status_next_id;
	  
	 public int boooleans;

	 public float speedpl;
	  public int test_open_level;
	  public GameObject m_ca;

	 void Awake () {
		 //нужные переменные на старте 
		 now_level=PlayerPrefs.GetInt("nomber_level");
		  now_mode=PlayerPrefs.GetInt("mode");
		  prinel_ID=PlayerPrefs.GetInt("ID");
		  next_ID=PlayerPrefs.GetInt("nextID");

		  // These statuses are read once, here. The trigger decides the next level's new status
		  // from this snapshot, so a later change to that key during the same scene is not seen.
		  status_now_id =PlayerPrefs.GetInt("level_"+prinel_ID);
		  status_next_id =PlayerPrefs.GetInt("level_"+next_ID);
		  Debug.Log("finish/awake/now_ID"+prinel_ID);
		  Debug.Log("finish/awake/next_ID"+next_ID);
		  Debug.Log("finish/awake/status_now"+status_now_id);
		  Debug.Log("finish/awake/status_next"+status_next_id);

		 ManegerGame=GameObject.FindGameObjectWithTag("GM");

		  m_ca=GameObject.FindGameObjectWithTag("MainCamera");
		 
		
	}
	// Use this for initialization
	void Start () {
		 PlayerCar=GameObject.FindGameObjectWithTag("Player");

		in_trigger=0;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		 
	}

	 
void OnTriggerEnter(Collider other)
	{
		 
		 if(other.tag=="Player")
        {
			in_trigger=1;
		    finish.SetActive(false);
			// PlayerCar is only assigned in Start, so this relies on a Player-tagged object having
			// existed when Start ran.
			PlayerCar.GetComponent<RCCCarControllerV2>().sound_car_off();



             PlayerPrefs.SetInt("level_"+prinel_ID,2); 
				status_now_id =PlayerPrefs.GetInt("level_"+prinel_ID);
             // For example, a saved next status of 0 or 1 is written as 1, and 2 is written back
             // as 2. Any other value leaves that key as it was.
             if(status_next_id==0){
                                  PlayerPrefs.SetInt("level_"+next_ID,1);
                                   

                             }
            if(status_next_id==1){
                                 PlayerPrefs.SetInt("level_"+next_ID,1);
                           
                             }    
 if(status_next_id==2){
                                  PlayerPrefs.SetInt("level_"+next_ID,2);
                                  

                             }                           
    status_next_id =PlayerPrefs.GetInt("level_"+next_ID);
  Debug.Log("Fin_trigger_say/ Status_now_is_:  "+status_now_id);
Debug.Log("Fin_trigger_say/ Status_next_is_:  "+status_next_id);
         ManegerGame.GetComponent<Manager>().Finish_game();
		}
		
	}

	
	public void Mode_parking(){

	}

	public void Mode_point(){

	}



    public void Mode_key(){

    }

    public void Mode_king(){

    }
}
