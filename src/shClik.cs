/*
 * Click handler whose mod field picks a Shop or KB2 action: step Shop.tovar, buy an item with
 * Almaz, select an item, or raise KB2.lvl.
 */
using UnityEngine;

public class shClik : MonoBehaviour {
	public int mod;
	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnMouseDown () {
		if (mod == 1) {
			Shop.tovar++;
		}
		if (mod == 2) {
			Shop.tovar--;
		}
		if (mod == 10) {
			// Buying costs 150 Almaz for item 1 and 500 for item 2. With too little Almaz, nothing
			// changes.
			if (Shop.tovar == 1 && GlobalVars.Almaz >= 150) {
				GlobalVars.Almaz -= 150;
				Shop.k1 = 1;
				Shop.save = true;
			}
			if (Shop.tovar == 2 && GlobalVars.Almaz >= 500) {
				GlobalVars.Almaz-=500;
				Shop.k2 = 1;
				Shop.save = true;
			}
		}
		if (mod == 20) {
			// Selecting one item clears the other's flag, so at most one of k1s and k2s is set by
			// this path.
			if (Shop.tovar == 1) {
				Shop.k1s = true;
				Shop.k2s = false;
				Shop.save = true;
			}
			if (Shop.tovar == 2) {
				Shop.k2s = true;
				Shop.k1s = false;
				Shop.save = true;
			}
		}
		if (mod == 21) {
			if (GlobalVars.Almaz >= 500) {
				KB2.lvl++;
				GlobalVars.Almaz -= 500;
				KB2.save = true;
			}
		}
	}
}
