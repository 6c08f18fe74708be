/*
 * Each test builds a new scene through Nowa, drives it with the action words the console reads,
 * and checks Store's and Org's fields, the names Pokazane lists and what PlayerPrefs holds.
 * PlayerPrefs, the coroutine list and Org.instance are static and outlive a scene, so Nowa clears
 * PlayerPrefs before every build. xUnit runs the tests of one class one after another, which keeps
 * that shared state from mixing between them.
 */
using UnityEngine;
using Xunit;

// Each test builds the store as the start does and acts on it as a player would.
public class StoreTests
{
    /// <summary>
    /// The arguments come in a different order from Scena's constructor: android coins come last
    /// and default to 0.
    /// </summary>
    private static Scena Nowa(float coins, int level, int misje, bool android = false, bool lite = false, float androidCoins = 0)
    {
        PlayerPrefs.DeleteAll();
        return new Scena(coins, androidCoins, level, misje, android, lite);
    }

    /// <summary>
    /// Fails on the first action that returns a message instead of null.
    /// </summary>
    private static void Rob(Scena s, params string[] akcje)
    {
        foreach (string akcja in akcje)
            Assert.Null(s.Akcja(akcja));
    }

    /// <summary>
    /// Matches whole names, so a star set must be given with its "(x/y reached)" suffix.
    /// </summary>
    private static void Pokazuje(Scena s, params string[] nazwy)
    {
        foreach (string nazwa in nazwy)
            Assert.Contains(nazwa, s.Pokazane());
    }

    private static void NiePokazuje(Scena s, params string[] nazwy)
    {
        foreach (string nazwa in nazwy)
            Assert.DoesNotContain(nazwa, s.Pokazane());
    }

    /// <summary>
    /// Returns null for a key never saved, so a Substring on it throws.
    /// </summary>
    private static string Zapisane(string nazwa)
    {
        return PlayerPrefs.GetString(nazwa);
    }

    [Fact]
    public void OpeningFillsEnglishTextsAndReadsSavedSocialFlags()
    {
        PlayerPrefs.DeleteAll();
        // Saved before the build, since the scene reads it while it is being constructed.
        PlayerPrefs.SetInt("KliknietyFacebook", 1);
        Scena s = new Scena(0, 0, 0, 0, false, false);

        Assert.True(s.StoreS.KliknietyFacebook);
        Assert.False(s.StoreS.KliknietyTwiter);
        Assert.Equal("Jetpack", s.StoreS.ObjTytul[27]);
        // Id 20 is expected to get no title.
        Assert.Null(s.StoreS.ObjTytul[20]);
        Assert.Equal(1, s.StoreS.PlayerId);
        Assert.Equal("Classic", s.StoreS.TytulLabel.text);
        Assert.StartsWith("The classic outfit", s.StoreS.OpisLabel.text);
    }

    [Fact]
    public void JezykSwitchesEveryTextForKnownIdsOnly()
    {
        Scena s = Nowa(0, 0, 0);
        // Copied before any switch, because each switch replaces the texts in this array.
        string[] angielskie = (string[])s.StoreS.ObjOpis.Clone();
        string[] pierwsze = { "Classic", "Klassik", "Классический", "经典", "Klasyczny" };
        // Counts down so the scene ends in English. For ids 1 to 4, every description except 20
        // differs from English; for 0, every one matches.
        for (int id = 4; id >= 0; id--)
        {
            Rob(s, "lang " + id);
            Assert.Equal(pierwsze[id], s.StoreS.ObjTytul[1]);
            for (int i = 1; i <= 27; i++)
                if (i != 20)
                    Assert.True((id == 0) == (s.StoreS.ObjOpis[i] == angielskie[i]), "id " + id + ", text " + i);
        }
        // lang 5 leaves the German texts in place.
        Rob(s, "lang 1", "lang 5");
        Assert.Equal("Klassik", s.StoreS.ObjTytul[1]);
        // a shown label changes only when the item is redrawn
        Rob(s, "next", "prev");
        Assert.Equal("Klassik", s.StoreS.TytulLabel.text);
    }

    [Fact]
    public void TabShowsItsStripRestoresItsLastItemAndTheBuildsBank()
    {
        Scena s = Nowa(0, 0, 0);
        // Page 2 opens on 11, so one next gives 12.
        Rob(s, "2", "next");
        Pokazuje(s, "PowerUps");
        NiePokazuje(s, "PlayerKont", "Upgrades");
        Assert.Equal(12, s.StoreS.PlayerId);
        Rob(s, "3");
        Pokazuje(s, "Upgrades");
        Assert.Equal(21, s.StoreS.PlayerId);
        // Returning to page 2 restores 12, the item left there.
        Rob(s, "2");
        Assert.Equal(12, s.StoreS.PlayerId);
        Assert.Equal("Safe life", s.StoreS.TytulLabel.text);
        Rob(s, "4");
        Pokazuje(s, "BankIos");
        NiePokazuje(s, "BankAndroid", "PowerUps", "infoBtn", "TloCena");
        Assert.Equal(32, s.StoreS.PlayerId);

        // The android build shows BankAndroid in place of BankIos.
        s = Nowa(0, 0, 0, true);
        Rob(s, "4");
        Pokazuje(s, "BankAndroid");
        NiePokazuje(s, "BankIos");
    }

    [Fact]
    public void NextAndPrevBrowseAPageAndWrapAtBothEnds()
    {
        Scena s = Nowa(0, 0, 0);
        Rob(s, "next");
        Assert.Equal("Afro", s.StoreS.TytulLabel.text);
        Rob(s, "prev", "prev");
        Assert.Equal(10, s.StoreS.PlayerId);
        Assert.Equal("Horse", s.StoreS.TytulLabel.text);
        Rob(s, "next");
        Assert.Equal(1, s.StoreS.PlayerId);

        // Each row holds tab, first id and last id; prev from the first wraps to the last, and
        // next wraps back.
        int[,] konce = { { 2, 11, 19 }, { 3, 21, 27 }, { 4, 31, 32 } };
        for (int p = 0; p < 3; p++)
        {
            Rob(s, konce[p, 0].ToString());
            // Page 4 opens on 32, so one next wraps to 31 first.
            if (p == 2)
                Rob(s, "next");
            Assert.Equal(konce[p, 1], s.StoreS.PlayerId);
            Rob(s, "prev");
            Assert.Equal(konce[p, 2], s.StoreS.PlayerId);
            Rob(s, "next");
            Assert.Equal(konce[p, 1], s.StoreS.PlayerId);
        }
        // On page 4, panel1 shows at 31 and hides at 32.
        Pokazuje(s, "panel1");
        Rob(s, "prev");
        NiePokazuje(s, "panel1");
    }

    [Fact]
    public void ItemShowsWhatItsStateAllows()
    {
        // 1000 coins, level 0, mission level 2.
        Scena s = Nowa(1000, 0, 2);
        // selected
        Pokazuje(s, "GotIt");
        NiePokazuje(s, "BtnSelectObj", "BtnKupObj");
        // level reached: buy button and price
        Rob(s, "next");
        Pokazuje(s, "BtnKupObj", "KupLebel");
        NiePokazuje(s, "UnlockEarly", "LExpLock", "GotIt");
        Assert.Equal("200", s.StoreS.KupCena.text);
        // owned, not selected
        Rob(s, "buy", "prev");
        Pokazuje(s, "BtnSelectObj");
        NiePokazuje(s, "GotIt", "BtnKupObj");
        // level too low: early-unlock offer and the level needed
        Rob(s, "next", "next");
        Pokazuje(s, "BtnKupObj", "UnlockEarly", "LExpLock");
        NiePokazuje(s, "KupLebel");
        Assert.Equal("600", s.StoreS.cenaUnlockEarly.text);
        Assert.Equal("2", s.StoreS.LExpLoxkLebel.text);
        // missions lacking: the notice and the stars reached
        Rob(s, "prev", "prev", "prev", "prev");
        Assert.Equal(9, s.StoreS.PlayerId);
        Pokazuje(s, "UnlockMision", "LExpLock", "Gwiazdki3(2/3 reached)");
        NiePokazuje(s, "BtnKupObj", "UnlockEarly");
    }

    [Fact]
    public void InfoOpensTheDescriptionAndCloseOrATabClosesIt()
    {
        Scena s = Nowa(0, 0, 0);
        Rob(s, "info");
        Pokazuje(s, "OpisObj");
        // Compared exactly, as the float the description was moved to.
        Assert.Equal(-0.0550997f, s.StoreS.OpisObj.transform.localPosition.y);
        Rob(s, "close");
        NiePokazuje(s, "OpisObj");
        Assert.Equal("the description is not open", s.Akcja("close"));
        // Opening a tab while the description is open closes it and shows infoBtn again.
        Rob(s, "info", "2");
        NiePokazuje(s, "OpisObj");
        Pokazuje(s, "infoBtn");
    }

    [Fact]
    public void SelectMakesAnOwnedItemTheChosenOneAndSaves()
    {
        Scena s = Nowa(1000, 0, 0);
        // Buying 2 for 200 leaves 800 and selects 2, so 1 stays unselected until select.
        Rob(s, "next", "buy", "prev");
        Assert.False(s.OrgS.WybranySPlayerObj[1]);
        Rob(s, "select");
        Assert.True(s.OrgS.WybranySPlayerObj[1]);
        Assert.False(s.OrgS.WybranySPlayerObj[2]);
        Pokazuje(s, "GotIt");
        NiePokazuje(s, "BtnSelectObj");
        // The first three characters stand for ids 0, 1 and 2.
        Assert.Equal("010", Zapisane("WybranySPlayerObj").Substring(0, 3));
        Assert.Equal(800f, PlayerPrefs.GetFloat("TotalCoins"));
        // a hidden button cannot be tapped
        Assert.Equal("BtnSelectObj is not shown", s.Akcja("select"));
        // a power-up keeps the worn outfit and clears the other power-up
        Rob(s, "2", "buy", "next", "buy", "prev", "select");
        Assert.True(s.OrgS.WybranySPlayerObj[1]);
        Assert.True(s.OrgS.WybranySPlayerObj[11]);
        Assert.False(s.OrgS.WybranySPlayerObj[12]);
    }

    [Fact]
    public void BuyWithEnoughCoinsOwnsSelectsAndSavesElseErrors()
    {
        Scena s = Nowa(250, 0, 0);
        // 250 minus 200 leaves 50; the android coins are never saved.
        Rob(s, "next", "buy");
        Assert.True(s.OrgS.StorePlayerObj[2]);
        Assert.True(s.OrgS.WybranySPlayerObj[2]);
        Assert.Equal(50f, s.OrgS.TotalCoins);
        Assert.Equal(s.StoreS.CashSound, s.StoreS.ASource.audio.lastPlayed);
        Pokazuje(s, "GotIt");
        Assert.Equal("011", Zapisane("StorePlayerObj").Substring(0, 3));
        Assert.Equal(50f, PlayerPrefs.GetFloat("TotalCoins"));
        Assert.False(PlayerPrefs.HasKey("TotalAndroidCoins"));

        // Item 11 costs 100, more than the 50 left, so the error plays and nothing owned or saved
        // changes.
        Rob(s, "2", "buy");
        Assert.Equal(s.StoreS.Error, s.StoreS.ASource.audio.lastPlayed);
        Assert.False(s.OrgS.StorePlayerObj[11]);
        Assert.Equal(50f, s.OrgS.TotalCoins);
        Assert.Equal("011000000000", Zapisane("StorePlayerObj").Substring(0, 12));
    }

    [Fact]
    public void EarlyUnlockWithCoinsOffAndroid()
    {
        Scena s = Nowa(700, 0, 0, false, false, 50);
        // Item 3 unlocks for 600 of the 700 coins, leaving 100; the 50 android coins stay
        // untouched.
        Rob(s, "next", "next", "buy");
        Assert.True(s.OrgS.Obj1ExUnLock[3]);
        Assert.True(s.OrgS.StorePlayerObj[3]);
        Assert.True(s.OrgS.WybranySPlayerObj[3]);
        Assert.Equal(100f, s.OrgS.TotalCoins);
        Assert.Equal(50f, s.OrgS.TotalAndroidCoins);
        Assert.Equal(s.StoreS.CashSound, s.StoreS.ASource.audio.lastPlayed);
        Assert.Equal(100f, PlayerPrefs.GetFloat("TotalCoins"));

        // Item 4's early price of 800 is more than the 100 left.
        Rob(s, "next", "buy");
        Assert.False(s.OrgS.StorePlayerObj[4]);
        Assert.Equal(s.StoreS.Error, s.StoreS.ASource.audio.lastPlayed);
    }

    [Fact]
    public void EarlyUnlockWithAndroidCoinsOnAndroid()
    {
        // Item 3 costs 3 of the 4 android coins, leaving 1; the 5000 coins stay as they are.
        Scena s = Nowa(5000, 0, 0, true, false, 4);
        Rob(s, "next", "next");
        Pokazuje(s, "UnlockErlAndroid");
        NiePokazuje(s, "UnlockEarly");
        Assert.Equal("3", s.StoreS.cenaUnlockEarlyAndroid.text);
        Rob(s, "buy");
        Assert.True(s.OrgS.StorePlayerObj[3]);
        Assert.True(s.OrgS.WybranySPlayerObj[3]);
        Assert.Equal(1f, s.OrgS.TotalAndroidCoins);
        Assert.Equal(5000f, s.OrgS.TotalCoins);
        Assert.Equal(1f, PlayerPrefs.GetFloat("TotalAndroidCoins"));
        Assert.Equal(s.StoreS.CashSound, s.StoreS.ASource.audio.lastPlayed);

        // Item 4 needs 4 android coins, more than the 1 left.
        Rob(s, "next", "buy");
        Assert.False(s.OrgS.StorePlayerObj[4]);
        Assert.Equal(1f, s.OrgS.TotalAndroidCoins);
        Assert.Equal(s.StoreS.Error, s.StoreS.ASource.audio.lastPlayed);
    }

    [Fact]
    public void LiteBuildBuysNothing()
    {
        Scena s = Nowa(5000, 0, 0, false, true);
        Rob(s, "next");
        NiePokazuje(s, "BtnKupObj");
        // The buy button is tapped at item 3, yet nothing is owned, no sound plays and nothing is
        // saved.
        Rob(s, "next", "buy");
        Assert.False(s.OrgS.StorePlayerObj[3]);
        Assert.Equal(5000f, s.OrgS.TotalCoins);
        Assert.Null(s.StoreS.ASource.audio.lastPlayed);
        Assert.False(PlayerPrefs.HasKey("StorePlayerObj"));
    }

    [Fact]
    public void RefreshRedrawsTheCurrentItemsButtons()
    {
        Scena s = Nowa(1000, 0, 0);
        Rob(s, "next", "next");
        Pokazuje(s, "UnlockEarly");
        // Raised after item 3 was drawn; info alone leaves the old offer on screen.
        s.OrgS.YourLevel = 2;
        Rob(s, "info");
        Pokazuje(s, "UnlockEarly");
        // refresh redraws item 3 for level 2: the price of 300 replaces the early unlock, and the
        // description closes.
        Rob(s, "refresh");
        Pokazuje(s, "KupLebel", "BtnKupObj");
        NiePokazuje(s, "UnlockEarly", "LExpLock", "OpisObj");
        Assert.Equal("300", s.StoreS.KupCena.text);
        Assert.Equal(3, s.StoreS.PlayerId);
    }

    [Fact]
    public void PurchaseClearsSelectionsByCategoryAndKeepsPermanentOnes()
    {
        Scena s = Nowa(5000, 9, 0);
        // Buys 21 on page 3, then 14, three nexts from 11 on page 2.
        Rob(s, "3", "buy", "2", "next", "next", "next", "buy");
        Assert.True(s.OrgS.WybranySPlayerObj[1]);
        Assert.True(s.OrgS.WybranySPlayerObj[14]);
        Assert.True(s.OrgS.WybranySPlayerObj[21]);
        // Buying 13 clears 14, the other power-up, and keeps outfit 1.
        Rob(s, "prev", "buy");
        Assert.False(s.OrgS.WybranySPlayerObj[14]);
        Assert.True(s.OrgS.WybranySPlayerObj[13]);
        Assert.True(s.OrgS.WybranySPlayerObj[1]);
        // Buying outfit 2 clears outfit 1 and power-up 13 but keeps 21, one of the permanent ids.
        Rob(s, "1", "next", "buy");
        Assert.True(s.OrgS.WybranySPlayerObj[2]);
        Assert.False(s.OrgS.WybranySPlayerObj[1]);
        Assert.False(s.OrgS.WybranySPlayerObj[13]);
        Assert.True(s.OrgS.WybranySPlayerObj[21]);
        // a permanent item shows GotIt once owned, and select keeps it while clearing the other outfit
        Rob(s, "3");
        Pokazuje(s, "GotIt");
        // Page 1 reopens on 2, so prev reaches outfit 1; selecting it clears 2 and keeps 21.
        Rob(s, "1", "prev", "select");
        Assert.False(s.OrgS.WybranySPlayerObj[2]);
        Assert.True(s.OrgS.WybranySPlayerObj[21]);
    }

    [Fact]
    public void MissingMissionOverridesTheOfferEvenWithTheLevelReached()
    {
        // Level 9 reaches item 9's level of 8, yet the item still needs mission level 3.
        Scena s = Nowa(5000, 9, 2);
        Rob(s, "prev", "prev");
        Assert.Equal(9, s.StoreS.PlayerId);
        Pokazuje(s, "UnlockMision");
        NiePokazuje(s, "BtnKupObj", "KupLebel", "UnlockEarly");

        // With mission level 3 the item is offered, and its star set is no longer listed.
        s = Nowa(5000, 9, 3);
        Rob(s, "prev", "prev");
        Pokazuje(s, "BtnKupObj", "KupLebel");
        NiePokazuje(s, "UnlockMision", "Gwiazdki3(3/3 reached)");
    }
}
