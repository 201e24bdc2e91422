/*
 * Acts as one ring of a ring course: when an object tagged Player enters its trigger, it removes
 * itself and advances the Ring_race held in int_call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class Ring_point_destroy : MonoBehaviour
{
    /// <summary>
    /// Must carry a Ring_race component, which is read on each Player hit.
    /// </summary>
    public GameObject int_call;

    public int current_level_int;
    public int current_destroy_point;
    //point
    public GameObject ManegerGame;

    public int ring_its_trigger;
    // Start is called before the first frame update
    void Start()
    {
        ManegerGame = GameObject.FindGameObjectWithTag("GM");
    }

    // Update is called once per frame
    void Update()
    {
        
    }


    private void OnTriggerEnter(Collider other)
    {
        if (other.tag=="Player")
        {
           

            // Destroy takes effect at the end of the frame, so the calls below still run on this
            // object.
            Destroy(gameObject);
            int_call.GetComponent<Ring_race>().next();
            Debug.Log("-1");
            
           

            /////////Это код круг(суд)
            if (ring_its_trigger == 1)
            {
                // Rings marked with 1 also report to the GM-tagged Manager through add_ring.
                int_call.GetComponent<Ring_race>().next();
                Destroy(gameObject);
                ManegerGame.GetComponent<Manager>().add_ring();
                Debug.Log("круг");
            }
        }
    }
}
