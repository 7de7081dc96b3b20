/*
 * Handles menu buttons; the Mod value set on each object chooses what it does. With Mod 1, Start
 * swaps the loading screen for the menu. With Mod 4, Update shows New, Neww or Exits according to
 * the "Podaroki" and "Exits" keys. Objects with Sbros show a reset label based on
 * GlobalVars.zahod. Clicks load scenes, open or close the vopros dialog, wipe the save, grant the
 * daily gift, or quit.
 */
using UnityEngine;

public class OneScen : MonoBehaviour
{
    public int Mod;
    public TextMesh Aa;
    public bool Sbros;
    public static bool Podarok;
    public GameObject New;
    public GameObject Neww;
    public GameObject vopros;
    public GameObject Exits;
    
    public bool vop;
    public GameObject Loading;
    public GameObject Menuz;
    // Use this for initialization
    void Start()
    {
        if (Mod == 1)
        {
            Loading.SetActive(false);
            Menuz.SetActive(true);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (Mod == 4)
        {
            // GlobalVars sets "Podaroki" to 1 on a new day; the gift button (Mod 5) sets it to 4
            // and "Exits" to 1.
            if (PlayerPrefs.GetInt("Podaroki") == 1 && PlayerPrefs.GetInt("Exits") == 0)
            { 
                New.SetActive(false);
                Neww.SetActive(true);
                Exits.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Podaroki") == 1 && PlayerPrefs.GetInt("Exits") == 1)
            {
                New.SetActive(false);
                Neww.SetActive(false);
                Exits.SetActive(true);
            }
            if (PlayerPrefs.GetInt("Podaroki") == 4)
            {
                New.SetActive(true);
                Neww.SetActive(false);
                Exits.SetActive(false);
            }
        }
        // When zahod is 2, the value a new game writes, neither branch runs and the text stays
        // unchanged.
        if (Sbros)
        {
            if (GlobalVars.zahod == 1)
            {
                Aa.text = "Сбросить";
            }
            if (GlobalVars.zahod == 0)
            {
                Aa.text = "Сброшено";
            }
        }
    }
    void OnMouseDown()
    {
        if (Mod == 1)
        {
            Loading.SetActive(true);
            Menuz.SetActive(false);
            Application.LoadLevel("Game");

        }
        if (Mod == 2)
        {
            if (vop)
            {
                vopros.SetActive(true);
            }
        }
        if (Mod == 9)
        {
            vopros.SetActive(false);
            if (vop)
            {
                vopros.SetActive(false);
            }
        }
        if (Mod == 10)
        {

            // After this, the next GlobalVars.Start reads 0 for "zahod" and "xxx" and seeds a new
            // game. The static fields in memory are not touched.
            PlayerPrefs.DeleteAll();
            if (vop)
            {
                vopros.SetActive(false);
            }
        }
        if (Mod == 3)
        {
            Application.LoadLevel("Menu");
        }
        if (Mod == 5)//podarok
        {
            // These add to raw values that already carry the +7 offset, so the shown amounts rise
            // by exactly 100 and 1000.
            GlobalVars.Almaz += 100;
            GlobalVars.Dolors += 1000;
            PlayerPrefs.SetInt("Podaroki", 4);
            PlayerPrefs.SetInt("Exits", 1);
        }
        if (Mod == 0)//exit
        {
            // Clearing "Exits" makes the next launch show Neww again while "Podaroki" is still 1.
            PlayerPrefs.SetInt("Exits", 0);
            Application.Quit();
        }
    }
}
