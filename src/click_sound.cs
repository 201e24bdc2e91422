using UnityEngine;

public class click_sound : MonoBehaviour
{
    public AudioSource click_source;
    public AudioClip[] click_clips;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    /// <summary>
    /// Plays one of click_clips on click_source, picked at random as Menu.Awake picks its music.
    /// </summary>
    public void Click_sou()
    {
        click_source.clip = click_clips[Random.Range(0, click_clips.Length)];
        click_source.Play();
    }
}
