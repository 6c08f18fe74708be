// The start's scene: it does Unity's and NGUI's part for the store screen. It builds the
// objects the scene would hold, sets the scene's values, calls Awake, turns taps into OnClick
// messages and runs frames on the stand-in clock.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Every scene shares the Unity classes' static state: the waiting coroutines, the clock and
/// PlayerPrefs. Building a new scene resets none of it, and its Org.Awake replaces Org.instance.
/// </summary>
public class Scena
{
    /// <summary>
    /// Seconds per frame given to AdvanceFrame; a coroutine waiting n seconds resumes on the first
    /// frame whose summed time reaches n.
    /// </summary>
    private const float Klatka = 0.05f;

    public Store StoreS;
    public Org OrgS;
    public GameObject StoreObj;
    /// <summary>
    /// Tab buttons by page; index 0 stays null so the action words 1 to 4 index it directly.
    /// </summary>
    public GameObject[] Zakladki = new GameObject[5];
    // the fields the scene sets on Store, not those Store inherits
    private static FieldInfo[] pola = typeof(Store).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);

    // the scene's values, by id 0 to 32
    private static float[] Ceny = { 0,
        0, 200, 300, 400, 500, 600, 800, 1000, 1200, 1500,
        100, 250, 400, 150, 200, 120, 120, 300, 300, 0,
        500, 800, 1500, 700, 1200, 2000, 2500, 0, 0, 0, 0, 0 };
    /// <summary>
    /// Early-unlock price in coins by id; with level 0, item 3 shows 600.
    /// </summary>
    private static float[] CenyUnlock = { 0,
        0, 400, 600, 800, 1000, 1200, 1600, 2000, 2400, 3000,
        200, 500, 800, 300, 400, 240, 240, 600, 600, 0,
        1000, 1600, 3000, 1400, 2400, 4000, 5000, 0, 0, 0, 0, 0 };
    /// <summary>
    /// The same offer in android coins; an android build shows 3 for item 3.
    /// </summary>
    private static float[] CenyUnlockAndroid = { 0,
        0, 2, 3, 4, 5, 6, 8, 10, 12, 15,
        1, 3, 4, 2, 2, 1, 1, 3, 3, 0,
        5, 8, 15, 7, 12, 20, 25, 0, 0, 0, 0, 0 };
    /// <summary>
    /// Level each id needs, shown by the level label: 2 for item 3.
    /// </summary>
    private static int[] Poziomy = { 0,
        0, 0, 2, 3, 4, 5, 6, 7, 8, 9,
        0, 2, 4, 1, 3, 2, 2, 5, 6, 0,
        1, 3, 5, 2, 4, 6, 8, 0, 0, 0, 0, 0 };
    /// <summary>
    /// Mission level each id needs, 0 to 4; item 9 needs 3, and with 2 reached the screen lists
    /// Gwiazdki3 with two of its three stars.
    /// </summary>
    private static int[] Misje = { 0,
        0, 0, 0, 0, 0, 0, 1, 2, 3, 4,
        0, 0, 0, 0, 0, 0, 0, 2, 3, 0,
        0, 0, 0, 0, 0, 3, 4, 0, 0, 0, 0, 0 };
    /// <summary>
    /// Handed to Org as ObjOdbloNaStale; the tests expect these ids to stay selected when another
    /// outfit is bought or selected.
    /// </summary>
    private static int[] NaStale = { 21, 22, 23, 24, 25, 26, 27 };

    /// <summary>
    /// Org comes first because Store reaches it through StoreS.OrgS, and every Store field is set
    /// before Awake. The Org arrays and the Store tables share one length, so an id indexes all of
    /// them alike.
    /// </summary>
    public Scena(float coins, float androidCoins, int level, int misje, bool android, bool lite)
    {
        // 33: one slot per id, 0 to 32.
        int ile = Ceny.Length;
        GameObject orgObj = new GameObject("Org");
        OrgS = orgObj.AddComponent<Org>();
        OrgS.AchivSkryp = orgObj.AddComponent<AchivSkrypt>();
        OrgS.AchivSkryp.LvlMision = misje;
        OrgS.TotalCoins = coins;
        OrgS.TotalAndroidCoins = androidCoins;
        OrgS.YourLevel = level;
        OrgS.AndroidWer = android;
        OrgS.LiteWer = lite;
        OrgS.StorePlayerObj = new bool[ile];
        OrgS.WybranySPlayerObj = new bool[ile];
        OrgS.Obj1ExUnLock = new bool[ile];
        // the classic outfit is the player's from the start, and worn
        OrgS.StorePlayerObj[1] = true;
        OrgS.WybranySPlayerObj[1] = true;
        // These, like the tables given to Store below, are the static arrays themselves, so every
        // scene in one run holds the same array objects.
        OrgS.ObjExLvlMision = Misje;
        OrgS.ObjOdbloNaStale = NaStale;

        StoreObj = new GameObject("Store");
        StoreS = StoreObj.AddComponent<Store>();
        StoreS.OrgS = OrgS;
        // Each public GameObject field gets an object named after the field, and each UILabel
        // field an object holding a UILabel. Pokazane reports these names, so renaming a field
        // changes the output. Fields of other types are set by hand below.
        foreach (FieldInfo pole in pola)
        {
            if (pole.FieldType == typeof(GameObject))
                pole.SetValue(StoreS, new GameObject(pole.Name));
            else if (pole.FieldType == typeof(UILabel))
                pole.SetValue(StoreS, new GameObject(pole.Name).AddComponent<UILabel>());
        }
        // The loop made ASource; without this component its audio property is null and Ekran
        // throws.
        StoreS.ASource.AddComponent<AudioSource>();
        StoreS.CashSound = new AudioClip("CashSound");
        StoreS.Error = new AudioClip("Error");
        StoreS.OpisObj.SetActive(false);
        StoreS.panel1.SetActive(false);
        StoreS.panel2.SetActive(false);
        StoreS.panel3.SetActive(false);
        StoreS.ColorNiez = new Color(0.5f, 0.5f, 0.5f, 1f);

        StoreS.Gwiazdki = new GameObject[5];
        for (int k = 0; k <= 4; k++)
        {
            StoreS.Gwiazdki[k] = new GameObject("Gwiazdki" + k);
            // index 0 stands for no missions and is never shown
            if (k == 0)
            {
                StoreS.Gwiazdki[k].SetActive(false);
                continue;
            }
            GwiazdkiMisji gwiazdki = StoreS.Gwiazdki[k].AddComponent<GwiazdkiMisji>();
            // Spr shows star i only while i is below the mission level, so level 2 shows the first
            // two of Gwiazdki3.
            gwiazdki.Zdobyte = new GameObject[k];
            for (int i = 0; i < k; i++)
                gwiazdki.Zdobyte[i] = new GameObject("Gwiazdka" + (i + 1));
        }

        UISprite[] tla = new UISprite[5];
        for (int n = 1; n <= 4; n++)
        {
            Zakladki[n] = new GameObject("Tab" + n);
            tla[n] = Zakladki[n].AddComponent<UISprite>();
            // A tab gets its page and no flag, so its OnClick sets PodstrId.
            Przycisk(Zakladki[n], n, null);
        }
        StoreS.Tlo1 = tla[1];
        StoreS.Tlo2 = tla[2];
        StoreS.Tlo3 = tla[3];
        StoreS.Tlo4 = tla[4];
        // Page 0 makes OnClick go by the flag; btnLight is what the prev action taps.
        Przycisk(StoreS.btnRight, 0, "Wprzod");
        Przycisk(StoreS.btnLight, 0, "WTyl");
        Przycisk(StoreS.infoBtn, 0, "info");
        Przycisk(StoreS.BtnKupObj, 0, "Kup");
        Przycisk(StoreS.BtnSelectObj, 0, "Select");

        // Empty texts sized like the tables; the opening test expects them filled in English once
        // the constructor returns.
        StoreS.ObjOpis = new string[ile];
        StoreS.ObjTytul = new string[ile];
        StoreS.PlayerCenaObj = Ceny;
        StoreS.CenaUnlockLevelsTab = CenyUnlock;
        StoreS.CenaAndroidUnlockLevelsTab = CenyUnlockAndroid;
        StoreS.PlayerLevelObj = Poziomy;

        // Unity calls Awake once the scene is loaded, then Update every frame.
        OrgS.Awake();
        // Org.Awake runs first, so Org.instance already holds this scene's Org when Store's Awake
        // runs.
        StoreS.Awake();
        // Draws the opening item and lets any coroutine Awake started finish.
        Klatki();
    }

    private void Przycisk(GameObject obj, int podstr, string flaga)
    {
        PrzyciskStore przycisk = obj.AddComponent<PrzyciskStore>();
        przycisk.StoreS = StoreS;
        przycisk.Podstr = podstr;
        przycisk.Flaga = flaga;
    }

    /// <summary>Runs frames, Update then the clock, until the store's coroutines have finished.</summary>
    public virtual void Klatki()
    {
        // Update runs once even with nothing waiting. The loop ends only when no coroutine waits,
        // so one that keeps yielding keeps it looping.
        StoreS.Update();
        while (MonoBehaviour.WaitingCoroutines > 0)
        {
            MonoBehaviour.AdvanceFrame(Klatka);
            StoreS.Update();
        }
    }

    /// <summary>
    /// Does one action of the user and runs the frames after it. Returns null when done, else
    /// what kept it from being done.
    /// </summary>
    public virtual string Akcja(string linia)
    {
        // "lang 2" gives two words; a blank line gives the empty word and so the unknown-action
        // result.
        string[] slowa = linia.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        string slowo = slowa.Length > 0 ? slowa[0] : "";
        int n;
        GameObject przycisk = null;
        // A page number counts only as the sole word and only from 1 to 4, so "5" or "2 x" is
        // unknown.
        if (slowa.Length == 1 && int.TryParse(slowo, out n) && n >= 1 && n <= 4)
            przycisk = Zakladki[n];
        else if (slowo == "next")
            przycisk = StoreS.btnRight;
        else if (slowo == "prev")
            przycisk = StoreS.btnLight;
        else if (slowo == "info")
            przycisk = StoreS.infoBtn;
        else if (slowo == "buy")
            przycisk = StoreS.BtnKupObj;
        else if (slowo == "select")
            przycisk = StoreS.BtnSelectObj;
        else if (slowo == "close")
        {
            // the close button sits on the description panel
            if (!StoreS.OpisObj.activeSelf)
                return "the description is not open";
            // Reaches Store's ZamykOpis through SendMessage, which throws if no component on
            // StoreObj has that method.
            StoreObj.SendMessage("ZamykOpis");
        }
        else if (slowo == "lang" && slowa.Length == 2 && int.TryParse(slowa[1], out n))
            StoreS.Jezyk(n);
        else if (slowo == "refresh")
            StoreS.Odswiez = true;
        else
            return "unknown action: " + linia.Trim();

        // Only buttons go through OnClick; close, lang and refresh act on Store directly.
        if (przycisk != null)
        {
            // NGUI sends OnClick only to a button that is shown
            if (!przycisk.activeSelf)
                return przycisk.name + " is not shown";
            // OnClick only sets a flag or PodstrId; the Update that Klatki runs next acts on it.
            przycisk.SendMessage("OnClick");
        }
        // Frames run after every accepted action, so labels and coroutines have settled before the
        // screen is read.
        Klatki();
        return null;
    }

    /// <summary>The names of the store's objects that are shown, with the stars reached.</summary>
    public virtual List<string> Pokazane()
    {
        List<string> nazwy = new List<string>();
        foreach (FieldInfo pole in pola)
        {
            // A UILabel field gives null under this cast, so only shown GameObject fields are
            // listed, in declaration order.
            GameObject obj = pole.GetValue(StoreS) as GameObject;
            if (obj != null && obj.activeSelf)
                nazwy.Add(obj.name);
        }
        foreach (GameObject gwiazdki in StoreS.Gwiazdki)
        {
            if (!gwiazdki.activeSelf)
                continue;
            string nazwa = gwiazdki.name;
            GwiazdkiMisji skrypt = gwiazdki.GetComponent<GwiazdkiMisji>();
            // Only Gwiazdki[0] lacks the script; it stays hidden and is skipped above.
            if (skrypt != null)
            {
                int zdobyte = 0;
                foreach (GameObject gwiazdka in skrypt.Zdobyte)
                    if (gwiazdka.activeSelf)
                        zdobyte++;
                // Three stars with two shown give "Gwiazdki3(2/3 reached)".
                nazwa += "(" + zdobyte + "/" + skrypt.Zdobyte.Length + " reached)";
            }
            nazwy.Add(nazwa);
        }
        return nazwy;
    }

    /// <summary>What the screen shows, and what was saved.</summary>
    public virtual string Ekran()
    {
        AudioClip dzwiek = StoreS.ASource.audio.lastPlayed;
        return "page " + StoreS.PodstrId + ", item " + StoreS.PlayerId + ": " + StoreS.TytulLabel.text + "\n"
            + "  " + StoreS.OpisLabel.text + "\n"
            + "shown: " + string.Join(" ", Pokazane()) + "\n"
            + "labels:" + Etykieta("price", StoreS.KupLebel, StoreS.KupCena)
            + Etykieta("unlock early", StoreS.UnlockEarly, StoreS.cenaUnlockEarly)
            + Etykieta("unlock early (android coins)", StoreS.UnlockErlAndroid, StoreS.cenaUnlockEarlyAndroid)
            + Etykieta("level", StoreS.LExpLock, StoreS.LExpLoxkLebel) + "\n"
            + "coins " + OrgS.TotalCoins + ", android coins " + OrgS.TotalAndroidCoins
            + ", sound " + (dzwiek == null ? "none" : dzwiek.name) + "\n"
            + "saved: StorePlayerObj " + PlayerPrefs.GetString("StorePlayerObj")
            + ", WybranySPlayerObj " + PlayerPrefs.GetString("WybranySPlayerObj")
            + ", TotalCoins " + Zapisana("TotalCoins") + ", TotalAndroidCoins " + Zapisana("TotalAndroidCoins");
    }

    // a label is seen only while the object it sits on is shown
    private static string Etykieta(string nazwa, GameObject obj, UILabel label)
    {
        return obj.activeSelf ? " " + nazwa + " " + label.text : "";
    }

    private static string Zapisana(string klucz)
    {
        // HasKey tells an unsaved value, printed empty, from a saved 0; a key holding a non-float
        // reads as 0.
        return PlayerPrefs.HasKey(klucz) ? PlayerPrefs.GetFloat(klucz).ToString() : "";
    }
}
