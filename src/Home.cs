/*
 * Runs a four-page home upgrade shop. ClikHome handles clicks on the arrow and buy buttons; Home
 * redraws the shop from PlayerPrefs every frame. A purchase takes dollars from GlobalVars.Dolors
 * and writes Home's static count plus one to a storage key. Home copies the four keys back into
 * those statics, and ClikHome reads them for the next purchase. StrShope selects which page, a1 to
 * a4, is visible.
 */
using UnityEngine;

public class ClikHome : MonoBehaviour
{
    public bool PokupkaRight;
    public bool PokupkaLeft;
    public bool Pokupka;
    public int Namber;


    // Update is called once per frame
    void Update()
    {
    }
    /// <summary>
    /// Each button sets its own flags in the inspector, and every flag that is set acts on the same
    /// click.
    /// </summary>
    void OnMouseDown()
    {
        if (PokupkaRight)
        {
            // StrShope can reach 0 or 5 here; Home.Update wraps it back into the range 1 to 4 on
            // the next frame.
            Home.StrShope += 1;
        }
        if (PokupkaLeft)
        {
            Home.StrShope -= 1;
        }
        if (Pokupka)
        {
            // Prices are checked against the raw Dolors, which includes the +7 offset. For
            // example, raw 107 (shown as 100) buys a 100-dollar block and leaves raw 7, shown as
            // 0.
            if (Namber == 1)
            {
                if (GlobalVars.Dolors >= 100)
                {
                    GlobalVars.Dolors -= 100;

                    // Home.Update copies this key into ABlok each frame; the other three purchases
                    // follow the same pattern.
                    PlayerPrefs.SetInt("HomeBlok", Home.ABlok + 1);
                }
            }
            if (Namber == 2)//Лес
            {
                if (GlobalVars.Dolors >= 200)
                {
                    GlobalVars.Dolors -= 200;

                    PlayerPrefs.SetInt("HomeLes", Home.ALes + 1);
                }
            }
            if (Namber == 3)//metall
            {
                if (GlobalVars.Dolors >= 80)
                {
                    GlobalVars.Dolors -= 80;

                    PlayerPrefs.SetInt("HomeMetall", Home.AMetall + 1);
                }
            }
            if (Namber == 4)//more
            {
                if (GlobalVars.Dolors >= 280)
                {
                    GlobalVars.Dolors -= 280;

                    PlayerPrefs.SetInt("HomeMore", Home.AMore + 1);
                }
            }
        }
    }
}
public class Home : MonoBehaviour
{
    public int Have;
    public GameObject Sbor;
    public GameObject HomeL;
    public static int ABlok;
    public TextMesh Blok;
    public static int ALes;
    public TextMesh Les;
    public static int AMetall;
    public TextMesh Metall;
    public static int AMore;
    public TextMesh More;
    public static int StrShope;
    public GameObject a1;
    public GameObject a2;
    public GameObject a3;
    public GameObject a4;

    public GameObject sh1;
    public GameObject sh1a;
    public GameObject sh2;
    public GameObject sh2a;
    public GameObject sh3;
    public GameObject sh3a;
    public GameObject sh4;
    public GameObject sh4a;
    // Use this for initialization

    // sh1 - Цена блоков
    // sh1a - Все блоки куплены
    // sh2 - Цена Леса
    // sh2a - Лес куплен
    // sh3 - Цена Металла
    // sh3a - Медал куплен
    // sh4 - цена Моря
    // sh4a - море куплено

    void Start()
    {
        StrShope = 1;
    }
    // Update is called once per frame
    void Update()
    {
        
        // Each counter swaps its price label for its sold-out label at a fixed limit: blocks at
        // 5000, forest at 3000, metal and sea at 2000.
        if (ABlok < 5000)
        {
            sh1.SetActive(true);
            sh1a.SetActive(false);
        }
        if (ABlok >= 5000)
        {
            sh1.SetActive(false);
            sh1a.SetActive(true);
        }
        if (ALes < 3000)
        {
            sh2.SetActive(true);
            sh2a.SetActive(false);
        }
        if (ALes >= 3000)
        {
            sh2.SetActive(false);
            sh2a.SetActive(true);
        }
        if (AMetall < 2000)
        {
            sh3.SetActive(true);
            sh3a.SetActive(false);
        }
        if (AMetall >= 2000)
        {
            sh3.SetActive(false);
            sh3a.SetActive(true);
        }
        if (AMore < 2000)
        {
            sh4.SetActive(true);
            sh4a.SetActive(false);
        }
        if (AMore >= 2000)
        {
            sh4.SetActive(false);
            sh4a.SetActive(true);
        }
        // Wraps the page index so the arrows cycle through pages 1 to 4. For example, 5 becomes 1
        // and 0 becomes 4.
        if (StrShope > 4)
        {
            StrShope = 1;
        }
        if (StrShope < 1)
        {
            StrShope = 4;
        }
        // The counts are read after the label checks above, so those checks use the previous
        // frame's values.
        ABlok = PlayerPrefs.GetInt("HomeBlok");
        AMetall = PlayerPrefs.GetInt("HomeMetall");
        ALes = PlayerPrefs.GetInt("HomeLes");
        AMore = PlayerPrefs.GetInt("HomeMore");
        Blok.text = "" + ABlok;
        Metall.text = "" + AMetall;
        Les.text = "" + ALes;
        More.text = "" + AMore;
        if (StrShope == 1)
        {
            a1.SetActive(true);
        }
        else
        {
            a1.SetActive(false);
        }
        if (StrShope == 2)
        {
            a2.SetActive(true);
        }
        else
        {
            a2.SetActive(false);
        }
        if (StrShope == 3)
        {
            a3.SetActive(true);
        }
        else
        {
            a3.SetActive(false);
        }
        if (StrShope == 4)
        {
            a4.SetActive(true);
        }
        else
        {
            a4.SetActive(false);
        }
    }
}
