/*
 * Runs a screen each frame that shows the collected-part counters, merges complete five-part sets
 * into Sobranno, swaps panels by GlobalVars.Sok and shows the TimerSok countdown. A click in
 * ClickSok with Mod 5 raises the static flag sk. The next Update consumes the flag once, rolls a
 * random outcome, pays any reward into GlobalVars and shows the result panel for three seconds.
 */
using UnityEngine;

public class ProcessSok : MonoBehaviour
{
    public GameObject Pokupka, Poisk, Spusk, Vremy, Pusto, Alm, Dol, All;
    public float Timer1;
    public TextMesh Dolor;
    public TextMesh Almaz;
    public TextMesh Sok;
    public static bool sk;
    public int x;
    public int c;
    public TextMesh NameCol;
    public static int C1;
    public static int C2;
    public static int C3;
    public static int C4;
    public static int C5;
    public TextMesh aC1, aC2, aC3, aC4, aC5, aSobranno, aSobrannoAll;
    public static int Sobranno;
    public static int SobrannoAll;
    public int aDolor;
    public int aAlmaz;
    public GameObject koll;
    public GameObject s1, s2, s3;
    public AudioClip Yes, Noo, Kol;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        aC1.text = "" + C1;
        aC2.text = "" + C2;
        aC3.text = "" + C3;
        aC4.text = "" + C4;
        aC5.text = "" + C5;
        aSobranno.text = "" + Sobranno;
        aSobrannoAll.text = "" + SobrannoAll;

        // At most one set is merged per frame. With every counter at 3, Sobranno grows by 1 on
        // each of the next three frames.
        if (C1>=1 && C2 >= 1 && C3 >= 1 && C4 >= 1 && C5 >= 1)
        {
            Sobranno++;
            SobrannoAll++;
            C1--;
            C2--;
            C3--;
            C4--;
            C5--;
        }

        if (GlobalVars.Sok == false)
        {
            Pokupka.SetActive(true);
            Spusk.SetActive(false);
        }
        if (GlobalVars.Sok == true)
        {
            Pokupka.SetActive(false);
            Spusk.SetActive(true);
        }

        Sok.text = "" + Mathf.Round(GlobalVars.TimerSok) + " сек";

        // Timer1 is the result panel's lifetime. It keeps falling below zero while idle, and each
        // roll resets it to 3 seconds.
        Timer1 -= Time.deltaTime;
        if (Timer1 <= 0)
        {
            All.SetActive(false);
        }
        if (Timer1 > 0)
        {
            All.SetActive(true);
        }
        if (sk == true)
        {
            Timer1 = 3;
            // Random.Range with ints excludes the upper bound, so x runs from 1 to 49 and never
            // reaches 50. Of those values, 21 pay a reward, 26 give nothing, and only 19 or 20
            // grant a part.
            x = Random.Range(1, 50);
            if ((x >= 1 && x <= 10) || (x >= 25 && x <= 35))
            {
                s1.GetComponent<AudioSource>().PlayOneShot(Yes);
                // For the same reason, Dolors fall in 10..29 and Almaz in 11..29.
                aDolor = Random.Range(10, 30);
                aAlmaz = Random.Range(11, 30);
                Pusto.SetActive(false);
                koll.SetActive(false);
                Alm.SetActive(true);
                Dol.SetActive(true);
            }
            if ((x >= 11 && x <= 18) || (x >= 21 && x <= 24) || (x >= 36 && x <= 50))
            {
                s2.GetComponent<AudioSource>().PlayOneShot(Noo);
                aDolor = 0;
                aAlmaz = 0;
                Pusto.SetActive(true);
                Alm.SetActive(false);
                Dol.SetActive(false);
                koll.SetActive(false);
            }
            if (x == 19 || x == 20)
            {
                Timer1 = 3;
                s3.GetComponent<AudioSource>().PlayOneShot(Kol);
                aDolor = 0;
                aAlmaz = 0;
                Pusto.SetActive(false);
                Alm.SetActive(false);
                Dol.SetActive(false);
                koll.SetActive(true);

                // c ranges from 1 to 5, so exactly one counter is incremented and its name is
                // shown.
                c = Random.Range(1, 6);
                if (c == 1)
                {
                    C1++;
                    NameCol.text = "Кирка";
                }
                if (c == 2)
                {
                    C2++;
                    NameCol.text = "Каска";
                }
                if (c == 3)
                {
                    C3++;
                    NameCol.text = "Штаны";
                }
                if (c == 4)
                {
                    C4++;
                    NameCol.text = "Обувь";
                }
                if (c == 5)
                {
                    C5++;
                    NameCol.text = "Куртка";
                }
            }
            // The empty and part branches zero both amounts first, so only the reward branch
            // changes the totals. The amounts stay on the labels until the next roll.
            GlobalVars.Almaz += aAlmaz;
            GlobalVars.Dolors += aDolor;
            sk = false;
        }
        if (GlobalVars.Status == 11 && GlobalVars.Sok == false)
        {
            Vremy.SetActive(true);
        }
        else
        {
            Vremy.SetActive(false);
        }

        Dolor.text = "" + aDolor;
        Almaz.text = "" + aAlmaz;
    }
}
