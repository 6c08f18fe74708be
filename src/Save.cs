using UnityEngine;

/// <summary>
/// Saves the store's state in PlayerPrefs. A bool array is one string of 1 and 0 under its name.
/// </summary>
public class Save : MonoBehaviour
{
    public static void SaveBoolArray(string name, bool[] tab)
    {
        char[] znaki = new char[tab.Length];
        for (int i = 0; i < tab.Length; i++)
            znaki[i] = tab[i] ? '1' : '0';
        PlayerPrefs.SetString(name, new string(znaki));
    }

    public static void SaveFloat(string name, float value)
    {
        PlayerPrefs.SetFloat(name, value);
    }
}
