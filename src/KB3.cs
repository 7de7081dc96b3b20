/*
 * Converts a counter kept by other code into resources: once kol reaches 100, one Smola (mod 1) or
 * one Gold (mod 2) is written, and kol restarts at 0.
 */
using UnityEngine;

public class KB3 : MonoBehaviour {
	public GameObject a1;
	public GameObject a2;
	public static int mod;
	public static int kol;

	public GameObject many;
	public static bool off;
	void Start () {
		// a1 and a2 are set from mod only when off is true; otherwise they keep their scene state.
		if (off) {
				if(mod == 1){
					a1.SetActive(true);
				}else{
					a1.SetActive(false);
				}

				if(mod == 2){
						a2.SetActive(true);
				}else{
						a2.SetActive(false);
				}

						}
		}
	
	void Update () {
		if (kol >= 100) {
						if(mod == 1){
						PlayerPrefs.SetInt("Smola",Craft.SmolaOO + 1);
						}

						if(mod == 2){
						PlayerPrefs.SetInt("Gold",Craft.GoldOO + 1);
						}
			// The reset also runs for any other mod, which gives no reward.
			kol = 0;

				}
		}


}
