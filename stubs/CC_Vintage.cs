// Stand-in for the camera colour effect: a component that is switched on and off; drawing the
// effect is the renderer's work.
using UnityEngine;

public class CC_Vintage : MonoBehaviour
{
}
