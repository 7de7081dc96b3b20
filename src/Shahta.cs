/*
 * Runs a mine's income each frame. TimerSol drains one unit per second and scales the coal and
 * diamond rates taken from DohodUgol and DohodAlmaz, which are multiplied by x2. Coal is credited
 * to GlobalVars.Ugli once a second, and the diamond rate digs MetrAlmaz down. When MetrAlmaz
 * reaches 7 or less, the stored Almaz is paid out and a five-second wait rolls a new depth and
 * payout.
 */
using UnityEngine;

public class Shahta : MonoBehaviour
{

    public static float TimerSol = 0;

    public static int Dohod = 0;
    public static int Almaz = 0;
    public static float MetrAlmaz = 0;
    public static int DohodAlmaz;
    public static int DohodUgol;
    public static int DohodOpit;

    public static float maxDohodAlmaz = 0;
    public static float maxDohodUgol = 0;
    public static float myDohodAlmaz = 0;
    public static float myDohodUgol = 0;
    public static float mxxDohodAlmaz = 0;
    public static float mxxDohodUgol = 0;
    public float xUgl;
    public float xAlm;

    public TextMesh Ugol;
    public TextMesh Almazz;
    public TextMesh Opitt;
    public GameObject Kirka;
    public GameObject Shah;
    public GameObject Golod;
    public static int x2 = 0;

    public float Timer3 = 5;
    public static bool RandM;
    public static bool Boom = false;
    public static float Timer4 = 10;


    public float Timer = 0;
    public float Timer2 = 0;
    public float dd;
    public float dd2;
    public static int Rabic = 1;

    public TextMesh Dohodik;
    // Use this for initialization
    void Start()
    {
        TimerSol = 100;
        RandM = true;
        Rabic = 1;
    }

    // Update is called once per frame
    void Update()
    {
        if (TimerSol <= 100)
        {
            Dohodik.text = Mathf.Round(TimerSol) + "%";
        }
        if (TimerSol > 100)
        {
            Dohodik.text = "100%";
        }
        dd = myDohodUgol;
        dd2 = myDohodAlmaz;
        // TimerSol is clamped to the range 0..110, and Rabic drops to 0 whenever it falls below 5.
        TimerSol -= Time.deltaTime;
        if (TimerSol <= 0)
        {
            TimerSol = 0;
        }
        if (TimerSol >= 5)
        {
            Rabic = 1;
        }
        if (TimerSol < 5)
        {
            Rabic = 0;
        }
        if (TimerSol >= 110)
        {
            TimerSol = 110;
        }
        if (TimerSol > 120)
        {
            TimerSol = 110;
        }
        Timer4 += Time.deltaTime;
        maxDohodAlmaz = DohodAlmaz;
        maxDohodUgol = DohodUgol;

        // These lines use the mxx values from the previous frame, because those are recomputed
        // below. For example, DohodUgol 40 with TimerSol 75 gives mxx = 40 / 100 * 25 = 10 and a
        // rate of 30.
        myDohodUgol = (maxDohodUgol - mxxDohodUgol);
        myDohodAlmaz = (maxDohodAlmaz - mxxDohodAlmaz);

        if (TimerSol < 100)
        {
            xUgl = 100 - TimerSol;
            xAlm = 100 - TimerSol;
        }
        if (TimerSol >= 100)
        {
            xUgl = 0;
            xAlm = 0;
        }
        mxxDohodUgol = (maxDohodUgol / 100 * xUgl);
        mxxDohodAlmaz = (maxDohodAlmaz / 100 * xAlm);
        if (MetrAlmaz <= 7)
        {
            RandM = true;
            if (Almaz > 0)
            {
                // The payout subtracts 7 first, so a stored Almaz of 12 adds 5.
                GlobalVars.Almaz += (Almaz - 7);
            }
            Almaz = 0;
        }
        if (RandM == true)
        {
            Timer3 -= Time.deltaTime;
            Chastici.timer2 = 0.1f;
            if (Timer3 <= 0)
            {
                // Int Random.Range gives a depth of 200..399 and a payout of 9..18 before the
                // pickaxe-level terms. UPKirk/5 is integer division, so an UPKirk below 5 adds no
                // depth.
                MetrAlmaz = Random.Range(200, 400);
                Almaz = Random.Range(9, 19) ;
                Almaz += GlobalVars.LvlKirka - 7;
                MetrAlmaz += 50 * (GlobalVars.LvlKirka - 7) * (PlayerPrefs.GetInt("UPKirk")/5);
                Timer3 = 5;
                RandM = false;
            }
        }

        // Nothing in this method hides Kirka or shows Golod again, so once set they stay that way
        // until changed elsewhere.
        if (GlobalVars.Sitost >= 5)
        {
            Kirka.SetActive(true);
            Golod.SetActive(false);

        }
        if (GlobalVars.Status == 2)
        {
            Shah.SetActive(true);
        }
        else
        {
            Shah.SetActive(false);
        }
        Timer += Time.deltaTime;
        // While x2 is at its initial value of 0, no coal is added and MetrAlmaz never falls.
        if (Timer > 1)
        {
            GlobalVars.Ugli += Mathf.Round(myDohodUgol * x2);
            MetrAlmaz -= myDohodAlmaz * x2;
            Timer = 0;
        }
        if(Dohod<0)
        {
            Dohod = 0;
        }
        Ugol.text = "" + Mathf.Round(myDohodUgol * x2);
        Almazz.text = "" + Mathf.Round(myDohodAlmaz * x2);
        Opitt.text = "" + DohodOpit * x2;
    }
}
