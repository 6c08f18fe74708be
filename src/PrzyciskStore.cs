using UnityEngine;

/// <summary>
/// A button of the store's screen. NGUI sends a tapped button OnClick; this sets on Store the one
/// flag the button stands for, or PodstrId to its page for a tab.
/// </summary>
public class PrzyciskStore : MonoBehaviour
{
    public Store StoreS;
    // strona zakladki 1 do 4, albo 0 gdy to nie zakladka
    public int Podstr;
    // Wprzod, WTyl, info, Kup albo Select
    public string Flaga;

    public virtual void OnClick()
    {
        if (Podstr > 0)
            StoreS.PodstrId = Podstr;
        else if (Flaga == "Wprzod")
            StoreS.Wprzod = true;
        else if (Flaga == "WTyl")
            StoreS.WTyl = true;
        else if (Flaga == "info")
            StoreS.info = true;
        else if (Flaga == "Kup")
            StoreS.Kup = true;
        else if (Flaga == "Select")
            StoreS.Select = true;
    }
}
