using UnityEngine;
using UnityEngine.UI;

public class Load_fast : MonoBehaviour
{
    public GameObject panel_load;
    // Start is called before the first frame update
    void Start()
    {
        // Panel starts hidden so it only appears once Load_scr runs; panel_load must be assigned.
        panel_load.SetActive(false);
    }

    public void Load_scr()
    {
        panel_load.SetActive(true);
    }
}
