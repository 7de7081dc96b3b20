/*
 * Keeps the game's shared state in static fields and moves it between those fields and
 * PlayerPrefs. Start picks one of two paths. When the stored "zahod" or "xxx" key is 0, or the
 * inspector flag xi is set, it wipes the save and seeds a new game. When "zahod" is 1 or 2, it
 * loads the saved counters into this class and into ProcessSok. Update then runs every frame: it
 * refreshes the gold-worker display, then either handles the daily gift and menu save (when Menu
 * is set) or clamps gameplay stats, saves, and counts down the x2 and Sok timers. Several amounts
 * carry an added 7, which is subtracted wherever they are shown or compared.
 */
using UnityEngine;
using System;

public class GlobalVars : MonoBehaviour
{
    public TextMesh GRab;
    public GameObject ChasX2;
    public GameObject RabGold;
	/// <summary>
	/// Update re-reads this from the "GoldRab" key every frame, so other code must change the key
	/// rather than this field for the change to last.
	/// </summary>
	public static int GoldRab = 0;
    public bool Menu;
   
	public static int Status = 1;
    /// <summary>
    /// Stored with 7 added. A new game starts it at 7, gameplay keeps it between 7 and 50007, and
    /// kvClik compares quest costs against Ugl - 7.
    /// </summary>
    public static float Ugl = 0;
    /// <summary>
    /// Whenever this reaches 70 during gameplay, Update takes 70 off and adds 1 to Ugl, at most
    /// once per frame.
    /// </summary>
    public static float Ugli = 0;
    public static int LvlHome = 1;
    /// <summary>
    /// Carries the same +7 offset: a new game stores 1 + 7 = 8, and Kuznica works with LvlKirka -
    /// 7.
    /// </summary>
    public static int LvlKirka = 1;
    public static int Its = 200;
    public static int Sitost = 100;
    /// <summary>
    /// Loaded from the "AllRabochiy" key. Kuznica hides b366 once this reaches 50.
    /// </summary>
    public static int Rabochiy;
    /// <summary>
    /// Counts down in gameplay. While it is above 0 Sok is true; at 0 or below, Sok turns false and
    /// the timer is held at 0.
    /// </summary>
    public static float TimerSok;
    public static float Timer;
    /// <summary>
    /// Counts down in gameplay with a floor of 7 rather than 0. Above 7, Shahta.x2 is 2 and the
    /// ChasX2 particles emit; at 7, Shahta.x2 drops back to 1.
    /// </summary>
    public static float TimerX2 = 0;
    /// <summary>
    /// Offset by 7. A new game stores 5007, and the menu shows Dolors - 7, which is 5000.
    /// </summary>
    public static int Dolors;
    /// <summary>
    /// Offset by 7. A new game stores 27, which the menu shows as 20.
    /// </summary>
    public static int Almaz;
    public static int Dohod;
    public static int Metrov;
    public TextMesh ALvL;
    public TextMesh AOpit;
    public TextMesh AOpitNext;
    public TextMesh Dolor;
    public TextMesh Alm;
    public static bool Sok;
    public GUISkin Air;

    public int x;
    /// <summary>
    /// When set in the inspector, Start wipes and reseeds the save on every launch, whatever the
    /// stored flags say.
    /// </summary>
    public bool xi;
    public float y;
    public float z;
    public float w;
    public float h;
    public static bool Podarok = false;
    /// <summary>
    /// When raised while Menu is true, the next Update sets "xxx" to 0, and that alone makes the
    /// next Start take the reset path.
    /// </summary>
    public static bool Save2 = false;
    /// <summary>
    /// Read once from the "zahod" key in Start: 0 means reset, 1 or 2 means load. The reset path
    /// writes 2 to the key but does not change this field. OneScen picks its reset label from this
    /// value.
    /// </summary>
    public static int zahod = 0;
    public bool Save = true;
    /// <summary>
    /// Counts down from 1 second and raises Save each time it runs out.
    /// </summary>
    public float TimSave = 0;
    /// <summary>
    /// Raised by kvClik each time a quest is refused. While it stays above 8, Update calls the
    /// interstitial handler every frame.
    /// </summary>
    public static int Otkazy = 0;
    public static int xxx;
    /// <summary>
    /// d holds today's day of the month. d2 holds the day last seen, saved under "Day"; the daily
    /// gift is granted when the two differ.
    /// </summary>
    public static int d = 0;
    public static int d2 = 0;
    public static bool DD = false;
    // Use this for initialization
    void Start()
    {
        d = System.DateTime.Now.Day;
        zahod = PlayerPrefs.GetInt("zahod");
        xxx = PlayerPrefs.GetInt("xxx");
        // A missing key reads as 0, so a first launch with no save always takes this reset path.
        if (zahod == 0 || xxx == 0 || xi == true)
        {

            // DeleteAll wipes the old save, so every key after this line is created from nothing,
            // starting with the ten gold workers a new game gives.
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("GoldRab", 10);
            d = 0;

            KB2.lvl = 1;
            PlayerPrefs.SetInt("D_lvl1", 0);
            PlayerPrefs.SetInt("D_lvl2", 0);
            PlayerPrefs.SetInt("D_lvl3", 0);
            PlayerPrefs.SetInt("D_lvl4", 0);
            PlayerPrefs.SetInt("D_lvl5", 0);
            
            Sok = true;

            // Six item keys are seeded at 7, the same offset the currency fields use.
            PlayerPrefs.SetInt("RingSmola", 7);
            PlayerPrefs.SetInt("RingGold", 7);
            PlayerPrefs.SetInt("CepGold", 7);
            PlayerPrefs.SetInt("CepSmola", 7);
            PlayerPrefs.SetInt("Gold", 7);
            PlayerPrefs.SetInt("Smola", 7);

            // The Sok timer is written to its key straight away, so a later load path finds it.
            TimerSok = 207;
            PlayerPrefs.SetFloat("Sok", TimerSok);



            // Each amount is set both in the static field and in its key, so this session can run
            // without the load branch.
            Metrov = 0 + 7;
            PlayerPrefs.SetInt("Metr", Metrov);
            Ugl = 0 + 7;
            PlayerPrefs.SetFloat("Ugl", Ugl);
            Dolors = 5000 + 7;
            PlayerPrefs.SetInt("Dolors", Dolors);
            
            PlayerPrefs.SetInt("KolSobr", 0);
            PlayerPrefs.SetInt("KolAll", 0);
            PlayerPrefs.SetInt("lvlK2", 1);
            Almaz = 20 + 7;
            PlayerPrefs.SetInt("Almaz", Almaz);
            LvlHome = 1;
            LvlKirka = 1 + 7;
            PlayerPrefs.SetInt("LvlKirka", LvlKirka);
            Its = 200;
            Sitost = 100;

            
            Timer = 180f;
            // 367 sits 360 above the floor of 7, so a new game starts with 360 seconds of
            // Shahta.x2 = 2.
            TimerX2 = 360 + 7;
            PlayerPrefs.SetFloat("X2", TimerX2);
            Shahta.Dohod = 0;
            Shahta.DohodAlmaz = 0;
            Shahta.DohodUgol = 0;
            Shahta.DohodOpit = 0;


            // Clears the Taverna counters in memory and the matching c, r and kol keys in storage,
            // then raises Taverna.Reload.
            Taverna.c1 = 0;
            Taverna.c2 = 0;
            Taverna.c3 = 0;
            Taverna.c4 = 0;
            Taverna.c5 = 0;
            Taverna.c6 = 0;
            Taverna.c7 = 0;
            Taverna.c8 = 0;
            Taverna.c9 = 0;
            Taverna.c10 = 0;
            Taverna.h1 = 0;
            Taverna.h2 = 0;
            Taverna.h3 = 0;
            Taverna.h4 = 0;
            Taverna.h5 = 0;
            Taverna.h6 = 0;
            Taverna.h7 = 0;
            Taverna.h8 = 0;
            Taverna.h9 = 0;
            Taverna.h10 = 0;
            Taverna.t1 = 0;
            Taverna.t2 = 0;
            Taverna.t3 = 0;
            Taverna.t4 = 0;
            Taverna.t5 = 0;
            Taverna.t6 = 0;
            Taverna.t7 = 0;
            Taverna.t8 = 0;
            Taverna.t9 = 0;
            Taverna.t10 = 0;
            PlayerPrefs.SetInt("kol1", 0);
            PlayerPrefs.SetInt("kol2", 0);
            PlayerPrefs.SetInt("kol3", 0);
            PlayerPrefs.SetInt("kol4", 0);
            PlayerPrefs.SetInt("kol5", 0);
            PlayerPrefs.SetInt("c1", 0);
            PlayerPrefs.SetInt("c2", 0);
            PlayerPrefs.SetInt("c3", 0);
            PlayerPrefs.SetInt("c4", 0);
            PlayerPrefs.SetInt("c5", 0);
            PlayerPrefs.SetInt("c6", 0);
            PlayerPrefs.SetInt("c7", 0);
            PlayerPrefs.SetInt("c8", 0);
            PlayerPrefs.SetInt("c9", 0);
            PlayerPrefs.SetInt("c10", 0);
            PlayerPrefs.SetInt("r1_10", 0);
            PlayerPrefs.SetInt("r2_10", 0);
            PlayerPrefs.SetInt("r3_10", 0);
            PlayerPrefs.SetInt("r4_10", 0);
            PlayerPrefs.SetInt("r5_10", 0);
            PlayerPrefs.SetInt("r6_10", 0);
            PlayerPrefs.SetInt("r7_10", 0);
            PlayerPrefs.SetInt("r8_10", 0);
            PlayerPrefs.SetInt("r9_10", 0);
            PlayerPrefs.SetInt("r10_10", 0);
            Taverna.Reload = true;
          
            // Marks the save as existing, so the next Start skips the reset and loads instead.
            PlayerPrefs.SetInt("zahod", 2);
            PlayerPrefs.SetInt("xxx", 1);
            Shop.k1 = 0;
            Shop.k2 = 0;
            Shop.save = true;
        }

        // zahod still holds the value read before any reset. A first launch therefore skips this
        // branch and keeps the values just seeded. If the reset ran only because xi is set and
        // zahod was 1 or 2, this branch runs too and reads back the freshly written keys.
        if (zahod == 2 || zahod == 1)
        {
            ProcessSok.C1 = PlayerPrefs.GetInt("kol1");
            ProcessSok.C2 = PlayerPrefs.GetInt("kol2");
            ProcessSok.C3 = PlayerPrefs.GetInt("kol3");
            ProcessSok.C4 = PlayerPrefs.GetInt("kol4");
            ProcessSok.C5 = PlayerPrefs.GetInt("kol5");

            ProcessSok.Sobranno = PlayerPrefs.GetInt("KolSobr");
            ProcessSok.SobrannoAll = PlayerPrefs.GetInt("KolAll");

            TimerSok = PlayerPrefs.GetFloat("Sok");

            // Keys such as "AllRabochiy", "LvlHome" and "Timer" are not written by the reset path;
            // a missing key reads as 0.
            Rabochiy = PlayerPrefs.GetInt("AllRabochiy");
            TimerX2 = PlayerPrefs.GetFloat("X2");
            Metrov = PlayerPrefs.GetInt("Metr");
            d2 = PlayerPrefs.GetInt("Day");
            
            Ugl = PlayerPrefs.GetFloat("Ugl");
            Dolors = PlayerPrefs.GetInt("Dolors");
            Almaz = PlayerPrefs.GetInt("Almaz");
            LvlHome = PlayerPrefs.GetInt("LvlHome");
            LvlKirka = PlayerPrefs.GetInt("LvlKirka");
            Its = PlayerPrefs.GetInt("Its");
            Sitost = PlayerPrefs.GetInt("Sitost");
            Timer = PlayerPrefs.GetFloat("Timer");
        }
	}
    // Update is called once per frame
    void Update()
    {
        // Otkazy is not lowered here, so this call repeats on every frame while the count stays
        // above 8.
        if (Otkazy > 8)
        {
			clicktoloadinterstitial.OnnMouseDown();
        }
		GoldRab = PlayerPrefs.GetInt("GoldRab");
		GRab.text = "" + GoldRab;
		if (GoldRab > 0) {
			RabGold.SetActive(true);		
		} else {			
			RabGold.SetActive(false);		
		}
        // Clamps the stored "RabAll" count to the range 0 to 10 each frame.
        if (PlayerPrefs.GetInt("RabAll") < 0)
        {
            PlayerPrefs.SetInt("RabAll", 0);
        }
        if (PlayerPrefs.GetInt("RabAll") > 10)
        {
            PlayerPrefs.SetInt("RabAll", 10);
        }
        TimSave -= Time.deltaTime;
        if (TimSave <= 0)
        {
            Save = true;
            TimSave = 1f;
        }
        d = System.DateTime.Now.Day;
        if (Menu)//Сохранения в меню
        {
            // Shows the amounts without their +7 offset, for example 5007 is shown as 5000.
            Dolor.text = "" + (Dolors - 7);
            Alm.text = "" + (Almaz - 7);
            x = d;
            y = d2;
            z = PlayerPrefs.GetInt("Podaroki");
            
            // On a new day, sets "Podaroki" to 1, raises Podarok, DD and Taverna.Reload, and
            // records today in d2. Example: d2 = 4 and d = 5 gives Podaroki 1, Podarok true and d2
            // = 5. A new game leaves d2 at 0, so its first menu frame grants the gift.
            if (d != d2)
            {
                PlayerPrefs.SetInt("Podaroki", 1);
                DD = true;
                Taverna.Reload = true;
                if (PlayerPrefs.GetInt("Podaroki") == 1)
                {
                    Podarok = true;
                }
                if (PlayerPrefs.GetInt("Podaroki") == 4)
                {
                    Podarok = false;
                }
                d2 = d;
            }
            if (Save2)
            {
                PlayerPrefs.SetFloat("zahod", 0);
                PlayerPrefs.SetInt("xxx", 0);
                Save2 = false;
            }
            // The menu save writes only the core stats. The ProcessSok counters and TimerSok are
            // written by the gameplay save below.
            if (Save)
            {
                
                PlayerPrefs.SetInt("Day", d2);
                PlayerPrefs.SetFloat("X2", TimerX2);
                PlayerPrefs.SetInt("Metr", Metrov);

                PlayerPrefs.SetFloat("Ugl", Ugl);
                PlayerPrefs.SetInt("Dolors", Dolors);
                PlayerPrefs.SetInt("Almaz", Almaz);
                PlayerPrefs.SetInt("LvlKirka", LvlKirka);
                PlayerPrefs.SetInt("Its", Its);
                PlayerPrefs.SetInt("Sitost", Sitost);
                PlayerPrefs.SetFloat("Timer", Timer);
                PlayerPrefs.Save();
                Save = false;
                Save = true;
            }
        }
        if (Menu == false)
        {

            y = Status;
          
            // Its is held within 0 to 300. Sitost only has a floor of 0.
            if (Its <= 0)
            {
                Its = 0;
            }
            if (Its >= 300)
            {
                Its = 300;
            }
            if (Sitost <= 0)
            {
                Sitost = 0;
            }
            Timer -= Time.deltaTime;
            // The floor of 7 is shown as 0 once the offset is removed.
            if (Ugl < 7)
            {
                Ugl = 7;
            }

            // Writes everything the menu save writes, plus the ProcessSok counters and TimerSok,
            // then flushes them with PlayerPrefs.Save.
            if (Save)
            {
                PlayerPrefs.SetInt("KolAll", ProcessSok.SobrannoAll);
                PlayerPrefs.SetInt("KolSobr", ProcessSok.Sobranno);
                PlayerPrefs.SetInt("kol1", ProcessSok.C1);
                PlayerPrefs.SetInt("kol2", ProcessSok.C2);
                PlayerPrefs.SetInt("kol3", ProcessSok.C3);
                PlayerPrefs.SetInt("kol4", ProcessSok.C4);
                PlayerPrefs.SetInt("kol5", ProcessSok.C5);
                PlayerPrefs.SetFloat("Sok", TimerSok);
                PlayerPrefs.SetInt("Day", d2);
                PlayerPrefs.SetFloat("X2", TimerX2);
                PlayerPrefs.SetInt("Metr", Metrov);
                
                PlayerPrefs.SetFloat("Ugl", Ugl);
                PlayerPrefs.SetInt("Dolors", Dolors);
                PlayerPrefs.SetInt("Almaz", Almaz);
                PlayerPrefs.SetInt("LvlKirka", LvlKirka);
                PlayerPrefs.SetInt("Its", Its);
                PlayerPrefs.SetInt("Sitost", Sitost);
                PlayerPrefs.SetFloat("Timer", Timer);
                PlayerPrefs.Save();
                Save = false;
                Save = true;
            }

                

            TimerX2 -= Time.deltaTime;
            TimerSok -= Time.deltaTime;
            // Reaching the floor switches off the x2 particles and the doubling. Time added later,
            // for example by kvClik's 60 seconds, turns them back on through the check below.
            if (TimerX2 < 7)
            {
                ChasX2.GetComponent<EllipsoidParticleEmitter>().emit = false;
                TimerX2 = 7;
                Shahta.x2 = 1;
            }
            if (TimerSok <= 0)
            {
                Sok = false;
                TimerSok = 0;
            }
            if (TimerSok > 0)
            {
                Sok = true;
            }
            if (TimerX2 > 7)
            {
                ChasX2.GetComponent<EllipsoidParticleEmitter>().emit = true;
                Shahta.x2 = 2;
            }
            // Turns every 70 of Ugli into 1 of Ugl.
            if (Ugli >= 70)
            {
                Ugli -= 70f;
                Ugl += 1;
            }
            // The cap of 50007 is shown as 50000 once the offset is removed.
            if (Ugl >= 50007)
            {
                Ugl = 50007;
            }
        }
    }
}
