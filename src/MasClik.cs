/*
 * Saves a scale choice on click. Each true lt flag writes its number, 1..4, to "MashtabLeft", and
 * each true rt flag does the same for "MashtabRight". The flags are checked in ascending order, so
 * if several are set the highest number wins for its side.
 */
using UnityEngine;

public class MasClik : MonoBehaviour {

	public bool lt1;
	public bool lt2;
	public bool lt3;
	public bool lt4;

	public bool rt1;
	public bool rt2;
	public bool rt3;
	public bool rt4;

	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown () {
	
		if (lt1 == true)
		{
			PlayerPrefs.SetInt("MashtabLeft", 1);
		}

		if (lt2 == true)
		{
			PlayerPrefs.SetInt("MashtabLeft", 2);
		}

		if (lt3 == true)
		{
			PlayerPrefs.SetInt("MashtabLeft", 3);
		}

		if (lt4 == true)
		{
			PlayerPrefs.SetInt("MashtabLeft", 4);
		}




		if (rt1 == true)
		{
			PlayerPrefs.SetInt("MashtabRight", 1);
		}
		
		if (rt2 == true)
		{
			PlayerPrefs.SetInt("MashtabRight", 2);
		}
		
		if (rt3 == true)
		{
			PlayerPrefs.SetInt("MashtabRight", 3);
		}
		
		if (rt4 == true)
		{
			PlayerPrefs.SetInt("MashtabRight", 4);
		}


	}
}
