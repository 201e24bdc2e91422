/*
 * Runs a selection screen of twenty-four car paint or vinyl slots, where one index ties together a
 * marker object in out_color, a texture in car_vinil, an object in unlock and one in locking.
 * Start reads the saved choice from the "car_color" PlayerPrefs key into cur_car and applies it
 * through previev_car. It then shows slots 1 to 23 as unlocked when their "car_N" key holds 1;
 * slot 0 is always shown unlocked. Each public Set_ method saves its index under "car_color", puts
 * the matching texture on the car_sofi material and, through Hide_all_out_color, leaves only its
 * own marker visible. OPen_all_color marks slots 1 to 23 unlocked in memory and in PlayerPrefs,
 * and Set_stok_all goes back to slot 0.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every index from 0 to 23 is hard-coded in the methods below, so out_color, car_vinil, unlock and
/// locking must each have at least 24 elements. status_car must have at least 24 as well, or Start
/// and OPen_all_color throw IndexOutOfRangeException partway through.
/// </summary>
public class colorSerCar : MonoBehaviour
{

    /// <summary>
    /// For slot i, Start activates unlock[i] when the slot's saved flag is 1. Slot 0 is activated
    /// on every Start, whatever is saved.
    /// </summary>
    public GameObject[]  unlock;
    /// <summary>
    /// Shown as the opposite of unlock: for slot i, locking[i] is deactivated only when unlock[i]
    /// is activated. Start never switches either object the other way, so a slot that is not
    /// unlocked keeps whatever active state the scene gave these objects.
    /// </summary>
    public  GameObject[] locking;

    /// <summary>
    /// Holds one marker object per slot. Every Set_ method hides all 24 and then activates the one
    /// at its own index, so after any Set_ call exactly one marker is active.
    /// </summary>
    public GameObject[] out_color;
 

    /// <summary>
    /// Texture for each slot, indexed the same way as out_color and the "car_color" value. For
    /// example, Set_car_Red stores 3 and assigns car_vinil[3].
    /// </summary>
    public Texture[] car_vinil;
    /// <summary>
    /// Target of every texture change in this class. The Set_ methods replace this material's
    /// mainTexture directly, so every renderer that shares this material shows the new texture.
    /// </summary>
    public Material car_sofi;
    public Texture[] sofi;
    // для машин
    public Material body_sofi;
    /// <summary>
    /// Holds the value read from "car_color" in Start and is only read by previev_car. The Set_
    /// methods save a new index to PlayerPrefs but do not update this field. Calling previev_car
    /// after a later pick therefore reapplies the Start-time value.
    /// </summary>
    public int cur_car;
    /// <summary>
    /// Holds unlock flags by slot, where 1 means unlocked. Start fills indexes 1 to 23 from the
    /// keys "car_1" to "car_23". PlayerPrefs.GetInt returns 0 for a key that was never written, so
    /// a fresh install starts with every slot but 0 locked. Index 0 is never read or written here.
    /// </summary>
    public int[] status_car;

    // Use this for initialization
   void Start()
    {
        // On first run "car_color" does not exist, so GetInt returns 0 and previev_car selects
        // slot 0. A stored value outside 0 to 23 matches no branch in previev_car, so no texture
        // or marker is changed.
        cur_car = PlayerPrefs.GetInt("car_color");
        // The saved choice is applied before the unlock checks run, so the texture and marker are
        // set even for a slot whose lock objects are still showing.
        previev_car();
        // Slot 0 skips the PlayerPrefs check and is always unlocked. It is also the slot that
        // Set_stok_all falls back to.
        unlock[0].SetActive(true);
        locking[0].SetActive(false);
       
        // второй
        status_car[1] = PlayerPrefs.GetInt("car_1");
        // Only the exact value 1 unlocks a slot; 0, 2 or a negative value leaves the scene's lock
        // objects as they are. The same test repeats for each later slot. For slot N, the key is
        // "car_N", and the array index is N, not N+1.
        if (status_car[1] == 1) {
            unlock[1].SetActive(true);
            locking[1].SetActive(false);
        }

        // третий 
        status_car[2] = PlayerPrefs.GetInt("car_2");
        // Same pattern as slot 1: the key "car_2" feeds index 2 of status_car, unlock and locking.
        if (status_car[2] == 1) {
            unlock[2].SetActive(true);
            locking[2].SetActive(false);
        }

        // четвертый
        status_car[3] = PlayerPrefs.GetInt("car_3");
        if (status_car[3] == 1) {
            unlock[3].SetActive(true);
            locking[3].SetActive(false);
        }

        // пятый 
        status_car[4] = PlayerPrefs.GetInt("car_4");
        // Slot 4 reads "car_4". The comment labels count from one ("fifth") while the array
        // indexes count from zero.
        if (status_car[4] == 1) {
            unlock[4].SetActive(true);
            locking[4].SetActive(false);
        }
        // шестой 
        status_car[5] = PlayerPrefs.GetInt("car_5");
        if (status_car[5] == 1) {
            unlock[5].SetActive(true);
            locking[5].SetActive(false);
        }
        // седьмой
        status_car[6] = PlayerPrefs.GetInt("car_6");
        if (status_car[6] == 1) {
            unlock[6].SetActive(true);
            locking[6].SetActive(false);
        }
         // восьмой
        status_car[7] = PlayerPrefs.GetInt("car_7");
        if (status_car[7] == 1) {
            unlock[7].SetActive(true);
             locking[7].SetActive(false);
        }
        // девятый
        status_car[8] = PlayerPrefs.GetInt("car_8");
        if (status_car[8] == 1) {
            unlock[8].SetActive(true);
            locking[8].SetActive(false);
        }
         // десятый
        status_car[9] = PlayerPrefs.GetInt("car_9");
        if (status_car[9] == 1) {
            unlock[9].SetActive(true);
            locking[9].SetActive(false);
        }

        // 11
        status_car[10] = PlayerPrefs.GetInt("car_10");
        // From here on the comment labels are plain numbers one higher than the index. The label
        // 11 goes with index 10 and the key "car_10".
        if (status_car[10] == 1)
        {
            unlock[10].SetActive(true);
            locking[10].SetActive(false);
        }
        // 12
        status_car[11] = PlayerPrefs.GetInt("car_11");
        if (status_car[11] == 1)
        {
            unlock[11].SetActive(true);
            locking[11].SetActive(false);
        }

        // 13
        status_car[12] = PlayerPrefs.GetInt("car_12");
        if (status_car[12] == 1)
        {
            unlock[12].SetActive(true);
            locking[12].SetActive(false);
        }

        // 14
        status_car[13] = PlayerPrefs.GetInt("car_13");
        if (status_car[13] == 1)
        {
            unlock[13].SetActive(true);
            locking[13].SetActive(false);
        }
        // 15
        status_car[14] = PlayerPrefs.GetInt("car_14");
        // Slot 14 follows the same rule: "car_14" must equal 1 for unlock[14] to show and
        // locking[14] to hide.
        if (status_car[14] == 1)
        {
            unlock[14].SetActive(true);
            locking[14].SetActive(false);
        }
          // 16
        status_car[15] = PlayerPrefs.GetInt("car_15");
        if (status_car[15] == 1)
        {
            unlock[15].SetActive(true);
            locking[15].SetActive(false);
        }

         // 17
        status_car[16] = PlayerPrefs.GetInt("car_16");
        if (status_car[16] == 1)
        {
            unlock[16].SetActive(true);
            locking[16].SetActive(false);
        }

        // 18
        status_car[17] = PlayerPrefs.GetInt("car_17");
        if (status_car[17] == 1)
        {
            unlock[17].SetActive(true);
            locking[17].SetActive(false);
        }

        // 19
        status_car[18] = PlayerPrefs.GetInt("car_18");
        if (status_car[18] == 1)
        {
            unlock[18].SetActive(true);
            locking[18].SetActive(false);
        }

        // 20
        status_car[19] = PlayerPrefs.GetInt("car_19");
        if (status_car[19] == 1)
        {
            unlock[19].SetActive(true);
            locking[19].SetActive(false);
        }

        // 21
        status_car[20] = PlayerPrefs.GetInt("car_20");
        // Slot 20 reads "car_20". Its true branch changes the same two objects as every other
        // slot, and nothing in it depends on the previous slots.
        if (status_car[20] == 1)
        {
            unlock[20].SetActive(true);
            locking[20].SetActive(false);
        }

        // 22
        status_car[21] = PlayerPrefs.GetInt("car_21");
        if (status_car[21] == 1)
        {
            unlock[21].SetActive(true);
            locking[21].SetActive(false);
        }


        // 23
        status_car[22] = PlayerPrefs.GetInt("car_22");
        if (status_car[22] == 1)
        {
            unlock[22].SetActive(true);
            locking[22].SetActive(false);
        }


        // 24
        status_car[23] = PlayerPrefs.GetInt("car_23");
        // This is the last unlock check. Index 23 matches the highest index used by out_color,
        // car_vinil and the Set_camo_lume method, so all 24 slots are covered.
        if (status_car[23] == 1)
        {
            unlock[23].SetActive(true);
            locking[23].SetActive(false);
        }
    }
	
	// Update is called once per frame
	void Update ()
    {
		
	}

    /// <summary>
    /// Selects slot 0. It writes 0 to "car_color", assigns car_vinil[0] to car_sofi and leaves only
    /// out_color[0] active. previev_car calls it for a saved value of 0, and Set_stok_all calls it
    /// as the reset. PlayerPrefs holds the write in memory, and Unity writes it to storage on a
    /// normal application quit or an explicit PlayerPrefs.Save.
    /// </summary>
    public void Set_car_defuse()
    {
        // The index is saved before the visuals change, so Start restores this slot on the next
        // load even if a later line throws.
        PlayerPrefs.SetInt("car_color", 0);
        // Assigning mainTexture on the material updates every object that renders with car_sofi in
        // the same frame, with no per-renderer work.
        car_sofi.mainTexture = car_vinil[0];

        // Hiding every marker first is what keeps the marker set down to a single active entry.
        // Without this call, markers from earlier picks would stay active alongside the new one.
        Hide_all_out_color();
        // This activation comes after the hide, so it always ends up active; in the reverse order
        // the hide would turn it off again.
        out_color[0].SetActive(true);
    }

    /// <summary>
    /// Selects slot 1 and follows the slot 0 steps. It saves 1, assigns car_vinil[1] and activates
    /// only out_color[1]. previev_car reaches it when cur_car is 1.
    /// </summary>
    public void Set_car_White()
    {
        PlayerPrefs.SetInt("car_color", 1);
        car_sofi.mainTexture = car_vinil[1];

        Hide_all_out_color();
        out_color[1].SetActive(true);
    }

    /// <summary>
    /// Selects slot 2: it saves 2 under "car_color", assigns car_vinil[2] and leaves out_color[2]
    /// as the single active marker.
    /// </summary>
    public void Set_car_Black()
    {
        PlayerPrefs.SetInt("car_color", 2);
        car_sofi.mainTexture = car_vinil[2];

        Hide_all_out_color();
        out_color[2].SetActive(true);
    }

    /// <summary>
    /// Selects slot 3. For example, after this call GetInt("car_color") returns 3, so the next
    /// Start runs the cur_car == 3 branch of previev_car and calls this method again.
    /// </summary>
    public void Set_car_Red()
    {
        PlayerPrefs.SetInt("car_color", 3);
        car_sofi.mainTexture = car_vinil[3];

        Hide_all_out_color();
        out_color[3].SetActive(true);
    }

    /// <summary>
    /// Selects slot 4. It saves 4, assigns car_vinil[4] and activates out_color[4]. It does not
    /// check status_car[4], so the call succeeds whether or not the slot is unlocked.
    /// </summary>
    public void Set_car_BLUE()
    {
        PlayerPrefs.SetInt("car_color", 4);
        car_sofi.mainTexture = car_vinil[4];

        Hide_all_out_color();
        out_color[4].SetActive(true);
    }

    /// <summary>
    /// Selects slot 5 with the same three steps: save 5, swap the texture to car_vinil[5] and show
    /// only out_color[5].
    /// </summary>
    public void Set_car_green()
    {
        PlayerPrefs.SetInt("car_color", 5);
        car_sofi.mainTexture = car_vinil[5];

        Hide_all_out_color();
        out_color[5].SetActive(true);
    }

    /// <summary>
    /// Selects slot 6: it stores 6, shows car_vinil[6] on car_sofi and activates out_color[6] after
    /// hiding the rest.
    /// </summary>
    public void Set_car_Yellow()
    {
        PlayerPrefs.SetInt("car_color", 6);
        car_sofi.mainTexture = car_vinil[6];

        Hide_all_out_color();
        out_color[6].SetActive(true);
    }

    /// <summary>
    /// Selects slot 7: it stores 7, assigns car_vinil[7] and activates out_color[7]. previev_car
    /// calls it for a saved value of 7.
    /// </summary>
    public void Set_car_GAY()
    {
        PlayerPrefs.SetInt("car_color", 7);
        car_sofi.mainTexture = car_vinil[7];

        Hide_all_out_color();
        out_color[7].SetActive(true);
    }

    /// <summary>
    /// Selects slot 8. It saves 8 and assigns car_vinil[8]; Hide_all_out_color then leaves
    /// out_color[8] as the only visible marker.
    /// </summary>
    public void Set_car_pink()
    {
        PlayerPrefs.SetInt("car_color", 8);
        car_sofi.mainTexture = car_vinil[8];

        Hide_all_out_color();
        out_color[8].SetActive(true);
    }

    /// <summary>
    /// Selects slot 9. It stores 9, assigns car_vinil[9] and activates out_color[9] after the full
    /// hide.
    /// </summary>
    public void Set_car_Orange()
    {
        PlayerPrefs.SetInt("car_color", 9);
        car_sofi.mainTexture = car_vinil[9];

        Hide_all_out_color();
        out_color[9].SetActive(true);
    }

    /// <summary>
    /// Selects slot 10. This is the first index past the ten slots that Start labels with words,
    /// and it uses the key "car_10" for its unlock flag.
    /// </summary>
    public void Set_car_Fiolet()
    {
        PlayerPrefs.SetInt("car_color", 10);
        car_sofi.mainTexture = car_vinil[10];

        Hide_all_out_color();
        out_color[10].SetActive(true);
    }

    /// <summary>
    /// Selects slot 11: it saves 11, assigns car_vinil[11] and activates out_color[11]. This is the
    /// last method in the Set_car_ group; the Set_camo_ group continues the same indexes from 12.
    /// </summary>
    public void Set_car_LUME()
    {
        PlayerPrefs.SetInt("car_color", 11);
        car_sofi.mainTexture = car_vinil[11];

        Hide_all_out_color();
        out_color[11].SetActive(true);
    }

    /// <summary>
    /// Selects slot 12, the first of the Set_camo_ methods. It works like the Set_car_ methods: it
    /// saves 12, assigns car_vinil[12] and shows only out_color[12].
    /// </summary>
    public void Set_camo_gray()
    {
        PlayerPrefs.SetInt("car_color", 12);
        car_sofi.mainTexture = car_vinil[12];

        Hide_all_out_color();
        out_color[12].SetActive(true);
    }

    /// <summary>
    /// Selects slot 13: it stores 13 under "car_color", assigns car_vinil[13] and activates
    /// out_color[13].
    /// </summary>
    public void Set_camo_white()
    {
        PlayerPrefs.SetInt("car_color", 13);
        car_sofi.mainTexture = car_vinil[13];

        Hide_all_out_color();
        out_color[13].SetActive(true);
    }

    /// <summary>
    /// Selects slot 14. It saves 14, assigns car_vinil[14] and leaves out_color[14] as the only
    /// active marker.
    /// </summary>
    public void Set_camo_black()
    {
        PlayerPrefs.SetInt("car_color", 14);
        car_sofi.mainTexture = car_vinil[14];

        Hide_all_out_color();
        out_color[14].SetActive(true);
    }
    /// <summary>
    /// Selects slot 15: it stores 15, assigns car_vinil[15] and activates out_color[15] after
    /// hiding all markers.
    /// </summary>
    public void Set_camo_red()
    {
        PlayerPrefs.SetInt("car_color", 15);
        car_sofi.mainTexture = car_vinil[15];

        Hide_all_out_color();
        out_color[15].SetActive(true);
    }

    /// <summary>
    /// Selects slot 16. It saves 16 and assigns car_vinil[16], and out_color[16] becomes the single
    /// active marker.
    /// </summary>
    public void Set_camo_blue()
    {
        PlayerPrefs.SetInt("car_color", 16);
        car_sofi.mainTexture = car_vinil[16];

        Hide_all_out_color();
        out_color[16].SetActive(true);
    }

    /// <summary>
    /// Selects slot 17: it saves 17, assigns car_vinil[17] and activates out_color[17].
    /// </summary>
    public void Set_camo_green()
    {
        PlayerPrefs.SetInt("car_color", 17);
        car_sofi.mainTexture = car_vinil[17];

        Hide_all_out_color();
        out_color[17].SetActive(true);
    }
    /// <summary>
    /// Selects slot 18: it stores 18, assigns car_vinil[18] and shows out_color[18] alone.
    /// </summary>
    public void Set_camo_yellow()
    {
        PlayerPrefs.SetInt("car_color", 18);
        car_sofi.mainTexture = car_vinil[18];

        Hide_all_out_color();
        out_color[18].SetActive(true);
    }

    /// <summary>
    /// Selects slot 19: it saves 19, assigns car_vinil[19] and activates out_color[19]. previev_car
    /// calls it for a saved value of 19.
    /// </summary>
    public void Set_camo_gay()
    {
        PlayerPrefs.SetInt("car_color", 19);
        car_sofi.mainTexture = car_vinil[19];

        Hide_all_out_color();
        out_color[19].SetActive(true);
    }

    /// <summary>
    /// Selects slot 20: it stores 20, assigns car_vinil[20] and activates out_color[20] after the
    /// full hide.
    /// </summary>
    public void Set_camo_pink()
    {
        PlayerPrefs.SetInt("car_color", 20);
        car_sofi.mainTexture = car_vinil[20];

        Hide_all_out_color();
        out_color[20].SetActive(true);
    }

    /// <summary>
    /// Selects slot 21: it saves 21, assigns car_vinil[21] and leaves out_color[21] as the only
    /// visible marker.
    /// </summary>
    public void Set_camo_orange()
    {
        PlayerPrefs.SetInt("car_color", 21);
        car_sofi.mainTexture = car_vinil[21];

        Hide_all_out_color();
        out_color[21].SetActive(true);
    }

    /// <summary>
    /// Selects slot 22: it stores 22, assigns car_vinil[22] and activates out_color[22].
    /// </summary>
    public void Set_camo_fiolet()
    {
        PlayerPrefs.SetInt("car_color", 22);
        car_sofi.mainTexture = car_vinil[22];

        Hide_all_out_color();
        out_color[22].SetActive(true);
    }

    /// <summary>
    /// Selects slot 23, the highest index. It saves 23 and assigns car_vinil[23], so car_vinil and
    /// out_color must each have at least 24 elements.
    /// </summary>
    public void Set_camo_lume()
    {
        PlayerPrefs.SetInt("car_color", 23);
        car_sofi.mainTexture = car_vinil[23];

        Hide_all_out_color();
        out_color[23].SetActive(true);
    }



    /// <summary>
    /// Applies cur_car by picking the matching Set_ method. The tests are separate if statements
    /// rather than else-if, but no branch changes cur_car, so at most one branch runs. The final
    /// marker state comes from the called Set_ method, because its Hide_all_out_color and single
    /// activation replace the 24 SetActive calls above it. The call also rewrites "car_color" with
    /// the value it already holds.
    /// </summary>
    public void previev_car()
    {
        // The value 0 is also what a missing "car_color" key yields, so this branch is the default
        // on a fresh install.
        if (cur_car == 0)
        {
            out_color[0].SetActive(true);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            // This call performs the full selection: it saves 0, assigns car_vinil[0] and repeats
            // the marker reset.
            Set_car_defuse();
        }            
        // For a saved value of 1, this branch activates out_color[1] and then calls Set_car_White.
        // That call hides all markers and turns out_color[1] back on, so the visible result is the
        // same.
        if (cur_car == 1)
        {
             out_color[0].SetActive(false);
            out_color[1].SetActive(true);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            // This call saves 1 again and assigns car_vinil[1] to the car material.
            Set_car_White();
        }             
        if (cur_car == 2)
        {
             out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(true);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            Set_car_Black();
        }         
        if (cur_car == 3)
        {
             out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(true);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            Set_car_Red();
        }          
        if (cur_car == 4)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(true);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            // For a cur_car of 4, this call assigns car_vinil[4] and confirms out_color[4] as the
            // only active marker.
            Set_car_BLUE();
        }           
        if (cur_car == 5)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(true);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            Set_car_green();
        }         
        if (cur_car == 6)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(true);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            Set_car_Yellow();
        }         
        if (cur_car == 7)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(true);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            Set_car_GAY();
        }        
        if (cur_car == 8)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(true);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            Set_car_pink();
        }         
        if (cur_car == 9)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(true);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            Set_car_Orange();
        }
        if (cur_car == 10)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(true);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            // With cur_car 10, this branch calls Set_car_Fiolet, which writes 10 back to
            // "car_color" and applies car_vinil[10].
            Set_car_Fiolet();
        }          
        if (cur_car == 11)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(true);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            Set_car_LUME();
        }          
        if (cur_car == 12)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(true);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            // From index 12 onward, the branches call the Set_camo_ methods, and the index still
            // maps directly to car_vinil and out_color.
            Set_camo_gray();
        }         
        if (cur_car == 13)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(true);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            Set_camo_white();
        }          
        if (cur_car == 14)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(true);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            Set_camo_black();
        }         
        if (cur_car == 15)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(true);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            Set_camo_red();
        }         
        if (cur_car == 16)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(true);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            Set_camo_blue();
        }        
        if (cur_car == 17)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(true);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            Set_camo_green();
        }          
        if (cur_car == 18)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(true);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            Set_camo_yellow();
        }            
        if (cur_car == 19)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(true);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            Set_camo_gay();
        }           
        if (cur_car == 20)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(true);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            Set_camo_pink();
        }         
        if (cur_car == 21)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(true);
            out_color[22].SetActive(false);
            out_color[23].SetActive(false);
            Set_camo_orange();
        }         
        if (cur_car == 22)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(true);
            out_color[23].SetActive(false);
            Set_camo_fiolet();
        }           
        // Branch 23 is the highest one. For a cur_car of 24 or of any negative number, every test
        // fails and the method returns with nothing changed.
        if (cur_car == 23)
        {
            out_color[0].SetActive(false);
            out_color[1].SetActive(false);
            out_color[2].SetActive(false);
            out_color[3].SetActive(false);
            out_color[4].SetActive(false);
            out_color[5].SetActive(false);
            out_color[6].SetActive(false);
            out_color[7].SetActive(false);
            out_color[8].SetActive(false);
            out_color[9].SetActive(false);
            out_color[10].SetActive(false);
            out_color[11].SetActive(false);
            out_color[12].SetActive(false);
            out_color[13].SetActive(false);
            out_color[14].SetActive(false);
            out_color[15].SetActive(false);
            out_color[16].SetActive(false);
            out_color[17].SetActive(false);
            out_color[18].SetActive(false);
            out_color[19].SetActive(false);
            out_color[20].SetActive(false);
            out_color[21].SetActive(false);
            out_color[22].SetActive(false);
            out_color[23].SetActive(true);
            // After this call, "car_color" holds 23 and car_sofi shows car_vinil[23].
            Set_camo_lume();
        }
    }



    /// <summary>
    /// Deactivates markers 0 to 23 one by one. Every Set_ method calls it first so that only one
    /// marker ends up active. It throws if out_color has fewer than 24 elements or if an element is
    /// unassigned, and in that case the Set_ method stops before activating its own marker.
    /// </summary>
    public void Hide_all_out_color()
    {
        out_color[0].SetActive(false);
        out_color[1].SetActive(false);
        out_color[2].SetActive(false);
        out_color[3].SetActive(false);
        out_color[4].SetActive(false);
        out_color[5].SetActive(false);
        out_color[6].SetActive(false);
        out_color[7].SetActive(false);
        out_color[8].SetActive(false);
        out_color[9].SetActive(false);
        out_color[10].SetActive(false);
        out_color[11].SetActive(false);
        out_color[12].SetActive(false);
        out_color[13].SetActive(false);
        out_color[14].SetActive(false);
        out_color[15].SetActive(false);
        out_color[16].SetActive(false);
        out_color[17].SetActive(false);
        out_color[18].SetActive(false);
        out_color[19].SetActive(false);
        out_color[20].SetActive(false);
        out_color[21].SetActive(false);
        out_color[22].SetActive(false);
        out_color[23].SetActive(false);
    }


    /// <summary>
    /// Sets the unlock flag for slots 1 to 23 both in status_car and in the "car_N" keys, so the
    /// next Start finds every saved flag equal to 1. This method does not touch the unlock or
    /// locking objects, so their current visibility stays as it is until Start runs again.
    /// </summary>
    public void OPen_all_color()
    {
        // Index 0 is not set here; Start treats slot 0 as unlocked without reading any flag.
        status_car[1] = 1;
        status_car[2] = 1;
        status_car[3] = 1;
        status_car[4] = 1;
        status_car[5] = 1;
        status_car[6] = 1;
        status_car[7] = 1;
        status_car[8] = 1;
        status_car[9] = 1;
        status_car[10] = 1;
        status_car[11] = 1;
        status_car[12] = 1;
        status_car[13] = 1;
        status_car[14] = 1;
        status_car[15] = 1;
        status_car[16] = 1;
        status_car[17] = 1;
        status_car[18] = 1;
        status_car[19] = 1;
        status_car[20] = 1;
        status_car[21] = 1;
        status_car[22] = 1;
        status_car[23] = 1;


        // The keys match the strings that Start reads, "car_1" to "car_23". Each key N gets the
        // same value as status_car[N] above.
        PlayerPrefs.SetInt("car_1", 1);
        PlayerPrefs.SetInt("car_2", 1);
        PlayerPrefs.SetInt("car_3", 1);
        PlayerPrefs.SetInt("car_4", 1);
        PlayerPrefs.SetInt("car_5", 1);
        PlayerPrefs.SetInt("car_6", 1);

        PlayerPrefs.SetInt("car_7", 1);
        PlayerPrefs.SetInt("car_8", 1);
        PlayerPrefs.SetInt("car_9", 1);
        PlayerPrefs.SetInt("car_10", 1);
        PlayerPrefs.SetInt("car_11", 1);
        PlayerPrefs.SetInt("car_12", 1);

        PlayerPrefs.SetInt("car_13", 1);
        PlayerPrefs.SetInt("car_14", 1);
        PlayerPrefs.SetInt("car_15", 1);
        PlayerPrefs.SetInt("car_16", 1);
        PlayerPrefs.SetInt("car_17", 1);
        PlayerPrefs.SetInt("car_18", 1);
        PlayerPrefs.SetInt("car_19", 1);
        PlayerPrefs.SetInt("car_20", 1);
        PlayerPrefs.SetInt("car_21", 1);
        PlayerPrefs.SetInt("car_22", 1);
        PlayerPrefs.SetInt("car_23", 1);
    }


    /// <summary>
    /// Resets the selection to slot 0 through Set_car_defuse. It writes 0 to "car_color", restores
    /// car_vinil[0] on car_sofi and leaves only out_color[0] active. Unlock flags are left as they
    /// are.
    /// </summary>
    public void Set_stok_all()
    {
        Set_car_defuse();
    }
}
