/*
 * Drives a two-item shop page. tovar picks the shown item and wraps within 1..max. k1 and k2 mark
 * ownership as 0 or 1 and are loaded from kombo1 and kombo2 at start; k1s and k2s are set by other
 * code. Each frame Update rebuilds button visibility from these values, and about once a second,
 * or when save is raised, it writes k1 and k2 back.
 */
using UnityEngine;

public class Shop : MonoBehaviour {
	public static int tovar;
	public int max;
	public GameObject a1;
	public GameObject a2;
	public GameObject kupit;
	public GameObject odet;
	public GameObject up;
	public GameObject kombo1;
	public GameObject kombo1stoimost;
	public static bool k1s;
	public static int k1;
	
	
	public GameObject kombo2;
	public GameObject kombo2stoimost;
	public static bool k2s;
	public static int k2;

	public GameObject Odeto;
	public static bool save;
	private float timer;
	void Start () {
		a1.SetActive (false);
		a2.SetActive (false);
		tovar = 1;
		k1=PlayerPrefs.GetInt("kombo1");
		k2=PlayerPrefs.GetInt("kombo2");
	}
	
	void Update () {
		
		
		
		// These blocks run in order, and later ones overwrite the same objects; for example, with
		// k1 = 1, k1s true and tovar 1, the end result is a1 and Odeto shown and kupit, odet and
		// up hidden. A k value other than 0 or 1 matches no block.
		if(k1 == 0 && k1s == true && tovar == 1){
			
			a1.SetActive(false);Odeto.SetActive(false);odet.SetActive(false);
		}
		if(k1 == 0 && k1s == false && tovar == 1){
			
			a1.SetActive(false);Odeto.SetActive(false);odet.SetActive(false);
		}
		if(k1 == 1 && k1s == true && tovar == 1){
			
			a1.SetActive(true);a2.SetActive(false);odet.SetActive(false);Odeto.SetActive(true);
		}
		if(k1 == 1 && k1s == false && tovar == 1){
			
			a1.SetActive(false);odet.SetActive(true); Odeto.SetActive(false);
		}
		
		
		
		if(k2 == 0 && k2s == true && tovar == 2){
			
			a2.SetActive(false);odet.SetActive(false);Odeto.SetActive(false);
		}
		if(k2 == 0 && k2s == false && tovar == 2){
			
			a2.SetActive(false);odet.SetActive(false);Odeto.SetActive(false);
		}
		if(k2 == 1 && k2s == true && tovar == 2){
			
			a2.SetActive(true);a1.SetActive(false);odet.SetActive(false);Odeto.SetActive(true);
		}
		if(k2 == 1 && k2s == false && tovar == 2){
			
			a2.SetActive(false);odet.SetActive(true);Odeto.SetActive(false);
		}
		
		if(k1 == 0 && tovar == 1){kupit.SetActive(true);kombo1stoimost.SetActive(true);odet.SetActive(false);
			up.SetActive(false);}
		if(k1 == 1 && tovar == 1 && k1s == false){kupit.SetActive(false);kombo1stoimost.SetActive(false);
			odet.SetActive(true);up.SetActive(false);}
		
		if(k1 == 1 && tovar == 1 && k1s == true){kupit.SetActive(false);kombo1stoimost.SetActive(false);
			odet.SetActive(false);up.SetActive(false);}
		
		
		
		// For an owned item 2, kombo2stoimost and up stay visible whether k2s is set or not.
		if(k2 == 0 && tovar == 2){kupit.SetActive(true);kombo2stoimost.SetActive(true);odet.SetActive(false);
			up.SetActive(false);}
		if(k2 == 1 && tovar == 2 && k2s == false){kupit.SetActive(false);kombo2stoimost.SetActive(true);
			odet.SetActive(true);up.SetActive(true);}
		if(k2 == 1 && tovar == 2 && k2s == true){kupit.SetActive(false);kombo2stoimost.SetActive(true);
			odet.SetActive(false);up.SetActive(true);}
		
		
		
		// Wrapping runs after the visibility blocks, so for one frame an out-of-range tovar
		// matches none of them and they keep their last state.
		if(tovar < 1){tovar=max;}
		if(tovar > max){tovar=1;}
		
		
		
		if(tovar == 1){kombo1.SetActive(true);}else{kombo1.SetActive(false);}
		if(tovar == 2){kombo2.SetActive(true);}else{kombo2.SetActive(false);}
		// Once timer passes 1 s, save is raised, and the save block resets timer, so a write
		// happens about every second.
		timer += Time.deltaTime;
		if(timer >1){
			save = true;
		}
		if (save == true){
			PlayerPrefs.SetInt("kombo1",k1);
			PlayerPrefs.SetInt("kombo2",k2);
			PlayerPrefs.Save();
			save = false;
			timer = 0;
		}
	}
}
