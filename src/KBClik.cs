/*
 * Passes a click on a bonus piece to KB1 (kb 1) or KB2 (kb 2): it adds one to that target's Boom,
 * adds 0.4 s to its timer1 and hides the piece chosen by n.
 */
using UnityEngine;

public class KBClik : MonoBehaviour {
		public int kb;
		public int n;
		public GameObject a1_1;
		public GameObject a1_2;
		public GameObject a1_3;
		public GameObject a2_1;
		public GameObject a2_2;
		public GameObject a2_3;
		public GameObject a2_4;
		public GameObject a2_5;
		void Start () {
		}
	
		void OnMouseDown () {
				if (kb == 1) {
						KB1.Boom++;
						// Each click pushes back the reset, so three clicks on KB1 pieces add 1.2
						// s and bring Boom to 3.
						KB1.timer1+=0.4f;
						if(n == 1){
								a1_1.SetActive(false);
						}

						if(n == 2){
								a1_2.SetActive(false);
						}
				
						if(n == 3){
								a1_3.SetActive(false);
						}	
				}

			if (kb == 2) {
				KB2.Boom++;
				KB2.timer1+=0.4f;
				if(n == 1){
					a2_1.SetActive(false);
				}	
				if(n == 2){
					a2_2.SetActive(false);
				}
				
				if(n == 3){
					a2_3.SetActive(false);
				}
				if(n == 4){
					a2_4.SetActive(false);
				}
				
				if(n == 5){
					a2_5.SetActive(false);
				}	
			}


		
		}
}
