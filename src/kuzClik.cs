using UnityEngine;

/// <summary>
/// Arrow button that steps the CretKuz selector on hh.
/// </summary>
public class kuzClik : MonoBehaviour {

	public GameObject hh;

	public bool Left;
	public bool Right;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown () {

	// If Right and Left are both set, the two steps cancel out. No bounds are checked here.
	if (Right == true)
	{
		hh.GetComponent<CretKuz>().nomer = hh.GetComponent<CretKuz>().nomer + 1;
	}
	if (Left == true)
	{
		hh.GetComponent<CretKuz>().nomer = hh.GetComponent<CretKuz>().nomer - 1;
	}

	}
}
