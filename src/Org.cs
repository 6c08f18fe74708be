using UnityEngine;

/// <summary>
/// The player's state that the store reads and changes. The scene sets its values; it does no
/// loading or saving of its own.
/// </summary>
public class Org : MonoBehaviour
{
    public static Org instance;

    public bool AndroidWer, LiteWer;
    public float TotalCoins, TotalAndroidCoins;
    public int YourLevel;

    // kupione, wybrane i odblokowane (poziomem albo zaplata), po id
    public bool[] StorePlayerObj, WybranySPlayerObj, Obj1ExUnLock;
    // misje potrzebne do odblokowania: 0 zadne, 1 do 4
    public int[] ObjExLvlMision;
    // id, ktore zostaja wybrane na stale
    public int[] ObjOdbloNaStale;

    public AchivSkrypt AchivSkryp;

    // Unity calls Awake once the scene is loaded.
    public virtual void Awake()
    {
        instance = this;
    }
}
