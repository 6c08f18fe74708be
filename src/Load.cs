using UnityEngine;

/// <summary>
/// Reads back saved values from PlayerPrefs. A bool is saved as the int 1 or 0.
/// </summary>
public class Load : MonoBehaviour
{
    public static bool LoadBool(string name)
    {
        return PlayerPrefs.GetInt(name) == 1;
    }
}
