/*
 * A collectible that hides itself once its BONUS_ key is set; when a Player-tagged collider
 * touches it, it notifies the GM object's Manager, hides itself and records both the pickup and an
 * unlock key.
 */
using UnityEngine;

public class bonus : MonoBehaviour
{
    public int Status_bonus;
    public int id_bounce;
    public int colr_nomber;
    public GameObject ManegerGame;
    // Start is called before the first frame update
    void Start()
    {
        // A missing key reads as 0, so the bonus shows; values other than 0 or 1 leave it as
        // placed.
        Status_bonus = PlayerPrefs.GetInt("BONUS_" + id_bounce);
        if (Status_bonus == 0)
        {
            gameObject.SetActive(true);
        }
        if (Status_bonus == 1)
        {
            gameObject.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            ManegerGame = GameObject.FindGameObjectWithTag("GM");
            ManegerGame.GetComponent<Manager>().View_nag();
            gameObject.SetActive(false);
            PlayerPrefs.SetInt("BONUS_" + id_bounce, 1);
            // colr_nomber picks the unlock key that Tuning reads; for example 203 writes car_203,
            // which unlocks rim entry 3 on Tuning's next Start.
            PlayerPrefs.SetInt("car_" + colr_nomber, 1);
        }
    }
   
}
