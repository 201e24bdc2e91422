// Stand-in for the car controller asset's camera switcher: the car it follows and the camera mode
// it is in, stepped by ChangeCamera. Moving the camera is the asset's and the renderer's work.
using UnityEngine;

public class RCCCamManager : MonoBehaviour
{
    public Transform target;
    public int cameraChangeCount;
    public int cameraMode;

    /// <summary>Steps to the next of the cameraChangeCount modes, back to the first after the last.</summary>
    public void ChangeCamera()
    {
        cameraMode++;
        if (cameraMode >= cameraChangeCount)
        {
            cameraMode = 0;
        }
    }
}
