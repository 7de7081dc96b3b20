/*
 * Each frame, shows or hides fixed scene objects according to the shared GlobalVars.Status value,
 * so the objects a status selects replace those of the previous status. Start sets Status to 2. No
 * check here matches 2, so at first every object this script toggles is hidden and Zadaniy sits at
 * x 25.
 */
using UnityEngine;

public class Control : MonoBehaviour {
	public int XXX;
	public GameObject Gorod;
	public GameObject Bank;
	public GameObject Kuznica;
	public GameObject Dostij;
	public GameObject Baza;
	public GameObject Naim;
	public GameObject Ugol;
	public GameObject o;
	public GameObject Provodnik;
	public GameObject Kuzn;
	public GameObject Sklad;
	public GameObject Craft;
	public GameObject Sok;
    public GameObject Kollekciy;
    public GameObject LvlKirk;
    public GameObject LvlRabi;
    public GameObject Home;
    public GameObject Zadaniy;
	void Start () {
		GlobalVars.Status = 2;
	}
	
	void Update () {
		// XXX is a copy of Status, written every frame and not read here.
		XXX = GlobalVars.Status;
		if (GlobalVars.Status == 0) {
			o.SetActive (true);
		} else {
			o.SetActive (false);
		}

		if (GlobalVars.Status == 3) { // Город
			Gorod.SetActive (true);
		} else {
			Gorod.SetActive (false);
		}

		if (GlobalVars.Status == 4) { // Банк
			Bank.SetActive (true);
		} else {
			Bank.SetActive (false);
		}

        if (GlobalVars.Status == 18) { // Дом
            Home.SetActive (true);
        } else {
            Home.SetActive (false);
        }

        // Zadaniy is never deactivated here. It is moved to the local origin at Status 5 and to 25
        // units along x otherwise.
        if (GlobalVars.Status == 5) { // Мессенджер
            Zadaniy.transform.localPosition = new Vector3(0, 0, 0);
        } else {
            Zadaniy.transform.localPosition = new Vector3(25, 0, 0);
        }

		// Several statuses share Baza: at 7 it appears with Kuzn, at 13 with LvlKirk, and at 16
		// with Ugol, while 15 shows it alone.
		if (GlobalVars.Status == 15 || GlobalVars.Status == 16 || GlobalVars.Status == 7 || GlobalVars.Status == 13) { // База
			Baza.SetActive (true);
		} else {
			Baza.SetActive (false);
		}

		if (GlobalVars.Status == 16) {
			Ugol.SetActive (true); // Рынок на базе для угля 
		} else {
			Ugol.SetActive (false);
		}

		// Naim shows at 17 without Baza, since 17 is not in the Baza list.
		if (GlobalVars.Status == 17) {
			Naim.SetActive (true); // Наемники приходят на базу
		} else {
			Naim.SetActive (false);
		}	

		if (GlobalVars.Status == 6) { // Проводник
			Provodnik.SetActive (true); 
		} else {
			Provodnik.SetActive (false);
		}
		
		if (GlobalVars.Status == 7) { // Кузница
			Kuzn.SetActive (true);
		} else {
			Kuzn.SetActive (false);
		}		

		if (GlobalVars.Status == 8) { // Магнат
			Sklad.SetActive (true);
		} else {
			Sklad.SetActive (false);
		}

		if (GlobalVars.Status == 9) { // Торговец 
			Craft.SetActive (true);
		} else {
			Craft.SetActive (false);
		}

		if (GlobalVars.Status == 10) { // Достижения
			Dostij.SetActive (true);
		} else {
			Dostij.SetActive (false);
		}

		if (GlobalVars.Status == 11) { // Соки
			Sok.SetActive (true);
		} else {
			Sok.SetActive (false);
		}

        if(GlobalVars.Status == 12) {// Коллеция
            Kollekciy.SetActive (true);
        } else {
            Kollekciy.SetActive (false);
        }

        if(GlobalVars.Status == 13) { // Кирк
            LvlKirk.SetActive (true);
        } else {
            LvlKirk.SetActive (false);
        }

        if(GlobalVars.Status == 14) { // Рабиновиц
            LvlRabi.SetActive (true);
        } else {
            LvlRabi.SetActive (false);
        }
	}
}
