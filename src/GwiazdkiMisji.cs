using UnityEngine;

/// <summary>
/// The stars of a mission-locked item: one object for each mission level the item needs. The
/// store sends Spr with the player's mission level.
/// </summary>
public class GwiazdkiMisji : MonoBehaviour
{
    // gwiazdki pokazane jako zdobyte, po jednej na poziom misji
    public GameObject[] Zdobyte;

    public virtual void Spr(int LvlMision)
    {
        for (int i = 0; i < Zdobyte.Length; i++)
            Zdobyte[i].SetActive(i < LvlMision);
    }
}
