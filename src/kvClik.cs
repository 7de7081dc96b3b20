/*
 * Handles clicks on the quest dialog buttons. Inspector flags choose the actions, and NomerLista
 * names the quest slot whose keys Massig reads. The buttons can buy x2 time with diamonds, open or
 * close the Miss dialog, accept, refuse or complete a quest, or open an outside web page chosen by
 * id.
 */
using UnityEngine;

public class kvClik : MonoBehaviour
{
    public int NomerLista;
    public int Kvest;
    public GameObject Miss;
    public bool Exit;
    public bool Ok;
    public bool No;
    public bool Get;
    public bool Bahnut;
    public bool Game;
    public int id;
    // Use this for initialization
    void Start()
    {

    }
    // Update is called once per frame
    void Update()
    {

    }
    void OnMouseDown()
    {
        if (Bahnut)
        {
            if (GlobalVars.Almaz >= 40)
            {
                GlobalVars.Almaz -= 40;
                // Adds 60 seconds of doubling; from the floor of 7, TimerX2 becomes 67. Clearing
                // "Active_" sends the slot back to waiting.
                GlobalVars.TimerX2 += 60;
                PlayerPrefs.SetInt("Active_" + NomerLista, 0);
            }
        }
        if (Exit)
        {
            Miss.SetActive(false);
        }
        if (Get)
        {
            Miss.SetActive(true);
            PlayerPrefs.SetInt("Status_" + NomerLista, 1);

        }
        if (No)
        {
            PlayerPrefs.SetInt("Active_" + NomerLista, 0);
            // Refusals add up in GlobalVars.Otkazy; above 8 they trigger the interstitial handler.
            GlobalVars.Otkazy += 1;

        }
        if (Game)
        {
            if (id == 1000)
            {
                Application.OpenURL("http://social.example/studio");
            }
            if (id == 1)
            {
                Application.OpenURL("http://studio.example/");
            }
            if (id == 2)
            {
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");
            }
        }
        if (Ok)
        {
            // The cost is checked against Ugl - 7 but subtracted from the raw Ugl. With Ugl at 107
            // (shown as 100) and a cost of 100, the check passes and Ugl becomes 7, shown as 0.
            if (PlayerPrefs.GetFloat("Trebuetsy_" + NomerLista) <= GlobalVars.Ugl - 7)
            {
                GlobalVars.Ugl -= PlayerPrefs.GetFloat("Trebuetsy_" + NomerLista);
                GlobalVars.Dolors += PlayerPrefs.GetInt("Nagrada_" + NomerLista);
                PlayerPrefs.SetInt("Active_" + NomerLista, 0);
            }
        }

    }

}
