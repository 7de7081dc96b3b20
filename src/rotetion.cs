using UnityEngine;

public class rotetion : MonoBehaviour {
    public int SpeedMultiplier;
    public float Timer;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// The angle is Timer times SpeedMultiplier degrees.
		transform.rotation = Quaternion.Euler(0,0,Timer * SpeedMultiplier);
        Timer+=Time.deltaTime;
        // Resetting after a full turn keeps Timer small; 0 and 360 degrees look the same.
        if(Timer * SpeedMultiplier > 360){
        Timer = 0;
         }
	}
}
