// Stand-in for the car controller asset's controller component: it keeps the state that src/ sets
// (control, engine, engine sound, lights, low gear). The asset drives the car's physics; that is
// not rebuilt here.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour
{
    public bool canControl = true;
    public bool mobileController;
    public bool engine_on;
    public bool car_sound;
    public bool lights_on;
    public bool low_gear;

    /// <summary>Stops a running engine, starts a stopped one.</summary>
    public void KillOrStartEngine()
    {
        engine_on = !engine_on;
    }

    public void sound_car_on()
    {
        car_sound = true;
    }

    public void sound_car_off()
    {
        car_sound = false;
    }

    /// <summary>Switches the lights on when off, off when on.</summary>
    public void On_light()
    {
        lights_on = !lights_on;
    }

    public void D_gear_on()
    {
        low_gear = true;
    }

    public void D_gear_off()
    {
        low_gear = false;
    }
}
