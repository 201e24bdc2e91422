using UnityEngine;
using UnityEngine.UI;

public class Restart : MonoBehaviour {

	public GameObject conus;
	public float mercanie;
	public int ColorChange;

	// Use this for initialization
	void Start () {
		mercanie = 0.0f; 
		ColorChange = 0;
		conus.GetComponent<Renderer>().material.color =  Color.white;

	}

	// Update is called once per frame
	void Update () {

		// Crash only sets this flag; the Animator is enabled in a later Update, then every frame.
		if (ColorChange == 1) {
			conus.GetComponent<Animator>().enabled = true;
		}


	}

	public void Crash()
	{
		ColorChange = 1;
		Debug.Log ("Crash=true");
	}
}
