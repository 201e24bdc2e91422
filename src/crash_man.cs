using UnityEngine;

/// <summary>
/// Target count of a destroyer level (mode 2), on the level's object tagged Check; Manager shows it
/// as the level's total.
/// </summary>
public class crash_man : MonoBehaviour
{
    public int all_check_crash;
}
