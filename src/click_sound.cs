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
    /// Has no body, so the source and clips assigned to it are never played.
    /// </summary>
    public void Click_sou()
    {
        
    }
}
