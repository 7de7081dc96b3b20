/*
 * Shows Text only while close reports can2 == 2, hint mode can3 is on and this object has been
 * clicked. Each click also adds one to close.rr.
 */
using UnityEngine;


public class Help : MonoBehaviour 
{
	public int Nomer;

	public GameObject Text;

	public bool can;



	public static bool can3;

	// Use this for initialization
	void Start () {
	
	}
	

	void Update () {

		// Clearing can whenever can3 is off means that when hint mode comes back on, Text stays
		// hidden until another click.
		if (can3 == false)
		{
			can = false;
		}

		if (close.can2 == 2 && can3 == true)
		{
			if (can == true)
			{
				Text.SetActive(true);
			}
			if (can != true)
			{
				Text.SetActive(false);
			}
		}

		else
		{
			Text.SetActive(false);
		}
	
	}

	void OnMouseDown () {

		can = true;
		close.rr = close.rr+1;

		Debug.Log ("can = true;rr + 1;");

	}
		
}
