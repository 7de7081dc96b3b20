/*
 * Picks which of three language strings the attached TextMesh shows and writes it again every
 * frame from langthichs; any value other than 1 to 3 leaves the text as it is.
 */
using UnityEngine;

public class langthech : MonoBehaviour {
    public int langthichs;

    public string Russia;
    public string EnglishText;
    public string Corey;
    // Use this for initialization
    void Start () {
        langthichs = 1;
    }
	
	// Update is called once per frame
	void Update () {
		if(langthichs == 1){
            gameObject.GetComponent<TextMesh>().text = Russia;
        }
        if(langthichs == 2){
            gameObject.GetComponent<TextMesh>().text = EnglishText;
        }
        if(langthichs == 3){
            gameObject.GetComponent<TextMesh>().text = Corey;
        }
	}
}
