using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Race clock: counts the level's time ("minuts" and "secunds", saved when the level or race is
/// chosen) down while enabled and shows what is left as "MM : SS". At zero it calls GameOver on the
/// Manager of the object tagged GM, once. Paused play does not count, since deltaTime is 0 then.
/// </summary>
public class Timer : MonoBehaviour
{
    public Text timer_text;
    public float time_left;
    public GameObject ManegerGame;

    void Start()
    {
        ManegerGame = GameObject.FindGameObjectWithTag("GM");
        Set_time();
    }

    void Update()
    {
        // Only the step that reaches zero calls GameOver; the clock then stays at zero.
        if (time_left > 0)
        {
            time_left -= Time.deltaTime;
            if (time_left <= 0)
            {
                time_left = 0;
                ManegerGame.GetComponent<Manager>().GameOver();
            }
        }
        timer_text.text = ((int)time_left / 60).ToString("00") + " : " + ((int)time_left % 60).ToString("00");
    }

    /// <summary>
    /// Each timed mode starts the count anew from the saved time when control is handed over.
    /// </summary>
    public void Crash_cur()
    {
        Set_time();
    }

    public void Check_cur()
    {
        Set_time();
    }

    public void Trial_cur()
    {
        Set_time();
    }

    public void Ring_cur()
    {
        Set_time();
    }

    void Set_time()
    {
        time_left = PlayerPrefs.GetFloat("minuts") * 60 + PlayerPrefs.GetFloat("secunds");
    }
}
