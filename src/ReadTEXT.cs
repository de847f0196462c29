using UnityEngine;

/// <summary>
/// Empty component with no fields or methods; Dice builds on it.
/// </summary>
public class ReadTEXT : MonoBehaviour
{

}
