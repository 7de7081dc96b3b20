/*
 * Sets can and counts a click into close.rr, the hint counter that close turns into Help.can3.
 */
using UnityEngine;

public class oknocloz : MonoBehaviour {

	public bool can;

	// Use this for initialization
	void Start () {
	
	}

	void Update () {
	
	}

	void OnMouseDown () {

		can = true;
		close.rr = close.rr+1;
		
		Debug.Log ("can = true;rr + 1;");
		
	}
}
