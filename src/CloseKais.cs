/*
 * On click, sets KaisBonus.Close and then calls clicktoloadinterstitial.OnnMouseDown.
 */
using UnityEngine;

public class CloseKais : MonoBehaviour {
    public int Nomer;
	void Start () {
	
	}

    void Update () {
	
	}
    void OnMouseDown() {
        KaisBonus.Close = true;
        clicktoloadinterstitial.OnnMouseDown();
    }
}
