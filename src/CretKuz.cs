/*
 * Keeps nomer within 1 to size, and shows str[1] only when nomer is 1 and str[2] only when it is
 * 2.
 */
using UnityEngine;

public class CretKuz : MonoBehaviour {
    public int size;
    public int nomer;
    public GameObject[] str;
	void Start () {
        nomer = 1;
	}
	void Update () {
        // With size 2, nomer 3 becomes 1 and 0 becomes 2.
        if (nomer > size) {
            nomer = 1;
        }
        if (nomer <= 0) {
            nomer = size;
        }
        if (nomer == 1) {
            str[1].SetActive(true);
        } else {
            str[1].SetActive(false);
        }
        if (nomer == 2) {
            str[2].SetActive(true);
        } else {
            str[2].SetActive(false);
        }
    }
}
