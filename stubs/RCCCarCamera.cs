// Stand-in for the car controller asset's chase camera: it holds the car it follows.
using UnityEngine;

public class RCCCarCamera : MonoBehaviour
{
    public Transform playerCar;
}
