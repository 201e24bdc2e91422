/*
 * Drives a car customisation screen with four tabbed panels, rim colours and five body tuning
 * parts, and remembers choices in PlayerPrefs. Start reads which rim and tuning entries are
 * unlocked from the car_101 to car_105 and car_201 to car_208 keys, then reapplies the saved
 * choices through prev_rims and prev_tun. Each rim setter saves its index under rims_color,
 * recolours rims_material and moves the selection highlight. Each tuning setter saves under
 * tuning, shows at most one tun_detal part and moves its highlight. The panel methods keep exactly
 * one panel visible and disable that panel's own button.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tuning : MonoBehaviour
{
    /// <summary>
    /// Each button is paired with the panel of the same suffix; whichever panel is shown has its
    /// button made non-interactable by the activ_pan methods.
    /// </summary>
    public Button buttom_color;
    public Button buttom_rims;
    public Button buttom_tuning;
    public Button buttom_camo;

    public GameObject panel_color;
    public GameObject panel_rims;
    public GameObject panel_tuning;
    public GameObject panel_camo;
    
    /// <summary>
    /// For each rim entry i, unlock_rims[i] and locking_rims[i] are switched as a pair when it
    /// unlocks; Start and the setters index 0 to 8, so these and out_color_rims need at least nine
    /// elements.
    /// </summary>
    public GameObject[] unlock_rims;
    public GameObject[] locking_rims;
    public GameObject[] out_color_rims;
    public int cur_rims;
    /// <summary>
    /// Slots 1 to 8 receive the stored car_201 to car_208 values; slot 0 is never written because
    /// entry 0 is always unlocked.
    /// </summary>
    public int[] Status_rims;
    public Material rims_material;
    
    /// <summary>
    /// Same pairing as the rim arrays, indexed 0 to 5, so six elements each are needed;
    /// Status_tuning slots 1 to 5 mirror car_101 to car_105.
    /// </summary>
    public GameObject[] unlock_tuning;
    public GameObject[] locking_tuning;
    public GameObject[] out_color_tuning;
    public int cur_tuning;
    public int[] Status_tuning;

    /// <summary>
    /// Tuning parts for options 1 to 5: option N shows tun_detal[N-1] and option 0 hides all five,
    /// so five elements are required.
    /// </summary>
    public GameObject[] tun_detal;
    void Start()
    {
        
        // GetInt returns 0 for a missing key, so a fresh install starts on option 0 with no part
        // shown.
        cur_tuning = PlayerPrefs.GetInt("tuning");
        // Entry 0 is unlocked unconditionally; the others unlock only when their stored key equals
        // exactly 1, and any other value leaves the lock state they already have in the scene
        // untouched.
        unlock_tuning[0].SetActive(true);
        locking_tuning[0].SetActive(false);

        Status_tuning[1] = PlayerPrefs.GetInt("car_101");
        if (Status_tuning[1] == 1)
        {
            unlock_tuning[1].SetActive(true);
            locking_tuning[1].SetActive(false);
        }
        Status_tuning[2] = PlayerPrefs.GetInt("car_102");
        if (Status_tuning[2] == 1)
        {
            unlock_tuning[2].SetActive(true);
            locking_tuning[2].SetActive(false);
        }
        Status_tuning[3] = PlayerPrefs.GetInt("car_103");
        if (Status_tuning[3] == 1)
        {
            unlock_tuning[3].SetActive(true);
            locking_tuning[3].SetActive(false);
        }

        Status_tuning[4] = PlayerPrefs.GetInt("car_104");
        if (Status_tuning[4] == 1)
        {
            unlock_tuning[4].SetActive(true);
            locking_tuning[4].SetActive(false);
        }
       
        Status_tuning[5] = PlayerPrefs.GetInt("car_105");
        if (Status_tuning[5] == 1)
        {
            unlock_tuning[5].SetActive(true);
            locking_tuning[5].SetActive(false);
        }
        
        // Rim colour index saved by the Set_rims setters, with 0 meaning the gray default.
        cur_rims = PlayerPrefs.GetInt("rims_color");
        unlock_rims[0].SetActive(true);
        locking_rims[0].SetActive(false);

        Status_rims[1] = PlayerPrefs.GetInt("car_201");
        if (Status_rims[1] == 1)
        {
            unlock_rims[1].SetActive(true);
            locking_rims[1].SetActive(false);
        }
        Status_rims[2] = PlayerPrefs.GetInt("car_202");
        if (Status_rims[2] == 1)
        {
            unlock_rims[2].SetActive(true);
            locking_rims[2].SetActive(false);
        }
        Status_rims[3] = PlayerPrefs.GetInt("car_203");
        if (Status_rims[3] == 1)
        {
            unlock_rims[3].SetActive(true);
            locking_rims[3].SetActive(false);
        }
        Status_rims[4] = PlayerPrefs.GetInt("car_204");
        if (Status_rims[4] == 1)
        {
            unlock_rims[4].SetActive(true);
            locking_rims[4].SetActive(false);
        }
        Status_rims[5] = PlayerPrefs.GetInt("car_205");
        if (Status_rims[5] == 1)
        {
            unlock_rims[5].SetActive(true);
            locking_rims[5].SetActive(false);
        }
        Status_rims[6] = PlayerPrefs.GetInt("car_206");
        if (Status_rims[6] == 1)
        {
            unlock_rims[6].SetActive(true);
            locking_rims[6].SetActive(false);
        }
        Status_rims[7] = PlayerPrefs.GetInt("car_207");
        if (Status_rims[7] == 1)
        {
            unlock_rims[7].SetActive(true);
            locking_rims[7].SetActive(false);
        }
        Status_rims[8] = PlayerPrefs.GetInt("car_208");
        if (Status_rims[8] == 1)
        {
            unlock_rims[8].SetActive(true);
            locking_rims[8].SetActive(false);
        }
        // Reapplying the saved choices also writes the same values back to PlayerPrefs and sets
        // the rim material colour, since the setters do both.
        prev_rims();
        prev_tun();
        // The camo panel is opened and then immediately replaced, so the screen always starts on
        // the colour panel.
        activ_pan_camo();
        activ_pan_color();
    }
    void Update()
    {
        
    }
    //группа цветов rims
    public void Set_rims_defuse()
    {
        // The index stored here must match the branch in prev_rims that calls this setter; for
        // example red is 3, so a saved 3 restores red on the next Start.
        PlayerPrefs.SetInt("rims_color", 0);
        // rims_material is a shared reference, so every renderer using this material changes
        // colour at once.
        rims_material.color = Color.gray;
        Hide_all_out_color_rims();
        out_color_rims[0].SetActive(true);
    }
    public void Set_rims_white()
    {
        PlayerPrefs.SetInt("rims_color", 1);
        rims_material.color = Color.white;
        Hide_all_out_color_rims();
        out_color_rims[1].SetActive(true);
    }
    public void Set_rims_black()
    {
        PlayerPrefs.SetInt("rims_color", 2);
        rims_material.color = Color.black;
        Hide_all_out_color_rims();
        out_color_rims[2].SetActive(true);
    }
    public void Set_rims_red()
    {
        PlayerPrefs.SetInt("rims_color", 3);
        rims_material.color = Color.red;
        Hide_all_out_color_rims();
        out_color_rims[3].SetActive(true);
    }
    public void Set_rims_blue()
    {
        PlayerPrefs.SetInt("rims_color", 4);
        rims_material.color = Color.blue;
        Hide_all_out_color_rims();
        out_color_rims[4].SetActive(true);
    }
    public void Set_rims_green()
    {
        PlayerPrefs.SetInt("rims_color", 5);
        rims_material.color = Color.green;
        Hide_all_out_color_rims();
        out_color_rims[5].SetActive(true);
    }
    public void Set_rims_yellow()
    {
        PlayerPrefs.SetInt("rims_color", 6);
        rims_material.color = Color.yellow;
        Hide_all_out_color_rims();
        out_color_rims[6].SetActive(true);
    }
    public void Set_rims_cyan()
    {
        PlayerPrefs.SetInt("rims_color", 7);
        rims_material.color = Color.cyan;
        Hide_all_out_color_rims();
        out_color_rims[7].SetActive(true);
    }
    public void Set_rims_magenta()
    {
        PlayerPrefs.SetInt("rims_color", 8);
        rims_material.color = Color.magenta;
        Hide_all_out_color_rims();
        out_color_rims[8].SetActive(true);
    }

    /// <summary>
    /// Clears all nine selection highlights so that the calling setter can then turn on just its
    /// own.
    /// </summary>
    public void Hide_all_out_color_rims()
    {
        out_color_rims[0].SetActive(false);
        out_color_rims[1].SetActive(false);
        out_color_rims[2].SetActive(false);
        out_color_rims[3].SetActive(false);
        out_color_rims[4].SetActive(false);
        out_color_rims[5].SetActive(false);
        out_color_rims[6].SetActive(false);
        out_color_rims[7].SetActive(false);
        out_color_rims[8].SetActive(false);
    }

    /// <summary>
    /// Maps cur_rims to its setter; a value outside 0 to 8 matches no branch, leaving the material
    /// colour and highlights as they were. cur_rims is read from PlayerPrefs only in Start, so this
    /// reflects the value loaded then, not later setter calls.
    /// </summary>
    public void prev_rims()
    {
        if (cur_rims == 0)
        { Hide_all_out_color_rims(); Set_rims_defuse(); }
        if (cur_rims == 1)
        { Hide_all_out_color_rims(); Set_rims_white(); }
        if (cur_rims == 2)
        { Hide_all_out_color_rims(); Set_rims_black(); }
        if (cur_rims == 3)
        { Hide_all_out_color_rims(); Set_rims_red(); }
        if (cur_rims == 4)
        { Hide_all_out_color_rims(); Set_rims_blue(); }
        if (cur_rims == 5)
        { Hide_all_out_color_rims(); Set_rims_green(); }
        if (cur_rims == 6)
        { Hide_all_out_color_rims(); Set_rims_yellow(); }
        if (cur_rims == 7)
        { Hide_all_out_color_rims(); Set_rims_cyan(); }
        if (cur_rims == 8)
        { Hide_all_out_color_rims(); Set_rims_magenta(); }
    }
    //группа кузова Tun
    public void Hide_all_out_tun()//отключает иконки задников
    {
        out_color_tuning[0].SetActive(false);
        out_color_tuning[1].SetActive(false);
        out_color_tuning[2].SetActive(false);
        out_color_tuning[3].SetActive(false);
        out_color_tuning[4].SetActive(false);
        out_color_tuning[5].SetActive(false);

    }
    /// <summary>
    /// Option 0 saves tuning as 0 and hides every part, leaving the car in stock form.
    /// </summary>
    public void Set_tun_non()
    {
        PlayerPrefs.SetInt("tuning", 0);
        tun_detal[0].SetActive(false);
        tun_detal[1].SetActive(false);
        tun_detal[2].SetActive(false);
        tun_detal[3].SetActive(false);
        tun_detal[4].SetActive(false);
        Hide_all_out_tun();
        out_color_tuning[0].SetActive(true);

    }
    /// <summary>
    /// Worked case: option 1 saves tuning as 1, shows only tun_detal[0] and highlights
    /// out_color_tuning[1]; options 2 to 5 follow the same shift by one.
    /// </summary>
    public void Set_tun_one()
    {
        PlayerPrefs.SetInt("tuning", 1);
        tun_detal[0].SetActive(true);
        tun_detal[1].SetActive(false);
        tun_detal[2].SetActive(false);
        tun_detal[3].SetActive(false);
        tun_detal[4].SetActive(false);
        Hide_all_out_tun();
        out_color_tuning[1].SetActive(true);
    }
    public void Set_tun_two()
    {
        PlayerPrefs.SetInt("tuning", 2);
        tun_detal[0].SetActive(false);
        tun_detal[1].SetActive(true);
        tun_detal[2].SetActive(false);
        tun_detal[3].SetActive(false);
        tun_detal[4].SetActive(false);
        Hide_all_out_tun();
        out_color_tuning[2].SetActive(true);
    }
    public void Set_tun_three()
    {
        PlayerPrefs.SetInt("tuning", 3);
        tun_detal[0].SetActive(false);
        tun_detal[1].SetActive(false);
        tun_detal[2].SetActive(true);
        tun_detal[3].SetActive(false);
        tun_detal[4].SetActive(false);
        Hide_all_out_tun();
        out_color_tuning[3].SetActive(true);
    }
    public void Set_tun_fo()
    {
        PlayerPrefs.SetInt("tuning", 4);
        tun_detal[0].SetActive(false);
        tun_detal[1].SetActive(false);
        tun_detal[2].SetActive(false);
        tun_detal[3].SetActive(true);
        tun_detal[4].SetActive(false);
        Hide_all_out_tun();
        out_color_tuning[4].SetActive(true);
    }
    public void Set_tun_five()
    {
        PlayerPrefs.SetInt("tuning", 5);
        tun_detal[0].SetActive(false);
        tun_detal[1].SetActive(false);
        tun_detal[2].SetActive(false);
        tun_detal[3].SetActive(false);
        tun_detal[4].SetActive(true);
        Hide_all_out_tun();
        out_color_tuning[5].SetActive(true);
    }

    /// <summary>
    /// Same scheme as prev_rims for values 0 to 5; out-of-range values leave the current parts and
    /// highlight unchanged.
    /// </summary>
    public void prev_tun()
    {
        if (cur_tuning == 0)
        { Hide_all_out_tun(); Set_tun_non(); }
        if (cur_tuning == 1)
        { Hide_all_out_tun(); Set_tun_one(); }
        if (cur_tuning == 2)
        { Hide_all_out_tun(); Set_tun_two(); }
        if (cur_tuning == 3)
        { Hide_all_out_tun(); Set_tun_three(); }
        if (cur_tuning == 4)
        { Hide_all_out_tun(); Set_tun_fo(); }
        if (cur_tuning == 5)
        { Hide_all_out_tun(); Set_tun_five(); }
    }

    /// <summary>
    /// Each activ_pan method shows one panel, hides the other three and makes only the shown
    /// panel's button non-interactable, so clicking the current tab again does nothing.
    /// </summary>
    public void activ_pan_camo()
    {
        panel_camo.SetActive(true);
        panel_rims.SetActive(false);
        panel_tuning.SetActive(false);
        panel_color.SetActive(false);
        buttom_camo.interactable = false;
        buttom_rims.interactable = true;
        buttom_tuning.interactable = true;
        buttom_color.interactable = true;
    }
    public void activ_pan_rims()
    {
        panel_camo.SetActive(false);
        panel_rims.SetActive(true);
        panel_tuning.SetActive(false);
        panel_color.SetActive(false);
        buttom_camo.interactable = true;
        buttom_rims.interactable = false;
        buttom_tuning.interactable = true;
        buttom_color.interactable = true;
    }
    public void activ_pan_tun()
    {
        panel_camo.SetActive(false);
        panel_rims.SetActive(false);
        panel_tuning.SetActive(true);
        panel_color.SetActive(false);
        buttom_camo.interactable = true;
        buttom_rims.interactable = true;
        buttom_tuning.interactable = false;
        buttom_color.interactable = true;
    }
    public void activ_pan_color()
    {
        panel_camo.SetActive(false);
        panel_rims.SetActive(false);
        panel_tuning.SetActive(false);
        panel_color.SetActive(true);
        buttom_camo.interactable = true;
        buttom_rims.interactable = true;
        buttom_tuning.interactable = true;
        buttom_color.interactable = false;
    }
   
    /// <summary>
    /// Marks every rim and tuning entry as unlocked in PlayerPrefs; Start reads the car_ keys only
    /// once, so the lock icons change only after this component starts again.
    /// </summary>
    public void open_all()
    {
        PlayerPrefs.SetInt("rims_1", 1);
        PlayerPrefs.SetInt("rims_2", 1);
        PlayerPrefs.SetInt("rims_3", 1);
        PlayerPrefs.SetInt("rims_4", 1);
        PlayerPrefs.SetInt("rims_5", 1);
        PlayerPrefs.SetInt("rims_6", 1);
        PlayerPrefs.SetInt("rims_7", 1);
        PlayerPrefs.SetInt("rims_8", 1);
        PlayerPrefs.SetInt("car_101", 1);
        PlayerPrefs.SetInt("car_102", 1);
        PlayerPrefs.SetInt("car_103", 1);
        PlayerPrefs.SetInt("car_104", 1);
        PlayerPrefs.SetInt("car_105", 1);
        PlayerPrefs.SetInt("car_201", 1);
        PlayerPrefs.SetInt("car_202", 1);
        PlayerPrefs.SetInt("car_203", 1);
        PlayerPrefs.SetInt("car_204", 1);
        PlayerPrefs.SetInt("car_205", 1);
        PlayerPrefs.SetInt("car_206", 1);
        PlayerPrefs.SetInt("car_207", 1);
        PlayerPrefs.SetInt("car_208", 1);

    }
    /// <summary>
    /// Resets both groups to their defaults and saves 0 under rims_color and tuning; unlock states
    /// are left alone.
    /// </summary>
    public void Stok_all()
    {
        Set_rims_defuse();
        Set_tun_non();
    }
}
