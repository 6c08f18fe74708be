/*
 * Runs a four-tab shop screen: outfits with item ids 1 to 10, power-ups 11 to 19, upgrades 21 to
 * 27 and a bank with 31 and 32. Each frame Update lets Obsluga apply a tab change and consume
 * one-shot request flags, then starts four layout coroutines. Only the one for tab PodstrId, and
 * only while PlayerId differs from PlaIdW, does any work. That coroutine slides the tab's item
 * strip with iTween, fills the title and description labels and calls ObslugaBtnowLebeliCenItd to
 * choose the buy, select or unlock widgets. Purchases and selection edit arrays and coin totals on
 * OrgS, then persist them through Save.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Store : MonoBehaviour
{

    /// <summary>
    /// Holds the shared shop state that every path here reads and writes. This covers TotalCoins
    /// and TotalAndroidCoins, the per-item arrays StorePlayerObj (set when an item is bought),
    /// WybranySPlayerObj (set by selection), Obj1ExUnLock, ObjExLvlMision and ObjOdbloNaStale, and
    /// the player's YourLevel. It also carries the AndroidWer and LiteWer flags that switch between
    /// store variants.
    /// </summary>
    public Org OrgS;
	/// <summary>
	/// Tab currently built on screen. It starts at 0, so the first Obsluga call always builds tab
	/// PodstrId. After that a rebuild happens only when PodstrId moves away from it or Odswiez is
	/// set.
	/// </summary>
	public int WybrId ;
    /// <summary>
    /// Requested tab, expected to be 1 to 4. Any other value matches no branch in Obsluga and no
    /// layout coroutine's guard, so nothing is rebuilt or laid out.
    /// </summary>
    public int PodstrId = 1;
    /// <summary>
    /// PlayerId is the item the screen should show and PlaIdW the item last laid out. Each layout
    /// coroutine acts only while they differ and sets PlaIdW first, so coroutines started on later
    /// frames stay idle while one is mid-animation. Obsluga writes 100, an id no tab uses, into
    /// PlaIdW to force a fresh layout of the restored item.
    /// </summary>
    public int PlaIdW = 1, PlayerId = 1;
    /// <summary>
    /// PlayerKont, PowerUps, Upgrades, BankIos and BankAndroid are the tab containers, and each tab
    /// build in Obsluga leaves exactly one of them active. PowerUps, Upgrades and the two bank
    /// objects are also the strips the coroutines slide along x, while tab 1 slides PlyerListfa
    /// instead.
    /// </summary>
    public GameObject PlayerKont;
    public GameObject PowerUps;
    /// <summary>
    /// TloCena and infoBtn are hidden on the bank tab and restored on tabs 1 to 3. btnRight and
    /// btnLight get a tab-dependent local y in Obsluga.
    /// </summary>
    public GameObject Upgrades, BankIos, BankAndroid, TloCena, btnRight, btnLight, infoBtn, PlyerListfa,
        bbtnRight, bbtnLeft, ZaslepkaRight, ZaslepkaLefy;
    
    //Music and sound
    public GameObject ASource;
    /// <summary>
    /// Played by DzwiekKupowania after a successful purchase; Error is played by every failure
    /// path.
    /// </summary>
    public AudioClip CashSound;
    public AudioClip Error;

    //panel buttons color and transition select      
    public UISprite  Tlo1, Tlo2, Tlo3, Tlo4;
    /// <summary>
    /// Colour written to the three tab backgrounds among Tlo1 to Tlo4 that do not belong to the
    /// newly built tab. The chosen tab's own background is not recoloured anywhere in this class.
    /// </summary>
    public Color ColorNiez;
    //plynacy prostokat
    public GameObject Prostokat;
    
    //boolean
    public bool Wprzod, WTyl, Kup, Select, info;
    /// <summary>
    /// Description panel. The info request activates it at local y -1.32 and tweens it up, and
    /// ZamykOpis tweens it back to -1.32 before deactivating it.
    /// </summary>
    public GameObject OpisObj;   
    
    /// <summary>
    /// Titles and descriptions indexed directly by item id. Awake and Jezyk fill ids 1 to 19 and 21
    /// to 27. The layout coroutines also read ids 31 and 32, which are never written here, so both
    /// arrays need at least 33 entries.
    /// </summary>
    public string[] ObjOpis;
    public string[] ObjTytul;
    /// <summary>
    /// Coin price of a normal purchase for each item id. It is shown in KupCena and taken from
    /// OrgS.TotalCoins by Player_GdyMojLewelExpiraneJestOkiMamkaseLubNie.
    /// </summary>
    public float[] PlayerCenaObj;
    /// <summary>
    /// Prices for buying an item before Obj1ExUnLock is set. The first is charged to TotalCoins on
    /// non-Android builds, the second to TotalAndroidCoins when OrgS.AndroidWer is true. Both
    /// labels are filled whichever variant is shown.
    /// </summary>
    public float[] CenaUnlockLevelsTab, CenaAndroidUnlockLevelsTab;
    /// <summary>
    /// Player level each item needs. Once OrgS.YourLevel reaches it, ObslugaBtnowLebeliCenItd sets
    /// Obj1ExUnLock for that id, and nothing here clears it again.
    /// </summary>
    public int[] PlayerLevelObj;
    
    /// <summary>
    /// Buy and select widgets. Every item layout switches all of them off first, so
    /// ObslugaBtnowLebeliCenItd only has to switch on the ones that apply.
    /// </summary>
    public GameObject BtnKupObj, BtnSelectObj, GotIt, KupLebel;
    public UILabel KupCena;
    /// <summary>
    /// Early-unlock offers. ObslugaBtnowLebeliCenItd shows exactly one of the pair, picked by
    /// OrgS.AndroidWer.
    /// </summary>
    public GameObject UnlockEarly, UnlockErlAndroid;  
    public UILabel  cenaUnlockEarly, cenaUnlockEarlyAndroid;
    /// <summary>
    /// UnlockMision is shown alone when the mission tier is not reached. LExpLock marks an item
    /// that still needs a level or mission, and LExpLoxkLebel shows the required level.
    /// </summary>
    public GameObject UnlockMision, LExpLock;
    public UILabel LExpLoxkLebel, OpisLabel, TytulLabel;
	
    /// <summary>
    /// Last item per tab, restored into PlayerId when the tab is rebuilt; they start at the first
    /// item of tabs 1 to 3 and at 32 for the bank. Wprzod and WTyl store the raw stepped value, so
    /// it can sit outside the tab's range, for example 11 for tab 1. The tab's coroutine wraps it
    /// when the tab is reopened.
    /// </summary>
    private int LastIdWybrany1 = 1, LastIdWybrany2 = 11, LastIdWybrany3 = 21, LastIdWybrany4 = 32;

    /// <summary>
    /// Refresh request that lasts exactly one frame. Update clears it after starting the
    /// coroutines, which have already read it in the part they run before their first yield. It
    /// forces Obsluga to rebuild the current tab and makes PowerupsF and UpgradesF recompute the
    /// current item's buttons without moving their strips.
    /// </summary>
    public bool Odswiez;
    //facebook
    public bool KliknietyFacebook, KliknietyTwiter, kliknietyYoutube;

    /// <summary>
    /// Star markers indexed by the mission tier from OrgS.ObjExLvlMision. Code here hides indices 1
    /// to 4 and shows the one matching the tier, so the array needs at least five entries.
    /// </summary>
    public GameObject [] Gwiazdki;
    
    /// <summary>
    /// Extra bank objects, shown while iOS bank item 31 is laid out and hidden for item 32. The
    /// Android bank branch leaves them as they are.
    /// </summary>
    public GameObject panel1, panel2, panel3;


    /// <summary>
    /// Unity calls this once on load, before any Update, so the English texts are in place before
    /// the first layout. The text block matches Jezyk(0) string for string, and id 20 is left
    /// unassigned. At the end the three social flags are read back through Load.LoadBool, using the
    /// field names as keys.
    /// </summary>
    public virtual void Awake() {      
				//opisy i nazwy
		ObjTytul[1] = "Classic";
		// Ids 1 to 10 are the outfit tab. The index is the same item id used for prices, levels
		// and the OrgS arrays.
		ObjOpis[1] = "The classic outfit with many hidden pockets, handy to hide a stash of gold coins.";

		ObjTytul[2] = "Afro";
		ObjOpis[2] = "Express yourself! Show your funky twisted soul.";

		ObjTytul[3] = "Punk";
		ObjOpis[3] = "What a combination of color and shape! Get everyone’s attention. Yeah baby...you are ready to roll.";

		ObjTytul[4] = "Bunny";
		ObjOpis[4] = "Bunny Beanies are the cutest accessories this year! Do you have your already?";

		ObjTytul[5] = "Cat ears";
		ObjOpis[5] = "Meow! Sweet and fluffy cat inspired cap. You will be cute! I swear";

		ObjTytul[6] = "Stylish";
		ObjOpis[6] = "OMG is this a hipster's hat?";
		      
		ObjTytul[7] = "Pirate";
		ObjOpis[7] = "So you wanna be a mighty pirate? OK then, but remember that costume may not be appropriate for formal events! Completing missions is necessary to unlock this item";

		ObjTytul[8] = "Crocodile";
		ObjOpis[8] = "This mask lets you be the wildest person in the city!!! So..how does that sound to you? Completing missions is necessary to unlock this item";

		ObjTytul[9] = "Mexican";
		ObjOpis[9] = "An authentic wide brim straw sombrero. Comes with a Tequila Shot! Completing missions is necessary to unlock this item";
		
		ObjTytul[10] = "Horse";
		ObjOpis[10] = "Go ahead, buy it. You know you want this mask! Oh, there is one more thing... You could also use it to beg for sweet sugar cubes. Completing missions is necessary to unlock this item";
 //*******************************************************************************************	
		ObjTytul[11] = "Safe life";
		// Ids 11 to 19 belong to the power-up tab. Several share one title and differ only by
		// description.
		ObjOpis[11] = "One extra live because everybody can be wrong at least once.";

		ObjTytul[12] = "Safe life";
		ObjOpis[12] = "Three are better than one. Everyone knows that!";

		ObjTytul[13] = "Safe life";
		ObjOpis[13] = "5 extra lives for your gaming marathon.";

		ObjTytul[14] = "Rocket blast";
		ObjOpis[14] = "Gives you a head start! (Single use)";

		ObjTytul[15] = "Money doubler";
		ObjOpis[15] = "All coins will be worth twice as much during single play. Single use";

		ObjTytul[16] = "Rainbow Trail";
		ObjOpis[16] = "Leave a pretty looking trail of rainbow behind you! Sweet! Single use";

		ObjTytul[17] = "Donut Trail";
		ObjOpis[17] = "Leave a trail of sweet donuts behind you! Om nom nom! Single use";
      
		ObjTytul[18] = "Extra ammo";
		ObjOpis[18] = "Gives you extra ammo for UFO's weapon. Single use.Completing missions is necessary to unlock this item";

		ObjTytul[19] = "Extra Fuel";
		ObjOpis[19] = "It can be used in your jetpack. Extra fuel keeps you from having to walk much longer! (Single use).Completing missions is necessary to unlock this item";
      
/////////	
		ObjTytul[21] = "Money Magnet";
		// Ids 21 to 27 belong to the upgrade tab; id 20 has no entry in this table.
		ObjOpis[21] = "Attracts all coins nearby easily and effortlessly.";

		ObjTytul[22] = "Rocket";
		ObjOpis[22] = " It's a crazy ride. You baby and I!";

		ObjTytul[23] = "Super Rocket";
		ObjOpis[23] = "Even more crazy ride with Money Magnet attached!";
      
		ObjTytul[24] = "Green Elixir";
		ObjOpis[24] = "Become the strongest person on Earth and beyond...just like that!";

		ObjTytul[25] = "Gold Elixir";
		ObjOpis[25] = "Become the strongest person who attract coins!";
      
		ObjTytul[26] = "UFO";
		ObjOpis[26] = "Do you believe in UFOs? The truth is out here... Completing missions is necessary to unlock this item";

		ObjTytul[27] = "Jetpack";
		ObjOpis[27] = "Ever wonder what it feels like to move through the air? Now you got the chance! Completing missions is necessary to unlock this item";
		
		//czy kliknieto w facebooka, twittera lub youtube
	    KliknietyFacebook = Load.LoadBool("KliknietyFacebook");
		KliknietyTwiter = Load.LoadBool("KliknietyTwiter");
		kliknietyYoutube = Load.LoadBool ("kliknietyYoutube");
       
        
    }


	
	
    /// <summary>
    /// Rewrites the same title and description slots in one language: 0 English, 1 German, 2
    /// Russian, 3 Chinese, 4 Polish. Any other id leaves the arrays untouched. Labels already on
    /// screen keep their old text until the item is laid out again, because only the per-item
    /// branches of the layout coroutines copy text into OpisLabel and TytulLabel.
    /// </summary>
    public virtual void Jezyk(int  id){
		
		// Each branch writes ids 1 to 19 and 21 to 27, the same slots as Awake, so switching
		// languages leaves no text from the previous language in those slots.
		if(id == 0){
			
			//opisy i nazwy
			ObjTytul[1] = "Classic";
			ObjOpis[1] = "The classic outfit with many hidden pockets, handy to hide a stash of gold coins.";
			
			ObjTytul[2] = "Afro";
			ObjOpis[2] = "Express yourself! Show your funky twisted soul.";
			
			ObjTytul[3] = "Punk";
			ObjOpis[3] = "What a combination of color and shape! Get everyone’s attention. Yeah baby...you are ready to roll.";
			
			ObjTytul[4] = "Bunny";
			ObjOpis[4] = "Bunny Beanies are the cutest accessories this year! Do you have your already?";
			
			ObjTytul[5] = "Cat ears";
			ObjOpis[5] = "Meow! Sweet and fluffy cat inspired cap. You will be cute! I swear";
			
			ObjTytul[6] = "Stylish";
			ObjOpis[6] = "OMG is this a hipster's hat?";
			
			ObjTytul[7] = "Pirate";
			ObjOpis[7] = "So you wanna be a mighty pirate? OK then, but remember that costume may not be appropriate for formal events! Completing missions is necessary to unlock this item";
			
			ObjTytul[8] = "Crocodile";
			ObjOpis[8] = "This mask lets you be the wildest person in the city!!! So..how does that sound to you? Completing missions is necessary to unlock this item";
			
			ObjTytul[9] = "Mexican";
			ObjOpis[9] = "An authentic wide brim straw sombrero. Comes with a Tequila Shot! Completing missions is necessary to unlock this item";
			
			ObjTytul[10] = "Horse";
			ObjOpis[10] = "Go ahead, buy it. You know you want this mask! Oh, there is one more thing... You could also use it to beg for sweet sugar cubes. Completing missions is necessary to unlock this item";
			//*******************************************************************************************	
			ObjTytul[11] = "Safe life";
			ObjOpis[11] = "One extra live because everybody can be wrong at least once.";
			
			ObjTytul[12] = "Safe life";
			ObjOpis[12] = "Three are better than one. Everyone knows that!";
			
			ObjTytul[13] = "Safe life";
			ObjOpis[13] = "5 extra lives for your gaming marathon.";
			
			ObjTytul[14] = "Rocket blast";
			ObjOpis[14] = "Gives you a head start! (Single use)";
			
			ObjTytul[15] = "Money doubler";
			ObjOpis[15] = "All coins will be worth twice as much during single play. Single use";
			
			ObjTytul[16] = "Rainbow Trail";
			ObjOpis[16] = "Leave a pretty looking trail of rainbow behind you! Sweet! Single use";
			
			ObjTytul[17] = "Donut Trail";
			ObjOpis[17] = "Leave a trail of sweet donuts behind you! Om nom nom! Single use";

			ObjTytul[18] = "Extra ammo";
			ObjOpis[18] = "Gives you extra ammo for UFO's weapon. Single use.Completing missions is necessary to unlock this item";
			
			ObjTytul[19] = "Extra Fuel";
			ObjOpis[19] = "It can be used in your jetpack. Extra fuel keeps you from having to walk much longer! (Single use).Completing missions is necessary to unlock this item";

			//******			
			ObjTytul[21] = "Money Magnet";
			ObjOpis[21] = "Attracts all coins nearby easily and effortlessly.";
			
			ObjTytul[22] = "Rocket";
			ObjOpis[22] = " It's a crazy ride. You baby and I!";
			
			ObjTytul[23] = "Super Rocket";
			ObjOpis[23] = "Even more crazy ride with Money Magnet attached!";
			
			ObjTytul[24] = "Green Elixir";
			ObjOpis[24] = "Become the strongest person on Earth and beyond...just like that!";
			
			ObjTytul[25] = "Gold Elixir";
			ObjOpis[25] = "Become the strongest person who attract coins!";
			
			ObjTytul[26] = "UFO";
			ObjOpis[26] = "Do you believe in UFOs? The truth is out here... Completing missions is necessary to unlock this item";
			
			ObjTytul[27] = "Jetpack";
			ObjOpis[27] = "Ever wonder what it feels like to move through the air? Now you got the chance! Completing missions is necessary to unlock this item";
			
		
		}else if(id == 1 ){
			
			//opisy i nazwy
			ObjTytul[1] = "Klassik";
			// German texts for the same ids, in the same id-to-item order as the English block.
			ObjOpis[1] = "Das klassisches Outfit mit vielen versteckten Taschen, praktisch, um goldene Coins zu verstauen.";
			
			ObjTytul[2] = "Afro";
			ObjOpis[2] = "Drück Dich aus! Zeige Deine abgefahrene Seite!";
			
			ObjTytul[3] = "Punk";
			ObjOpis[3] = "Was für eine Kombination aus Farbe und Form! Errege Aufsehen. Ja Baby...Du bist bereit für Rock'n'Roll.";
			
			ObjTytul[4] = "Bunny";
			ObjOpis[4] = "Bunny-Beanies sind das süßeste Accessoire dieses Jahr! Hast Du bereits eins?";
			
			ObjTytul[5] = "Katzenohren";
			ObjOpis[5] = "Miau! Durch süße und fluffige Katzen inspirierte Kappe. Du wirst süß aussehen! Ich schwöre!";
			
			ObjTytul[6] = "Stylisch";
			ObjOpis[6] = "OMG ist das ein Hipsterhut?";
			
			ObjTytul[7] = "Pirat";
			ObjOpis[7] = "Du möchtest also ein mächtiger Pirat sein? O.K., aber denke daran, dass dieses Kostüm für formelle Auftritte nicht geeignet sein kann! Das Bestehen von Missionen ist notwendig, um dieses Item zu entsperren.";
			
			ObjTytul[8] = "Krokodil";
			ObjOpis[8] = "Dank dieser Maske bist Du die wildeste Person in der Stadt!!! Also..wie klingt das für Dich? Das Bestehen von Missionen ist notwendig, um dieses Item zu entsperren.";
			
			ObjTytul[9] = "Mexikaner";
			ObjOpis[9] = "Ein echter Sombrero mit weitem Rand. Zusammen mit einem Tequila-Shot! Das Bestehen von Missionen ist notwendig, um dieses Item zu entsperren.";
			
			ObjTytul[10] = "Pferd";
			ObjOpis[10] = "Nur zu, kauf es! Du weißt, dass Du diese Maske willst! Aha, da ist noch was... Du könntest es auch benutzen, um nach süßen Zuckerwürfeln zu schnorren. Das Bestehen von Missionen ist notwendig, um dieses Item zu entsperren.";
			//*******************************************************************************************	
			ObjTytul[11] = "Leben erhalten";
			ObjOpis[11] = "1 zusätzliches Leben, weil sich jeder zumindest einmal irren kann.";
			
			ObjTytul[12] = "Leben erhalten";
			ObjOpis[12] = "Drei sind besser als eins. Jeder weiß das!";
			
			ObjTytul[13] = "Leben erhalten";
			ObjOpis[13] = "5 zusätzliche Leben für deinen Gaming-Marathon";
			
			ObjTytul[14] = "Rocket-Blast";
			ObjOpis[14] = "Gibt Dir einen Vorsprung! (einmal verwendbar)";
			
			ObjTytul[15] = "Gelddoppler";
			ObjOpis[15] = "Alle Coins werden doppelt so viel wert sein während eines Spiels.";
			
			ObjTytul[16] = "Regebogenschweif";
			ObjOpis[16] = "Hinterlasse einen wunderschönen Regenbogenschweif hinter Dir! Süß! (einmal verwendbar)";
			
			ObjTytul[17] = "Donutschweif";
			ObjOpis[17] = "Hinterlasse süße Donuts hinter Dir! Om nom nom! (einmal verwendbar)";

			ObjTytul[18] = "Zusätzliche Munition";
			ObjOpis[18] = "Gibt Dir zusätzliche Munition für UFO-Waffen (UFO-Upgrade erforderlich) Einmal verwendbar";
			
			ObjTytul[19] = "Zusätzlicher Treibstoff";
			ObjOpis[19] = "Du kannst ihn in Deinem Jetpack nutzen. Zusätzlicher Treibstoff hilft Dir nicht zu viel gehen zu müssen! (einmal verwendbar) Jetpack-Upgrade erforderlich.";
			
			//******			
			ObjTytul[21] = "Geldmagnet";
			ObjOpis[21] = "Zieht alle Coins in der Nähe einfach und mühelos an.";
			
			ObjTytul[22] = "Rakete";
			ObjOpis[22] = "Eine wilde Fahrt! Du Baby und ich!";
			
			ObjTytul[23] = "Super-Rakete";
			ObjOpis[23] = "Noch wilder mit montiertem Geldmagneten!";
			
			ObjTytul[24] = "Grünes Elixier";
			ObjOpis[24] = "Werde die stärkste Person auf der Welt und darüber hinaus...einfach so!";
			
			ObjTytul[25] = "Goldenes Elixier";
			ObjOpis[25] = "Werde die stärkste Person, die Coins anzieht!";
			
			ObjTytul[26] = "UFO";
			ObjOpis[26] = "Glaubst Du an UFOs? Die Wahrheit ist da draußen... Das Bestehen von Missionen ist notwendig, um dieses Item zu entsperren";
			
			ObjTytul[27] = "Jetpack";
			ObjOpis[27] = "Hast Du dich jemals gewundert wie es sich anfühlt durch die Luft zu schweben? Jetzt hast Du die Chance! (Das Bestehen von Missionen ist notwendig, um dieses Item zu entsperren)";
			
			
		}else if(id == 2){
			
			//opisy i nazwy
			ObjTytul[1] = "Классический";
			// Russian texts for the same ids.
			ObjOpis[1] = "Классический наряд с множеством спрятанных карманов, удобных для хранения тайника золотых монет.";
			
			ObjTytul[2] = "Афро";
			ObjOpis[2] = "Выразите себя! Покажите свою замечательную, но непростую душу.";
			
			ObjTytul[3] = "Панк";
			ObjOpis[3] = "Какое сочетание формы и цвета! Привлекайте внимание всех. Да, малыш, ты готов к игре.";
			
			ObjTytul[4] = "Зайчик";
			ObjOpis[4] = "Шапочки зайчиков – это лучшие аксессуары в этом году! У вас уже есть своя?";
			
			ObjTytul[5] = "Кошачьи ушки";
			ObjOpis[5] = "Мяу-мяу! Симпатичная пушистая шапочка с кошачьими ушками. Будете выглядеть очень мило! Правда!";
			
			ObjTytul[6] = "Стильно";
			ObjOpis[6] = "Боже мой, разве это шляпа хипстера?";
			
			ObjTytul[7] = "Пират";
			ObjOpis[7] = "Значит, вы хотите стать всесильным пиратом? Хорошо, но не забывайте, что этот наряд не подходит для официальных случаев! Для разблокирования этой опции следует выполнить миссии.";
			
			ObjTytul[8] = "Крокодил";
			ObjOpis[8] = "Благодаря этой маске вы станете самым диким человеком в городе! И как вам это нравится? Для разблокирования этой опции следует выполнить миссии.";
			
			ObjTytul[9] = "Мексиканец";
			ObjOpis[9] = "Настоящее соломенное сомбреро с широкими полями. Поставляется со стаканчиком текилы! Для разблокирования этой опции следует выполнить миссии.";
			
			ObjTytul[10] = "Лошадь";
			ObjOpis[10] = "Неплохо, купите ее! Вы же хотите эту маску! О, еще одно... С ее помощью можно просить сахарные кубики. Для разблокирования этой опции следует выполнить миссии.";
			//*******************************************************************************************	
			ObjTytul[11] = "Дополнительная жизнь";
			ObjOpis[11] = "1 запасная жизнь, потому что каждый может ошибиться хотя бы раз.";
			
			ObjTytul[12] = "Дополнительная жизнь";
			ObjOpis[12] = "«Одна голова – хорошо, а три – лучше» Все об этом знают!";
			
			ObjTytul[13] = "Дополнительная жизнь";
			ObjOpis[13] = "5 запасных жизней на игровой марафон.";
			
			ObjTytul[14] = "Выстрел ракеты";
			ObjOpis[14] = "Дает вам хороший задел на старте! (Для одноразового применения)";
			
			ObjTytul[15] = "Удвоение денег";
			ObjOpis[15] = "Во время одной игры ценность всех монет удвоится.";
			
			ObjTytul[16] = "Радужный след";
			ObjOpis[16] = "Оставьте за собой прекрасный радужный след! Здорово! (Для одноразового применения)";
			
			ObjTytul[17] = "Пончиковый след";
			ObjOpis[17] = "Оставьте за собой сладкий пончиковый след! Ням-ням! (Для одноразового применения)";
			
			ObjTytul[18] = "Дополнительные боеприпасы";
			ObjOpis[18] = "Дополнительные боеприпасы для вашего НЛО-оружия (необходим апгрейд НЛО). Для одноразового применения.";

			ObjTytul[19] = "Дополнительно топливо";
			ObjOpis[19] = "Вы можете использовать его в своем ракетном ранце. Благодаря дополнительному топливу вам не придется много ходить! Для одноразового применения. (необходим апгрейд Реактивный ранец).";
			
			//******			
			ObjTytul[21] = "Денежный магнит";
			ObjOpis[21] = "Легко притягивает все находящиеся рядом монеты.";
			
			ObjTytul[22] = "Ракета";
			ObjOpis[22] = "Это сумасшедшая гонка. Только ты и я!";
			
			ObjTytul[23] = "Суперракета";
			ObjOpis[23] = "Еще круче с установленным денежным магнитом!";
			
			ObjTytul[24] = "Зеленый эликсир";
			ObjOpis[24] = "Станьте самым сильным человеком на Земле и за ее пределами... вот так!";
			
			ObjTytul[25] = "Золотой эликсир";
			ObjOpis[25] = "Станьте самым сильным человеком, притягивающим монеты!";
			
			ObjTytul[26] = "НЛО";
			ObjOpis[26] = "Верите в НЛО? Истина где-то рядом... (Для разблокирования этой опции следует выполнить миссии)";
			
			ObjTytul[27] = "Реактивный ранец";
			ObjOpis[27] = "Вы когда-нибудь думали, как это – передвигаться по воздуху? Сейчас это можно проверить! (Для разблокирования этой опции следует выполнить миссии)";
			
			
		}else if(id == 3){
			
			//opisy i nazwy
			ObjTytul[1] = "经典";
			// Chinese texts for the same ids.
			ObjOpis[1] = "经典服装，有许多暗藏口袋，方便藏匿金币。";
			
			ObjTytul[2] = "非洲";
			ObjOpis[2] = "自我表现！显示你节奏强劲的扭曲的灵魂。";
			
			ObjTytul[3] = "庞克";
			ObjOpis[3] = "多么精采的色彩和形状组合！吸引大家的注意力。对呀，宝贝...准备摇滚吧。";
			
			ObjTytul[4] = "兔子";
			ObjOpis[4] = "兔子帽是今年最趣稚的配饰！你的已经准备好了吗？";
			
			ObjTytul[5] = "猫耳朵";
			ObjOpis[5] = "喵！受可爱蓬松猫儿启发的鸭咀帽。我发誓，你会变得很趣稚！";
			
			ObjTytul[6] = "时尚";
			ObjOpis[6] = "我的天呀，多么时髦的帽子啊？";
			
			ObjTytul[7] = "海盗";
			ObjOpis[7] = "你想成为一个强势的海盗？好吧，但请记住，服装可能不适合正式活动啊！(必须完成任务才能解开这个项目)";
			
			ObjTytul[8] = "鳄鱼";
			ObjOpis[8] = "这面具会让你成为城中最疯狂的人！！！懂了吗...你觉得怎么样？ (必须完成任务才能解开这个项目)";
			
			ObjTytul[9] = "墨西哥";
			ObjOpis[9] = "一顶正宗的宽边草织墨西哥帽。送特基拉酒一杯！ (必须完成任务才能解开这个项目)";
			
			ObjTytul[10] = "马儿";
			ObjOpis[10] = "来吧，把它买下来。你一心想要这个面具的！哦，还有一件事...你也可以用它来行乞，讨几粒甜方糖。 (必须完成任务才能解开这个项目)";
			//*******************************************************************************************	
			ObjTytul[11] = "安全寿命";
			ObjOpis[11] = "额外一命，因为每个人都有可能至少错一次。";
			
			ObjTytul[12] = "安全寿命";
			ObjOpis[12] = "三比一好。谁都知道！";
			
			ObjTytul[13] = "安全寿命";
			ObjOpis[13] = "5 条额外的命，让你进行马拉松游戏。";
			
			ObjTytul[14] = "火箭冲击";
			ObjOpis[14] = "给你一个良好的开端！(一次性使用)";
			
			ObjTytul[15] = "金钱加倍机";
			ObjOpis[15] = "在单一比赛中所有金币的价值都会加倍。 (一次性使用)";
			
			ObjTytul[16] = "彩虹尾巴";
			ObjOpis[16] = "在你背后留下一道漂亮的彩虹径道！酷毙了！ (一次性使用)";
			
			ObjTytul[17] = "甜甜圈尾巴";
			ObjOpis[17] = "在你背后留下一道甜甜圈径道！唔，好味道！(一次性使用)";
			
			ObjTytul[18] = "额外弹药";
			ObjOpis[18] = "给你的UFO武器提供额外弹药 (必须完成任务才能解开这个项目) UFO需要升级";
			
			ObjTytul[19] = "额外弹药";
			ObjOpis[19] = "可以用在喷射包里。额外燃料使你无需再走远路！(必须完成任务才能解开这个项目)  一次性使用";
			
			//******			
			ObjTytul[21] = "吸钱磁石";
			ObjOpis[21] = "轻松而毫不费力地吸去附近所有的金币。";
			
			ObjTytul[22] = "火箭";
			ObjOpis[22] = " 这是一个疯狂的旅程。宝贝，您和我！";
			
			ObjTytul[23] = "超级火箭";
			ObjOpis[23] = "更疯狂的旅程，附吸钱磁石！";
			
			ObjTytul[24] = "绿色仙丹";
			ObjOpis[24] = "成为地球上以至地球以外最强的人...就这么容易！";
			
			ObjTytul[25] = "黄金仙丹";
			ObjOpis[25] = "成为吸引金币的最强者！";
			
			ObjTytul[26] = "UFO";
			ObjOpis[26] = "你相信你相信不明飞行物吗？真相就在这里... (必须完成任务才能解开这个项目)";
			
			ObjTytul[27] = "喷射包";
			ObjOpis[27] = "有没有想过在空气移动有怎么样动感觉？你现在有机会了！(必须完成任务才能解开这个项目)";
			
			
		} else if(id == 4 ){
			
			//opisy i nazwy
			ObjTytul[1] = "Klasyczny";
			// Polish texts for the same ids.
			ObjOpis[1] = "Klasyczny ubiór z mnóstwem ukrytych kieszonek przydatnych do kamuflowania łupów.";
			
			ObjTytul[2] = "Afro";
			ObjOpis[2] = "Wyraź siebie! Pokaż swoją zakręconą, zwariowaną osobowość.";
			
			ObjTytul[3] = "Punk";
			ObjOpis[3] = "Cóż za połączenie koloru i kształtu! Ściągnij spojrzenia wszystkich na siebie. Tak... jesteś gotowy na najlepszą imprezę w mieście.";
			
			ObjTytul[4] = "Króliczek";
			ObjOpis[4] = "Uszka są najsłodszymi dodatkami w tym roku! Czy masz je już w swojej kolekcji?";
			
			ObjTytul[5] = "Kocie uszka";
			ObjOpis[5] = "Miauuu! Słodkie i puszyste uszka inspirowane kociakami. Przysięgam, nikt Ci się nie oprze!";
			
			ObjTytul[6] = "Stylowo";
			ObjOpis[6] = "O rety... czy to naprawdę... to chyba najbardziej hipsterski kapelusz! LOVE";
			
			ObjTytul[7] = "Pirat";
			ObjOpis[7] = "Chcesz być władcą mórz i oceanów? Dobrze. Pamiętaj tylko, że ten strój może nie być najlepszą opcją na spotkania biznesowe! (Żeby odblokować ten asortyment musisz zakończyć wymaganą ilość misji)";
			
			ObjTytul[8] = "Krokodyl";
			ObjOpis[8] = "Ten strój sprawi, że staniesz się najbardziej ekscentryczną osobistością w mieście!!! Brzmi całkiem nieźle, czyż nie? (Żeby odblokować ten asortyment musisz zakończyć wymaganą ilość misji)";
			
			ObjTytul[9] = "Meksykanin";
			ObjOpis[9] = "Autentyczne sombrero prosto z rozpalonego słońcem Meksyku. Sprzedawane z shotem Tequili! (Żeby odblokować ten asortyment musisz zakończyć wymaganą ilość misji)";
			
			ObjTytul[10] = "Końska głowa";
			ObjOpis[10] = "Po prostu ją kup. Wiesz, że tego chcesz! Aaaa jest jeszcze jedna rzecz... maska jest świetna, jeśli chcesz wyżebrać parę kostek cukru. Chodzą słuchy, że nadaje się też do zbierania suchego chleba! (Żeby odblokować ten asortyment musisz zakończyć wymaganą ilość misji)";
			//*******************************************************************************************	
			ObjTytul[11] = "Zapasowe życie";
			ObjOpis[11] = "Przecież każdy ma prawo raz się pomylić.";
			
			ObjTytul[12] = "Zapasowe życie";
			ObjOpis[12] = "Trzy są lepsze niż jedno. Każde dziecko to wie!";
			
			ObjTytul[13] = "Zapasowe życie";
			ObjOpis[13] = "5 dodatkowych żyć zamieni twoją rozgrywkę w niekończący się maraton!";
			
			ObjTytul[14] = "Kosmiczny start";
			ObjOpis[14] = "Zdobądź przewagę na starcie! (Do wykorzystania podczas jednej gry)";
			
			ObjTytul[15] = "Podwajacz monet";
			ObjOpis[15] = "Liczba zdobytych w grze monet zostanie podwojona. Do wykorzystania podczas jednej gry";
			
			ObjTytul[16] = "Tęczowa wstęga";
			ObjOpis[16] = "Tęczowy szlak zostawiony za Tobą! Super! (Do wykorzystania podczas jednej gry)";
			
			ObjTytul[17] = "Słodkie marzenie";
			ObjOpis[17] = "Droga którą przejdziesz będzie usłana pączkami. Któż nie lubi tych lukrowanych słodkości? Om nom nom! (Do wykorzystania podczas jednej gry)";

			ObjTytul[18] = "Zapas amunicji";
			ObjOpis[18] = "Dodatkowa amunicja do UFO oznacza tylko jedno... Mega demolkę!!! (Żeby kupić amunicję, musisz posiadać UFO. Do wykorzystania podczas jednej gry.)";
			
			ObjTytul[19] = "Zapasowe paliwo";
			ObjOpis[19] = "Nie masz ochoty na chodzenie? Nie szkodzi! Teraz możesz dokupić do swojego jetpacka dodatkowe paliwo i cieszyć się lataniem o wiele dłużej! (Do wykorzystania podczas jednej gry. Żeby kupić musisz posiadać Jetpack)";
			
			//******			
			ObjTytul[21] = "Magnes";
			ObjOpis[21] = "Z łatwością przyciągnie wszystkie monety wokół Ciebie.";
			
			ObjTytul[22] = "Rakieta";
			ObjOpis[22] = "Kosmiczna podróż rakietą jest teraz w Twoim zasięgu!";
			
			ObjTytul[23] = "Super rakieta";
			ObjOpis[23] = "Kosmiczna podróż nigdy wcześniej nie była tak świetnym źródłem pieniędzy. Z magnesowym poszyciem to prostsze niż myślisz!";
			
			ObjTytul[24] = "Zielony eliksir";
			ObjOpis[24] = "Zostań wszechpotężną istotą...od tak!";
			
			ObjTytul[25] = "Złoty eliksir";
			ObjOpis[25] = "Zostań wszechpotężną istotą, a dodatkowo przyciągaj wszystkie monety wokół siebie!";
			
			ObjTytul[26] = "UFO";
			ObjOpis[26] = "Wierzysz w UFO? Prawda kryje się tu!... (Żeby odblokować ten asortyment musisz zakończyć wymaganą ilość misji)";
			
			ObjTytul[27] = "Jetpack";
			ObjOpis[27] = "Chcesz poczuć powiew wiatru na twarzy? Teraz masz szansę! (Żeby odblokować ten asortyment musisz zakończyć wymaganą ilość misji)";
			
		}
		
	}
  
    // Update is called once per frame
    public virtual void Update()
    { 
        // Obsluga runs first so that a tab switch or a stepped PlayerId is already applied when
        // the coroutines check it in the same frame. StartCoroutine runs each body at once up to
        // its first yield, and a coroutine whose guard fails ends immediately. Only a wrap-around
        // animation outlives the frame it started in.
        Obsluga();
        StartCoroutine(Player());
        StartCoroutine(UpgradesF());
        StartCoroutine(PowerupsF());
        StartCoroutine(BankF());
		// Cleared after all four coroutines have read it, so a refresh lasts one frame. A
		// coroutine that resumes after a yield sees it already false.
		if(Odswiez)
			Odswiez = false;
		
    }
    /// <summary>
    /// Applies a pending tab switch, then handles the one-shot flags info, Select, Kup, Wprzod and
    /// WTyl. Each flag is cleared before its action runs, so every setting fires once. It changes
    /// PlayerId and PlaIdW but leaves strip movement to the coroutines that Update starts right
    /// after it.
    /// </summary>
    public virtual void Obsluga()
    {
        // Example: PodstrId is set to 2 while WybrId is 1. The tab-2 branch restores PlayerId from
        // LastIdWybrany2 (11 at first) and sets PlaIdW to 100 and WybrId to 2. PowerupsF then sees
        // 11 != 100 and lays out item 11 in the same frame. With Odswiez set, the current tab is
        // rebuilt the same way.
        if (PodstrId != WybrId || Odswiez)
            if (PodstrId == 1)
            {
				
				// Closes an open description before another tab appears. ZamykOpis runs up to its
				// wait immediately, so its infoBtn change happens before the lines below.
				if(OpisObj.activeSelf)
					StartCoroutine(ZamykOpis());
				
                infoBtn.SetActive(true);
                TloCena.SetActive(true);
                // Vector3 is a struct, so the position is copied, edited and written back.
                // Assigning y on transform.localPosition directly would not compile.
                Vector3 pos = btnRight.transform.localPosition;
                pos.y = 2.192839f;
                btnRight.transform.localPosition = pos;

                Vector3 pose = btnLight.transform.localPosition;
                pose.y = 2.192839f;
                btnLight.transform.localPosition = pose;

                // Restores the last item seen on this tab. PlaIdW = 100 makes Player() treat it as
                // new and lay it out even if it equals the item shown before the switch.
                PlayerId = LastIdWybrany1;
                PlaIdW = 100;

                // Only the outfit container stays active; the other four tab containers are turned
                // off.
                PlayerKont.SetActive(true);
                PowerUps.SetActive(false);
                Upgrades.SetActive(false);
                BankIos.SetActive(false);
                BankAndroid.SetActive(false);
                WybrId = 1;
               
                // The three other tab backgrounds get ColorNiez; Tlo1 is not recoloured here.
                Tlo2.color = ColorNiez;

                Tlo3.color = ColorNiez;
              
                Tlo4.color = ColorNiez;

                // Moves the tab highlight to this tab's fixed local x in 0.2 s. The other branches
                // use their own x with the same timing and easing.
                iTween.MoveTo(Prostokat, iTween.Hash("x", -0.3171988f, "time", .2f,
                	 "islocal", true, "easetype", "easeOutQuad"));

            }
            else if (PodstrId == 2)
            {
				if(OpisObj.activeSelf)
					StartCoroutine(ZamykOpis());
				
                Vector3 pos = btnRight.transform.localPosition;
                pos.y = 2.192839f;
                btnRight.transform.localPosition = pos;

                Vector3 pose = btnLight.transform.localPosition;
                pose.y = 2.192839f;
                btnLight.transform.localPosition = pose;

                infoBtn.SetActive(true);
                TloCena.SetActive(true);
                // Same restore-and-force pattern as tab 1, with the power-up item last visited (11
                // before any step).
                PlayerId = LastIdWybrany2;
                PlaIdW = 100;

                // Shows only the power-up container.
                PlayerKont.SetActive(false);
                PowerUps.SetActive(true);
                Upgrades.SetActive(false);
                BankIos.SetActive(false);
                BankAndroid.SetActive(false);
                WybrId = 2;
              
                // Tlo2 is the only background left unrecoloured.
                Tlo1.color = ColorNiez;

                Tlo3.color = ColorNiez;
                
                Tlo4.color = ColorNiez;
                
                iTween.MoveTo(Prostokat, iTween.Hash("x", -0.1024563f, "time", .2f,
                	 "islocal", true, "easetype", "easeOutQuad"));

            }
            else if (PodstrId == 3)
            {
				if(OpisObj.activeSelf)
					StartCoroutine(ZamykOpis());
				
                Vector3 pos = btnRight.transform.localPosition;
                pos.y = 2.192839f;
                btnRight.transform.localPosition = pos;

                Vector3 pose = btnLight.transform.localPosition;
                pose.y = 2.192839f;
                btnLight.transform.localPosition = pose;

                infoBtn.SetActive(true);
                TloCena.SetActive(true);
                // Restores the last upgrade item, 21 before any step, and forces its layout.
                PlayerId = LastIdWybrany3;
                PlaIdW = 100;
                PlayerKont.SetActive(false);
                PowerUps.SetActive(false);
                // Shows only the upgrade container.
                Upgrades.SetActive(true);
                BankIos.SetActive(false);
                BankAndroid.SetActive(false);
                WybrId = 3;
             
                // Tlo3 is the only background left unrecoloured.
                Tlo2.color = ColorNiez;

                Tlo1.color = ColorNiez;

                Tlo4.color = ColorNiez;
			
				
                iTween.MoveTo(Prostokat, iTween.Hash("x", 0.1149854f, "time", .2f,
                	 "islocal", true, "easetype", "easeOutQuad"));
               
            }
            else if (PodstrId == 4)
            {
				// ZamykOpis sees PodstrId 4 here and so leaves infoBtn hidden.
				if(OpisObj.activeSelf)
					StartCoroutine(ZamykOpis());
				
				
                // The bank tab uses a lower y for both arrow buttons than tabs 1 to 3, which all
                // use 2.192839.
                Vector3 pos = btnRight.transform.localPosition;
                pos.y = 2.09526f;
                btnRight.transform.localPosition = pos;

                Vector3 pose = btnLight.transform.localPosition;
                pose.y = 2.09526f;
                btnLight.transform.localPosition = pose;

                // The price background, info button, level lock and all four stars belong to item
                // layouts of tabs 1 to 3, so they are cleared here. The bank layouts never turn
                // them on.
                TloCena.SetActive(false);
                infoBtn.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);

                // PlayerId becomes the last bank item, 32 before any step. BankF lays it out when
                // it differs from PlaIdW.
                PlayerId = LastIdWybrany4;
                // OrgS.AndroidWer chooses which bank container is shown. BankF follows the same
                // flag, so only the visible one is ever slid.
                if (!OrgS.AndroidWer)
                {
                    PlayerKont.SetActive(false);
                    PowerUps.SetActive(false);
                    Upgrades.SetActive(false);
                    BankIos.SetActive(true);
                    BankAndroid.SetActive(false);
                }
                else
                {
                    PlayerKont.SetActive(false);
                    PowerUps.SetActive(false);
                    Upgrades.SetActive(false);	
                    BankIos.SetActive(false);
                    BankAndroid.SetActive(true);
                }
                WybrId = 4;
        
                Tlo2.color = ColorNiez;

                Tlo1.color = ColorNiez;

                Tlo3.color = ColorNiez;

				iTween.MoveTo(Prostokat, iTween.Hash("x", 0.3212726f, "time", .2f,
                	 "islocal", true, "easetype", "easeOutQuad"));
            }

        // Opens the description. It is activated, snapped to y -1.32 (the same y ZamykOpis tweens
        // to) and then slid up.
        if (info)
        {
            info = false;
            OpisObj.SetActive(true);
            Vector3 pose = OpisObj.transform.localPosition;
            pose.y = -1.32f;
            OpisObj.transform.localPosition = pose;
            // -0.0550997 is the open position, reached in 0.2 s with easeOutQuad, the same timing
            // ZamykOpis uses to close.
            iTween.MoveTo(OpisObj, iTween.Hash("y", -0.0550997f, "time", .2f, 
				"islocal", true, "easetype", "easeOutQuad"));

        }
        // Select applies to whatever PlayerId holds now. SelectedGotIt does not check
        // StorePlayerObj itself, but within this class BtnSelectObj is only switched on for owned
        // items outside ObjOdbloNaStale.
        if (Select)
        {
            Select = false;
            SelectedGotIt(PlayerId);
        }
        // Kup runs all four purchase routines in order on the same id, and their guards exclude
        // one another. The first needs Obj1ExUnLock set, the second and fourth need it clear and
        // split on AndroidWer, and the third only logs in the lite build. So one request charges
        // at most once.
        if (Kup)
        {
            Kup = false;
            Player_GdyMojLewelExpiraneJestOkiMamkaseLubNie(PlayerId);
            Player_GdyMojLewelExpiranceJestZaMalyImamKaseLubNie(PlayerId);
            GdyToJestWersjaLite();
            GdyAndroid_MojLewelExpjestZaMaly_gdy_mam_kase_androidowa_lub_nie(PlayerId);
        }
	
		// Stepping only moves PlayerId and remembers it for the current tab. The matching
		// coroutine sees PlayerId != PlaIdW in this same Update and does the animation and any
		// wrap-around.
		if(Wprzod){
				Wprzod = false;
				// No bounds check here. Stepping past the last item, for example to 11 on tab 1,
				// is caught by the coroutine's upper wrap branch.
				PlayerId ++;
				if(PodstrId == 1)
				LastIdWybrany1 = PlayerId;
				if(PodstrId == 2)
				LastIdWybrany2 = PlayerId;
				if(PodstrId == 3)
				LastIdWybrany3 = PlayerId;
				if(PodstrId == 4)
				LastIdWybrany4 = PlayerId;
			}
				

			// Stepping back below the first item, for example to 0 on tab 1, is caught by the
			// coroutine's lower wrap branch.
			if(WTyl){
					WTyl = false;
					PlayerId --;
					if(PodstrId == 1)
					LastIdWybrany1 = PlayerId;
					if(PodstrId == 2)
					LastIdWybrany2 = PlayerId;
					if(PodstrId == 3)
					LastIdWybrany3 = PlayerId;
					if(PodstrId == 4)
					LastIdWybrany4 = PlayerId;
				}


				
    }
    /// <summary>
    /// Lays out outfit items 1 to 10 on tab 1 by sliding PlyerListfa; ids at or below 0 wrap to 10
    /// and ids of 11 or more wrap to 1. Each item branch hides the shared widgets and stars, sets
    /// PlaIdW, copies the texts, tweens the strip to that item's fixed x in 0.4 s and ends with
    /// ObslugaBtnowLebeliCenItd. It does not react to Odswiez.
    /// </summary>
    public virtual IEnumerator Player()
    {
        // PlaIdW is set before any yield in every branch, so coroutines started on the frames
        // during a wait find this guard false and do nothing.
        if (PlayerId != PlaIdW && PodstrId == 1)
        {
          
				
			// Trace from item 1 with WTyl: PlayerId becomes 0 and PlaIdW is set to 0. The strip
			// springs to x 1.536372 over 0.2 s, then snaps to -17.10761 and PlayerId becomes 10.
			// The PlayerId == 10 branch further down runs in this same resumed call and slides in
			// item 10.
			if(PlayerId <=0)
			{
				PlaIdW = PlayerId;
				iTween.MoveTo(PlyerListfa, iTween.Hash("x", 1.536372f, "time", .2f, 
					"islocal", true, "easetype", "spring"));

				// The wait matches the 0.2 s tween, so the snap below happens after the slide-out
				// ends.
				yield return new WaitForSeconds(.2f);

				Vector3 pose = PlyerListfa.transform.localPosition;
				pose.x = -17.10761f;
				PlyerListfa.transform.localPosition = pose;
				// Set after the snap, so the item-10 branch below starts its tween from the
				// snapped position.
				PlayerId = 10 ; 
	    	}
			
			
            // The ten item branches differ only in the id written to PlaIdW and the target x. They
            // are separate ifs, not else-ifs, so after a wrap sets PlayerId the matching branch
            // still runs in the same call.
            if (PlayerId == 1)
            {
				
				// Clearing every buy, select, unlock and star widget here lets
				// ObslugaBtnowLebeliCenItd start from a blank state and only enable what applies
				// to the new item.
				KupLebel.SetActive(false);
				GotIt.SetActive(false);
				UnlockEarly.SetActive(false);
				UnlockErlAndroid.SetActive(false);
				UnlockMision.SetActive(false);
				
				BtnKupObj.SetActive(false);
				BtnSelectObj.SetActive(false);
				LExpLock.SetActive(false);
				
				Gwiazdki[1].SetActive(false);
				Gwiazdki[2].SetActive(false);
				Gwiazdki[3].SetActive(false);
				Gwiazdki[4].SetActive(false);	
				
                // Writes the real id into PlaIdW, replacing the 0 or 100 set by a wrap or a tab
                // switch.
                PlaIdW = 1;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                // Spring easing over 0.4 s to item 1's fixed local x. The tween is started, not
                // waited on.
                iTween.MoveTo(PlyerListfa, iTween.Hash("x", 0.0006904065f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                // Runs after the reset above, so the widgets it turns on are not switched off
                // again.
                ObslugaBtnowLebeliCenItd(PlayerId);


            }

            if (PlayerId == 2)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);

                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);

				PlaIdW = 2;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(PlyerListfa, iTween.Hash("x", -1.523303f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);
            }

            if (PlayerId == 3)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 3;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(PlyerListfa, iTween.Hash("x", -2.977234f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                ObslugaBtnowLebeliCenItd(PlayerId);
            }
            if (PlayerId == 4)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 4;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(PlyerListfa, iTween.Hash("x", -4.858008f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                ObslugaBtnowLebeliCenItd(PlayerId);

            }
            if (PlayerId == 5)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 5;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(PlyerListfa, iTween.Hash("x", -7.007676f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);

            }
            if (PlayerId == 6)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 6;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(PlyerListfa, iTween.Hash("x", -9.196477f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);

            }
            if (PlayerId == 7)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 7;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(PlyerListfa, iTween.Hash("x", -11.49518f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);
            }
            if (PlayerId == 8)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 8;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(PlyerListfa, iTween.Hash("x", -12.83858f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);
            }
            if (PlayerId == 9)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 9;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(PlyerListfa, iTween.Hash("x", -14.09242f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);
            }
            if (PlayerId == 10)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 10;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(PlyerListfa, iTween.Hash("x", -15.55523f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);
            }

            // Trace from item 10 with Wprzod: PlayerId is 11, so PlaIdW becomes 11 and the strip
            // springs to -17.10761 in 0.2 s. After 0.23 s it snaps to 1.093217 and PlayerId
            // becomes 1. No item branch follows in this call; on the next frame 1 != 11, so the
            // item-1 branch slides item 1 in from the snapped position.
            if (PlayerId >= 11)
            {
                PlaIdW = PlayerId;
                iTween.MoveTo(PlyerListfa, iTween.Hash("x", -17.10761f, "time", .2f,
					"islocal", true, "easetype", "spring"));

                // Waiting slightly longer than the 0.2 s tween lets the slide finish before the
                // snap.
                yield return new WaitForSeconds(.23f);

                Vector3 pose = PlyerListfa.transform.localPosition;
                pose.x = 1.093217f;
                PlyerListfa.transform.localPosition = pose;
                PlayerId = 1;

            }

        }
    }
    /// <summary>
    /// Same layout scheme as Player() for power-up items 11 to 19 on the PowerUps strip, wrapping
    /// ids of 10 or less to 19 and 20 or more to 11. It also responds to Odswiez on any tab. In
    /// that case it only reruns ObslugaBtnowLebeliCenItd for the current PlayerId, and every
    /// movement branch is skipped through its !Odswiez test.
    /// </summary>
    public virtual IEnumerator PowerupsF()
    {
		// && binds tighter than ||, so this reads (PlayerId != PlaIdW && PodstrId == 2) ||
		// Odswiez. A refresh enters even when another tab is shown.
		if (PlayerId != PlaIdW && PodstrId == 2 || Odswiez)
        {

            // The refresh path does not hide widgets first. ObslugaBtnowLebeliCenItd only acts on
            // tabs 1 to 3, so on the bank tab this changes nothing.
            if (Odswiez)
                ObslugaBtnowLebeliCenItd(PlayerId);

            // Lower wrap: stepping back from 11 gives 10. The strip springs right, waits 0.2 s,
            // snaps to -15.21483 (the same x the upper wrap slides to), and PlayerId becomes 19.
            // The PlayerId == 19 branch below then runs in this call.
            if (PlayerId <= 10 && !Odswiez)
            {
                PlaIdW = PlayerId;
                iTween.MoveTo(PowerUps, iTween.Hash("x", 1.536372f, "time", .2f, 
					"islocal", true, "easetype", "spring"));

                yield return new WaitForSeconds(.2f);

                    Vector3 pose = PowerUps.transform.localPosition;
                    pose.x = -15.21483f;
                    PowerUps.transform.localPosition = pose;
                    PlayerId = 19;

            }
            // Each item branch repeats Player()'s reset, texts, tween and buttons sequence on this
            // strip.
            if (PlayerId == 11 && !Odswiez)
            {
				KupLebel.SetActive(false);
				GotIt.SetActive(false);
				UnlockEarly.SetActive(false);
				UnlockErlAndroid.SetActive(false);
				UnlockMision.SetActive(false);

				BtnKupObj.SetActive(false);
				BtnSelectObj.SetActive(false);
				LExpLock.SetActive(false);

				Gwiazdki[1].SetActive(false);
				Gwiazdki[2].SetActive(false);
				Gwiazdki[3].SetActive(false);
				Gwiazdki[4].SetActive(false);

				// The first power-up uses the same x, 0.0006904065, as the first outfit; items 11
				// to 15 reuse the outfit strip's first five positions.
				PlaIdW = 11;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(PowerUps, iTween.Hash("x", 0.0006904065f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);


            }

            if (PlayerId == 12 && !Odswiez)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 12;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(PowerUps, iTween.Hash("x", -1.523303f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);
            }

            if (PlayerId == 13 && !Odswiez)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 13;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(PowerUps, iTween.Hash("x", -2.977234f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                ObslugaBtnowLebeliCenItd(PlayerId);
            }

            if (PlayerId == 14 && !Odswiez)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 14;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(PowerUps, iTween.Hash("x", -4.858008f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                ObslugaBtnowLebeliCenItd(PlayerId);

            }
            if (PlayerId == 15 && !Odswiez)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 15;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(PowerUps, iTween.Hash("x", -7.007676f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);

            }
            if (PlayerId == 16 && !Odswiez)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 16;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                // From item 16 on, the power-up strip uses x values of its own instead of the
                // outfit strip's.
                iTween.MoveTo(PowerUps, iTween.Hash("x", -8.870863f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);

            }
            if (PlayerId == 17 && !Odswiez)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 17;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(PowerUps, iTween.Hash("x", -10.39308f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);

            }
            if (PlayerId == 18 && !Odswiez)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 18;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(PowerUps, iTween.Hash("x", -11.9047f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);
            }
            if (PlayerId == 19 && !Odswiez)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 19;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(PowerUps, iTween.Hash("x", -13.29058f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);
            }

            // Upper wrap: stepping past 19 gives 20, and the strip slides to -15.21483. After 0.23
            // s it snaps to 1.093217 and PlayerId becomes 11. Item 11 is laid out on the next
            // frame because PlaIdW still holds 20.
            if (PlayerId >= 20 && !Odswiez)
            {
                PlaIdW = PlayerId;
                iTween.MoveTo(PowerUps, iTween.Hash("x", -15.21483f, "time", .2f,
					"islocal", true, "easetype", "spring"));

                yield return new WaitForSeconds(.23f);

                Vector3 pose = PowerUps.transform.localPosition;
                pose.x = 1.093217f;
                PowerUps.transform.localPosition = pose;
                PlayerId = 11;

            }


        }
    }

    /// <summary>
    /// Marks item id as the chosen one and clears other choices by its category, except those in
    /// ObjOdbloNaStale, which stay selected. It then shows only the GotIt badge and saves
    /// ownership, selection and coins. The comparison i == id is float against int, so id must hold
    /// a whole number.
    /// </summary>
    public virtual void SelectedGotIt(float id)
    {
        // Uses the same category rule as the purchase methods: an outfit (id <= 10) clears
        // every non-permanent selection, a power-up or upgrade only those above 10.
        for (int i = 0; i <= OrgS.WybranySPlayerObj.Length - 1; i++)
            if (i == id)
                OrgS.WybranySPlayerObj[(int)id] = true;
            else
            {
                // The scan walks all of ObjOdbloNaStale for each i, so the work grows with the
                // product of both array lengths.
                bool JestNaStale = false;

                for (int a = 0; a <= OrgS.ObjOdbloNaStale.Length - 1; a++)
                {
                    if (OrgS.ObjOdbloNaStale[a] == i)
                    JestNaStale = true;
                }
                // Example with id 14 while outfit 3 is selected: for i = 3, id <= 10 and i > 10
                // are both false, so outfit 3 stays selected. For i = 12 the test holds, and 12 is
                // cleared unless permanent. With id 2, every non-permanent i other than 2 is
                // cleared, index 0 included.
                if (!JestNaStale && (id <= 10 || i > 10))
                    OrgS.WybranySPlayerObj[i] = false;
                else
                    OrgS.WybranySPlayerObj[(int)id] = true;
            }
        // Widgets are cleared and GotIt alone is shown, the same end state as a successful
        // purchase. GotIt is switched off and on within one call, so only the final true takes
        // effect.
        KupLebel.SetActive(false);
        GotIt.SetActive(false);
        UnlockEarly.SetActive(false);
        UnlockErlAndroid.SetActive(false);
        UnlockMision.SetActive(false);

        BtnKupObj.SetActive(false);
        BtnSelectObj.SetActive(false);
        LExpLock.SetActive(false);

        GotIt.SetActive(true);
        // These writes use the same keys as DzwiekKupowania. The Android coin total is written
        // only when OrgS.AndroidWer is true.
        Save.SaveBoolArray("StorePlayerObj", OrgS.StorePlayerObj);

        Save.SaveBoolArray("WybranySPlayerObj", OrgS.WybranySPlayerObj);

        Save.SaveFloat("TotalCoins", OrgS.TotalCoins);
        if (OrgS.AndroidWer)
            Save.SaveFloat("TotalAndroidCoins", OrgS.TotalAndroidCoins);

    }
    /// <summary>
    /// Upgrade-tab counterpart of PowerupsF, using the Upgrades strip for ids 21 to 27. Ids of 20
    /// or less wrap to 27 and ids of 28 or more wrap to 21. Odswiez reruns the button logic for the
    /// current item without moving anything.
    /// </summary>
    public virtual IEnumerator UpgradesF()
    {
        if (PlayerId != PlaIdW && PodstrId == 3 || Odswiez)
        {

            if (Odswiez)
                ObslugaBtnowLebeliCenItd(PlayerId);

            // Lower wrap from 21: spring right over 0.2 s, then snap to -12.68942, the x the upper
            // wrap slides to. PlayerId becomes 27, and the PlayerId == 27 branch lays it out in
            // the same call.
            if (PlayerId <= 20 && !Odswiez)
            {
                PlaIdW = PlayerId;
                iTween.MoveTo(Upgrades, iTween.Hash("x", 1.536372f, "time", .2f, 
					"islocal", true, "easetype", "spring"));

                yield return new WaitForSeconds(.2f);

                Vector3 pose = Upgrades.transform.localPosition;
                pose.x = -12.68942f;
                Upgrades.transform.localPosition = pose;
                PlayerId = 27;

            }
            if (PlayerId == 21 && !Odswiez)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);

                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 21;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(Upgrades, iTween.Hash("x", 0.0006904065f, "time", .4f, 
					"islocal", true, "easetype", "spring"));

                ObslugaBtnowLebeliCenItd(PlayerId);
            }

            if (PlayerId == 22 && !Odswiez)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 22;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(Upgrades, iTween.Hash("x", -1.523303f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);
            }

            if (PlayerId == 23 && !Odswiez)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 23;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(Upgrades, iTween.Hash("x", -2.977234f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                ObslugaBtnowLebeliCenItd(PlayerId);
            }

            if (PlayerId == 24 && !Odswiez)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 24;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(Upgrades, iTween.Hash("x", -4.858008f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                ObslugaBtnowLebeliCenItd(PlayerId);

            }
            if (PlayerId == 25 && !Odswiez)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 25;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(Upgrades, iTween.Hash("x", -7.007676f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);

            }
            if (PlayerId == 26 && !Odswiez)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 26;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                // Upgrade items 26 and 27 also have x values of their own; 21 to 25 reuse the
                // outfit strip's positions.
                iTween.MoveTo(Upgrades, iTween.Hash("x", -8.785682f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);

            }
            if (PlayerId == 27 && !Odswiez)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 27;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(Upgrades, iTween.Hash("x", -10.31539f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);
            }

            // The upper-wrap tween lasts 0.1 s but the wait is 0.24 s. After it, the strip snaps
            // to 1.093217 and PlayerId becomes 21, laid out next frame because PlaIdW still holds
            // the out-of-range id.
            if (PlayerId >= 28 && !Odswiez)
            {
                PlaIdW = PlayerId;
                iTween.MoveTo(Upgrades, iTween.Hash("x", -12.68942f, "time", .1f,
					"islocal", true, "easetype", "spring"));

                yield return new WaitForSeconds(.24f);

                Vector3 pose = Upgrades.transform.localPosition;
                pose.x = 1.093217f;
                Upgrades.transform.localPosition = pose;
                PlayerId = 21;

            }


        }
    }

    /// <summary>
    /// Lays out bank items 31 and 32 on BankIos or BankAndroid, chosen by OrgS.AndroidWer. Both
    /// blocks run the same sequence with the same coordinates: ids of 30 or less wrap to 32, and 33
    /// or more wrap to 31. It ignores Odswiez. Its ObslugaBtnowLebeliCenItd calls change nothing,
    /// since that method only acts on tabs 1 to 3.
    /// </summary>
    public virtual IEnumerator BankF()
    {
        if (PlayerId != PlaIdW && PodstrId == 4 && !OrgS.AndroidWer)
        {

            // Lower wrap from 31: PlayerId 30 slides the strip right, snaps it to -4.178004 and
            // becomes 32. The PlayerId == 32 branch lays it out in this same call.
            if (PlayerId <= 30)
            {
                PlaIdW = PlayerId;
                iTween.MoveTo(BankIos, iTween.Hash("x", 1.610938f, "time", .2f,
					"islocal", true, "easetype", "spring"));

                yield return new WaitForSeconds(.2f);

                Vector3 pose = BankIos.transform.localPosition;
                pose.x = -4.178004f;
                BankIos.transform.localPosition = pose;
                PlayerId = 32;

            }
            if (PlayerId == 31)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                // Only the iOS block toggles panel1 to panel3: on for item 31, off for item 32.
                panel1.SetActive(true);
                panel2.SetActive(true);
                panel3.SetActive(true);

                PlaIdW = 31;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(BankIos, iTween.Hash("x", 0.01289744f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);
            }

            if (PlayerId == 32)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                panel1.SetActive(false);
                panel2.SetActive(false);
                panel3.SetActive(false);

                PlaIdW = 32;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(BankIos, iTween.Hash("x", -2.641337f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);
            }

            // Upper wrap from 32: PlayerId 33 slides to -4.2941 in 0.1 s and waits 0.24 s. It then
            // snaps to 1.57972 and becomes 31, laid out next frame.
            if (PlayerId >= 33)
            {
                PlaIdW = PlayerId;
                iTween.MoveTo(BankIos, iTween.Hash("x", -4.2941f, "time", .1f,
					"islocal", true, "easetype", "spring"));

                yield return new WaitForSeconds(.24f);

                Vector3 pose = BankIos.transform.localPosition;
                pose.x = 1.57972f;
                BankIos.transform.localPosition = pose;

                PlayerId = 31;

            }

        }
        // Android block, the same as the iOS one except for the container and the three panels,
        // which it leaves alone.
        if (PlayerId != PlaIdW && PodstrId == 4 && OrgS.AndroidWer)
        {

            if (PlayerId <= 30)
            {
                PlaIdW = PlayerId;
                iTween.MoveTo(BankAndroid, iTween.Hash("x", 1.610938f, "time", .2f, 
					"islocal", true, "easetype", "spring"));

                yield return new WaitForSeconds(.2f);

                Vector3 pose = BankAndroid.transform.localPosition;
                pose.x = -4.178004f;
                BankAndroid.transform.localPosition = pose;
                PlayerId = 32;

            }
            if (PlayerId == 31)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 31;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(BankAndroid, iTween.Hash("x", 0.01289744f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);
            }

            if (PlayerId == 32)
            {
                KupLebel.SetActive(false);
                GotIt.SetActive(false);
                UnlockEarly.SetActive(false);
                UnlockErlAndroid.SetActive(false);
                UnlockMision.SetActive(false);

                BtnKupObj.SetActive(false);
                BtnSelectObj.SetActive(false);
                LExpLock.SetActive(false);

                Gwiazdki[1].SetActive(false);
                Gwiazdki[2].SetActive(false);
                Gwiazdki[3].SetActive(false);
                Gwiazdki[4].SetActive(false);
				

                PlaIdW = 32;
                OpisLabel.text = ObjOpis[PlayerId];
                TytulLabel.text = ObjTytul[PlayerId];
                iTween.MoveTo(BankAndroid, iTween.Hash("x", -2.641337f, "time", .4f, 
					"islocal", true, "easetype", "spring"));
                ObslugaBtnowLebeliCenItd(PlayerId);
            }

            if (PlayerId >= 33)
            {
                PlaIdW = PlayerId;
                iTween.MoveTo(BankAndroid, iTween.Hash("x", -4.2941f, "time", .1f, 
					"islocal", true, "easetype", "spring"));

                yield return new WaitForSeconds(.24f);

                Vector3 pose = BankAndroid.transform.localPosition;
                pose.x = 1.57972f;
                BankAndroid.transform.localPosition = pose;

                PlayerId = 31;

            }

        }
    }
    /// <summary>
    /// Chooses which purchase widgets to switch on for item x on tabs 1 to 3; on other tabs it
    /// changes nothing. Callers have already switched everything off, except the refresh path in
    /// PowerupsF and UpgradesF. Besides widgets it has one side effect: it sets
    /// OrgS.Obj1ExUnLock[x] once the player's level is high enough.
    /// </summary>
    public virtual void ObslugaBtnowLebeliCenItd(int x)
    {
        if (PodstrId == 3 || PodstrId == 2 || PodstrId == 1)
        {

            // This is the only place in the class that grants the level unlock without payment.
            // Once set, it lets the normal coin purchase through and removes the level reason for
            // showing the early-unlock offer.
            if (OrgS.YourLevel >= PlayerLevelObj[x])
                OrgS.Obj1ExUnLock[x] = true;

            // A selected item only gets the GotIt badge, in the else branch at the end.
            if (!OrgS.WybranySPlayerObj[x])
            {
                // Normal offer, shown when the item is not owned, the build is not lite, the level
                // unlock is set and the mission tier is reached. It shows the price from
                // PlayerCenaObj and the buy button.
                if (!OrgS.StorePlayerObj[x] && !OrgS.LiteWer && OrgS.Obj1ExUnLock[x]
				&& OrgS.ObjExLvlMision[x] <= Org.instance.AchivSkryp.LvlMision)
                {
                    KupLebel.SetActive(true);

                    KupCena.text = PlayerCenaObj[x].ToString();

                    BtnKupObj.SetActive(true);
                }

                // Locked offer for unowned items, shown when the level unlock is missing or the
                // mission tier is above LvlMision. Example: item 8 is level-unlocked with tier 2
                // and LvlMision 1, so it skips the normal offer and lands here. The tier test
                // below then hides the buy widgets and leaves UnlockMision, LExpLock and star 2
                // visible.
                if (!OrgS.StorePlayerObj[x] && !OrgS.Obj1ExUnLock[x] || !OrgS.StorePlayerObj[x] && OrgS.ObjExLvlMision[x] > Org.instance.AchivSkryp.LvlMision)
                {
                    // Exactly one early-unlock variant is visible, though both price labels are
                    // filled.
                    UnlockEarly.SetActive(!OrgS.AndroidWer);
                    UnlockErlAndroid.SetActive(OrgS.AndroidWer);

                    cenaUnlockEarly.text = CenaUnlockLevelsTab[x].ToString();
                    cenaUnlockEarlyAndroid.text = CenaAndroidUnlockLevelsTab[x].ToString();

                    BtnKupObj.SetActive(true);
                    LExpLock.SetActive(true);
                    // Tier 0 means no mission requirement, so no star is shown. For higher tiers
                    // the matching star is activated and sent the current LvlMision through
                    // Unity's SendMessage, which calls a method named Spr on that object.
                    if (OrgS.ObjExLvlMision[x] > 0)
                    {
                        Gwiazdki[OrgS.ObjExLvlMision[x]].SetActive(true);
                        Gwiazdki[OrgS.ObjExLvlMision[x]].SendMessage("Spr", Org.instance.AchivSkryp.LvlMision);
                    }


                    // An unmet mission tier overrides the early-unlock offer: the buy and unlock
                    // widgets are hidden again and only UnlockMision is switched on.
                    if (OrgS.ObjExLvlMision[x] > 0 && Org.instance.AchivSkryp.LvlMision < OrgS.ObjExLvlMision[x])
                    {
                        KupLebel.SetActive(false);
                        GotIt.SetActive(false);
                        UnlockEarly.SetActive(false);
                        UnlockErlAndroid.SetActive(false);
                        UnlockMision.SetActive(true);

                        BtnKupObj.SetActive(false);
                        BtnSelectObj.SetActive(false);

                    }

                    // Shows the required level from PlayerLevelObj, even when the block was
                    // entered only because of the mission tier.
                    LExpLoxkLebel.text = PlayerLevelObj[x].ToString();
                }
                // Owned but not selected. Items listed in ObjOdbloNaStale get GotIt instead of the
                // select button, and a console message is printed for them; the rest get the
                // select button.
                if (OrgS.StorePlayerObj[x])
                {
                    bool JestNaStale = false;
                    for (int a = 0; a <= OrgS.ObjOdbloNaStale.Length - 1; a++)
                    {
                        if (OrgS.ObjOdbloNaStale[a] == x)
                        {
                            JestNaStale = true;
                            print("nieoDblokowywalny");
                        }
                    }

                    if (!JestNaStale)
                        BtnSelectObj.SetActive(true);
                    else
                        GotIt.SetActive(true);
                }

            }
            else if (OrgS.WybranySPlayerObj[x])
                GotIt.SetActive(true);

        }

    }
    /// <summary>
    /// Normal coin purchase of item id. It needs enough TotalCoins for PlayerCenaObj[id], an
    /// unowned item, a non-lite build, the level unlock and a reached mission tier. On success it
    /// charges, marks the item owned, updates selections, shows GotIt and calls DzwiekKupowania. If
    /// coins are short for an unowned, level-unlocked item outside the lite build, it plays the
    /// error sound; that branch does not test the mission tier.
    /// </summary>
    public virtual void Player_GdyMojLewelExpiraneJestOkiMamkaseLubNie(float id)
    {
        if (OrgS.TotalCoins >= PlayerCenaObj[(int)id] && !OrgS.StorePlayerObj[(int)id]
		&& !OrgS.LiteWer && OrgS.Obj1ExUnLock[(int)id] && OrgS.ObjExLvlMision[(int)id] <= Org.instance.AchivSkryp.LvlMision)
        {
            // Example: TotalCoins 1200 and a price of 800 leave 400. Coins are float, so prices
            // need not be whole numbers.
            OrgS.TotalCoins = OrgS.TotalCoins - PlayerCenaObj[(int)id];
            OrgS.StorePlayerObj[(int)id] = true;

            // id is a float compared with the int i, so the match works for the whole-number ids
            // that PlayerId supplies.
            for (int i = 0; i <= OrgS.WybranySPlayerObj.Length - 1; i++)
                if (id == i)
                    OrgS.WybranySPlayerObj[i] = true;
                else
                {
                    bool JestNaStale = false;

                    for (int a = 0; a <= OrgS.ObjOdbloNaStale.Length - 1; a++)
                    {
                        if (OrgS.ObjOdbloNaStale[a] == i)
                            JestNaStale = true;
                    }
                    // Non-permanent entries are cleared under the same category rule as
                    // SelectedGotIt. For a permanent i, the else branch only re-marks id, which
                    // the loop also marks at i == id.
                    if (!JestNaStale)
                    {
                        if (id <= 10 || i > 10)
                            OrgS.WybranySPlayerObj[i] = false;
                    }
                    else
                        OrgS.WybranySPlayerObj[(int)id] = true;
                }

            KupLebel.SetActive(false);
            GotIt.SetActive(false);
            UnlockEarly.SetActive(false);
            UnlockErlAndroid.SetActive(false);
            UnlockMision.SetActive(false);

            BtnKupObj.SetActive(false);
            BtnSelectObj.SetActive(false);
            LExpLock.SetActive(false);

            // GotIt alone remains after the reset, since the new item is now owned and selected.
            GotIt.SetActive(true);
            // Plays the cash sound and writes ownership, selection and coins through Save.
            DzwiekKupowania();


        }
        else if (OrgS.TotalCoins < PlayerCenaObj[(int)id] && !OrgS.StorePlayerObj[(int)id]
		&& !OrgS.LiteWer && OrgS.Obj1ExUnLock[(int)id])
            ZaMaloKasy();


    }
    /// <summary>
    /// Early unlock paid with TotalCoins on non-Android, non-lite builds, for an item that is
    /// neither owned nor level-unlocked. One payment of CenaUnlockLevelsTab[id] sets both
    /// Obj1ExUnLock and StorePlayerObj, so the item is owned and selected at once. The mission tier
    /// is not tested here. When coins are short, the error clip plays through ZaMaloKasy and
    /// ZaMalyLewelJakisEfekt.
    /// </summary>
    public virtual void Player_GdyMojLewelExpiranceJestZaMalyImamKaseLubNie(float id)
    {
		if (OrgS.TotalCoins >= CenaUnlockLevelsTab[(int)id] && !OrgS.StorePlayerObj[(int)id]
        && !OrgS.AndroidWer && !OrgS.LiteWer && !OrgS.Obj1ExUnLock[(int)id])
        {
            UnlockLevels();
            // Example: TotalCoins 500 and CenaUnlockLevelsTab[7] of 300 leave 200, and item 7 ends
            // owned and selected.
            OrgS.TotalCoins = OrgS.TotalCoins - CenaUnlockLevelsTab[(int)id];
            OrgS.Obj1ExUnLock[(int)id] = true;

            KupLebel.SetActive(false);
            GotIt.SetActive(false);
            UnlockEarly.SetActive(false);
            UnlockErlAndroid.SetActive(false);
            UnlockMision.SetActive(false);

            BtnKupObj.SetActive(false);
            BtnSelectObj.SetActive(false);
            LExpLock.SetActive(false);

            GotIt.SetActive(true);

            // Marking the item owned keeps later Kup requests from charging again, since every
            // purchase guard requires StorePlayerObj to be false.
            OrgS.StorePlayerObj[(int)id] = true;


            // Same selection update as the normal purchase.
            for (int i = 0; i <= OrgS.WybranySPlayerObj.Length - 1; i++)
                if (id == i)
                    OrgS.WybranySPlayerObj[i] = true;
                else
                {
                    bool JestNaStale = false;

                    for (int a = 0; a <= OrgS.ObjOdbloNaStale.Length - 1; a++)
                    {
                        if (OrgS.ObjOdbloNaStale[a] == i)
                        JestNaStale = true;
                    }
                    if (!JestNaStale)
                    {
                        if (id <= 10 || i > 10)
                        OrgS.WybranySPlayerObj[i] = false;
                    }
                    else
                    OrgS.WybranySPlayerObj[(int)id] = true;
                }
            // Persists the new coins, ownership and selection.
            DzwiekKupowania();
        }
        else if (OrgS.TotalCoins < CenaUnlockLevelsTab[(int)id] && !OrgS.StorePlayerObj[(int)id] 
        && !OrgS.AndroidWer && !OrgS.LiteWer && !OrgS.Obj1ExUnLock[(int)id])
        {
            ZaMaloKasy();
            ZaMalyLewelJakisEfekt();
        }

    }
    /// <summary>
    /// Every purchase routine requires !OrgS.LiteWer, so in the lite build a Kup request reaches
    /// only this method, which writes a line to the Unity console.
    /// </summary>
    public virtual void GdyToJestWersjaLite()
    {
        if (OrgS.LiteWer)
            print("Link");
    }
    /// <summary>
    /// Android counterpart of the early unlock, charged to TotalAndroidCoins from
    /// CenaAndroidUnlockLevelsTab[id]. It marks the item owned and selected. Unlike the coin path,
    /// it leaves Obj1ExUnLock unchanged, so ownership alone records the unlock. When Android coins
    /// are short, the error clip plays through ZaMaloAndroidKasy and ZaMalyLewelJakisEfekt.
    /// </summary>
    public virtual void GdyAndroid_MojLewelExpjestZaMaly_gdy_mam_kase_androidowa_lub_nie(float id)
    {
		if (OrgS.TotalAndroidCoins >= CenaAndroidUnlockLevelsTab[(int)id] && !OrgS.StorePlayerObj[(int)id]
        && OrgS.AndroidWer && !OrgS.LiteWer && !OrgS.Obj1ExUnLock[(int)id])
        {

            // Example: 50 Android coins and a price of 20 leave 30. DzwiekKupowania then saves
            // TotalAndroidCoins, because AndroidWer is true.
            OrgS.TotalAndroidCoins = OrgS.TotalAndroidCoins - CenaAndroidUnlockLevelsTab[(int)id];
            UnlockLevels();
            KupLebel.SetActive(false);
            GotIt.SetActive(false);
            UnlockEarly.SetActive(false);
            UnlockErlAndroid.SetActive(false);
            UnlockMision.SetActive(false);

            BtnKupObj.SetActive(false);
            BtnSelectObj.SetActive(false);
            LExpLock.SetActive(false);


            GotIt.SetActive(true);

            // Owned items skip the locked offer in ObslugaBtnowLebeliCenItd and every purchase
            // guard on later requests.
            OrgS.StorePlayerObj[(int)id] = true;


            for (int i = 0; i <= OrgS.WybranySPlayerObj.Length - 1; i++)
                if (id == i)
                    OrgS.WybranySPlayerObj[i] = true;
                else
                {

                    bool JestNaStale = false;

                    for (int a = 0; a <= OrgS.ObjOdbloNaStale.Length - 1; a++)
                    {
                        if (OrgS.ObjOdbloNaStale[a] == i)
                        JestNaStale = true;
                    }
                    if (!JestNaStale)
                    {
                        if (id <= 10 || i > 10)
                        OrgS.WybranySPlayerObj[i] = false;
                    }
                    else
                        OrgS.WybranySPlayerObj[(int)id] = true;
                }

            DzwiekKupowania();
        }

        else if (OrgS.TotalAndroidCoins < CenaAndroidUnlockLevelsTab[(int)id] && !OrgS.StorePlayerObj[(int)id]
        && OrgS.AndroidWer && !OrgS.LiteWer && !OrgS.Obj1ExUnLock[(int)id])
        {
            ZaMaloAndroidKasy();
            ZaMalyLewelJakisEfekt();

        }

    }
    /// <summary>
    /// ZaMalyLewelJakisEfekt, ZaMaloKasy, ZaMaloAndroidKasy and DzwiekError all put the Error clip
    /// into the AudioSource on ASource and play it.
    /// </summary>
    public virtual void ZaMalyLewelJakisEfekt()
    {
        // ASource.audio is Unity's older shortcut property for the AudioSource on that object.
        // Assigning the clip and then calling Play starts playback of the new clip from its
        // beginning.
        ASource.audio.clip = Error;
        ASource.audio.Play();
    }
    public virtual void UnlockLevels()
    {

    }
    public virtual void ZaMaloKasy()
    {
        ASource.audio.clip = Error;
        ASource.audio.Play();
    }
    public virtual void ZaMaloAndroidKasy()
    {
        ASource.audio.clip = Error;
        ASource.audio.Play();
    }
    public virtual void DzwiekError()
    {
        ASource.audio.clip = Error;
        ASource.audio.Play();
    }
    /// <summary>
    /// Success feedback plus persistence. Every successful purchase routine ends here, so coins,
    /// ownership and selection are saved right after each change.
    /// </summary>
    public virtual void DzwiekKupowania()
    {
        ASource.audio.clip = CashSound;
        ASource.audio.Play();

        Save.SaveBoolArray("StorePlayerObj", OrgS.StorePlayerObj);


        Save.SaveBoolArray("WybranySPlayerObj", OrgS.WybranySPlayerObj);

        Save.SaveFloat("TotalCoins", OrgS.TotalCoins);
        // The Android coin total is saved only on Android builds, the only ones where code here
        // changes it.
        if (OrgS.AndroidWer)
            Save.SaveFloat("TotalAndroidCoins", OrgS.TotalAndroidCoins);
    }

    /// <summary>
    /// Slides the description panel down to local y -1.32 in 0.2 s, waits for the tween, then
    /// deactivates the panel. The next info request therefore starts from an inactive panel at the
    /// same y. On tabs 1 to 3 it also shows infoBtn again at once.
    /// </summary>
    public virtual IEnumerator ZamykOpis()
    {

        if (PodstrId != 4)
            infoBtn.SetActive(true);
        iTween.MoveTo(OpisObj, iTween.Hash("y", -1.32f, "time", .2f,
			"islocal", true, "easetype", "easeOutQuad"));
        // Waiting as long as the tween keeps the panel visible until it has slid out.
        yield return new WaitForSeconds(.2f);
        OpisObj.SetActive(false);
    }




}
