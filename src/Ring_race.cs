/*
 * Steps the player through an ordered list of ring targets. Start hides every ring and opens the
 * first one. Each frame, Update enables the current ring: in mode 6 it is visible and the arrow is
 * aimed at it, and in mode 5 it stays hidden. At the last ring Update shows it along with the
 * finish mesh. Ring_point_destroy calls next to move on.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Ring_race : MonoBehaviour
{
    /// <summary>
    /// Every entry needs a Renderer and a BoxCollider.
    /// </summary>
    public Transform[] targget;
    public GameObject finish_mesh;
    public int game_mode;
    public int current_tarrget;
    public int all_levels_in_race;
    //For arrow
    public GameObject arrow_object;
    public GameObject arrow_mesh;
    private void Awake()
    {
        game_mode = PlayerPrefs.GetInt("mode");
    }
    // Start is called before the first frame update
    void Start()
    {
        arrow_object = GameObject.FindGameObjectWithTag("ARROW");
        arrow_mesh = GameObject.FindGameObjectWithTag("ARR_MESH");
        //Для гонки(суда)
        current_tarrget = 0;
        // All rings start hidden with their colliders off, and only the first is opened below.
        hide_all_point();
        if (game_mode == 5)
        {
            targget[0].GetComponent<Renderer>().enabled = false;
            targget[0].GetComponent<BoxCollider>().enabled = true;
        }
        if (game_mode == 6)
        {
            targget[0].GetComponent<Renderer>().enabled = true;
            targget[0].GetComponent<BoxCollider>().enabled = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
       
        // Rings already passed are not hidden again here; once current_tarrget equals
        // targget.Length, this block is skipped.
        if (current_tarrget < targget.Length)
        {

            //Для обычного круга
            if (game_mode == 6)
            {
                targget[current_tarrget].GetComponent<Renderer>().enabled = true;
                targget[current_tarrget].GetComponent<BoxCollider>().enabled = true;

                arrow_object.transform.LookAt(targget[current_tarrget]);
            }
            //Для гонки(суда)
            if (game_mode == 5)
            {
                targget[current_tarrget].GetComponent<Renderer>().enabled = false;
                targget[current_tarrget].GetComponent<BoxCollider>().enabled = true;
            }


        }
        // With three rings this fires at index 2, making the last ring visible even in mode 5.
        if (current_tarrget == targget.Length - 1)
        {
            targget[current_tarrget].GetComponent<Renderer>().enabled = true;
            targget[current_tarrget].GetComponent<BoxCollider>().enabled = true;
            finish_mesh.SetActive(true);
        }
    }

    public void next()
    {
        // Capped at targget.Length, so extra calls after the last ring leave the index there.
        if (current_tarrget < targget.Length)
        {
            current_tarrget += 1;
        }
    }

    public void hide_all_point()
    {
       // Hides every ring of the level, however many it holds.
       for (int i = 0; i < targget.Length; i++)
       {
           targget[i].GetComponent<Renderer>().enabled = false;
           targget[i].GetComponent<BoxCollider>().enabled = false;
       }

        finish_mesh.SetActive(false);
    }
}
