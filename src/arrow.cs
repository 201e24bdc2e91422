using UnityEngine;

/// <summary>
/// Checkpoint list of a checkpoint level (mode 4), on the level's object tagged Check; Manager
/// counts targget for the level's total.
/// </summary>
public class arrow : MonoBehaviour
{
    public Transform[] targget;
}
