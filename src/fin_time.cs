using UnityEngine;

/// <summary>
/// Finish component that Manager switches on in active_ and off in Awake and OK_finish.
/// </summary>
public class fin_time : MonoBehaviour
{
}
