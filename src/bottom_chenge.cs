using UnityEngine;
using UnityEngine.UI;

public class bottom_chenge : MonoBehaviour
{
    public bool buttom_bool;
    public GameObject buttom;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Flips the flag and the Outline follows it. buttom needs an Outline component.
    /// </summary>
    public void CHENGE()
    {
        buttom_bool = !buttom_bool;
        buttom.GetComponent<Outline>().enabled = buttom_bool;
    }
}
