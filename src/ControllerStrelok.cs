/*
 * Each frame, switches area objects on and off by GlobalVars.Status, grouping several statuses
 * under one object, and shows MaxUgl by the Ugl amount rather than by status. A status outside
 * every list leaves all status-driven objects hidden.
 */
using UnityEngine;

public class ControllerStrelok : MonoBehaviour {

	public GameObject Shahta;
	public GameObject Gorod;
	public GameObject Bank;
	public GameObject Baza;
    public GameObject Home;
    public GameObject Mess;
    public GameObject MaxUgl;
    public GameObject MaxKirk;
    public GameObject infGorod;
    public GameObject infBaza;


    public GameObject lt1;
    public GameObject lt2;
    public GameObject lt3;
    public GameObject lt4;

    public GameObject rt1;
    public GameObject rt2;
    public GameObject rt3;
    public GameObject rt4;

    public float wer;

	void Start () {
	}

	void Update () {
        // Screen width in pixels, refreshed every frame as a float.
        wer = Screen.width;
        if(GlobalVars.Status == 3) { // Город
            infGorod.SetActive(true);
        } else {
            infGorod.SetActive(false);
        }

        if(GlobalVars.Status == 15) { // База
            infBaza.SetActive(true);
        } else {
            infBaza.SetActive(false);
        }

        // Depends only on Ugl: at 49999 MaxUgl is hidden, and at 50000 or more it shows, whatever
        // the status.
        if(GlobalVars.Ugl >= 50000) { // Чек для подъема 
            MaxUgl.SetActive(true);
        } else {
            MaxUgl.SetActive(false);
        }

        // Shahta covers statuses 2 and 11, and 2 is the value Control's Start assigns.
        if (GlobalVars.Status == 2 || GlobalVars.Status == 11) { // Шахта 
            Shahta.SetActive (true);
		} else {
			Shahta.SetActive(false);
		}
                
        if (GlobalVars.Status == 18) { // Дом 
            Home.SetActive (true);
        } else {
            Home.SetActive (false);
        }

       // Baza covers 7, 9, 13, 15, 16 and 17, a wider set than Control's Baza, which leaves out 9
       // and 17.
       if (GlobalVars.Status == 15 || GlobalVars.Status == 9 || GlobalVars.Status == 16 || GlobalVars.Status == 17 || GlobalVars.Status == 7 || GlobalVars.Status == 13) { // база  
			Baza.SetActive (true);
		} else {
			Baza.SetActive(false);
		}
		
		// Gorod covers 3, 6, 8, 10, 12 and 14, so it stays on while Status moves between those
		// values.
		if (GlobalVars.Status == 3 || GlobalVars.Status == 6 || GlobalVars.Status == 8 || GlobalVars.Status == 10 || GlobalVars.Status == 12 || GlobalVars.Status == 14) { // Город
			Gorod.SetActive(true);
		} else {
			Gorod.SetActive(false);
		}
		
		if (GlobalVars.Status == 4) { //Банк
			Bank.SetActive(true);
		} else {
			Bank.SetActive(false);
		}
        
		if (GlobalVars.Status == 5) { //мессенджер
            Mess.SetActive(true);
		} else {
			Mess.SetActive(false);
		}
	}
}
