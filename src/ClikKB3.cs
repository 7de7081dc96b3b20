/*
 * Exposes two inspector flags, Chick and Give, and runs no logic of its own.
 */
using UnityEngine;

public class ClikKB3 : MonoBehaviour {
	public bool Chick;
	public bool Give;

	public void Start(){
		}

	void Update () {
	
	}

}
