/*
 * Moves the tanker to a start point picked by the level argument, leaves the RigidFreeze body
 * unconstrained until parking, then freezes it when it hits a GasPark object.
 */
using UnityEngine;

public class tankercontroll : MonoBehaviour {
		public bool TankerParked;
		public bool TankerScore;
		public GameObject[] TankerPosition;
		public Transform Tanker;
		public GameObject RigidFreeze;
				
		void Start(){
			TankerParked = false;
				// Level arguments map to TankerPosition indices, some shared (R4, R9 and R10 use
				// 1; R6 and R8 use 3); any other argument leaves the tanker in place.
				if (MadLevelManager.MadLevel.arguments=="R2") {
						Tanker.transform.position = TankerPosition [0].transform.position;
				}
					if (MadLevelManager.MadLevel.arguments=="R4") {
					Tanker.transform.position = TankerPosition [1].transform.position;
					}
					if (MadLevelManager.MadLevel.arguments=="R5") {
					Tanker.transform.position = TankerPosition [2].transform.position;
					}
					if (MadLevelManager.MadLevel.arguments=="R6") {
					Tanker.transform.position = TankerPosition [3].transform.position;
					}
					if (MadLevelManager.MadLevel.arguments=="R7") {
					Tanker.transform.position = TankerPosition [4].transform.position;
					}
					if (MadLevelManager.MadLevel.arguments=="R8") {
					Tanker.transform.position = TankerPosition [3].transform.position;
					}
					if (MadLevelManager.MadLevel.arguments=="R9") {
					Tanker.transform.position = TankerPosition [1].transform.position;
					}
					if (MadLevelManager.MadLevel.arguments=="R10") {
					Tanker.transform.position = TankerPosition [1].transform.position;
					}

						}

		void Update()
		{
			// Runs every frame while unparked, so constraints set elsewhere are cleared until
			// parking.
			if (TankerParked==false) {
				this.RigidFreeze.rigidbody.constraints=RigidbodyConstraints.None;
			}
		}

	void OnCollisionEnter(Collision col){


		// Checking for drag 0, then setting it to 1, makes each GasPark object count only once.
		if (col.gameObject.tag == "GasPark" && col.gameObject.rigidbody.drag==0) {
						
			col.gameObject.rigidbody.drag=1;
			TankerParked=true;
			TankerScore=true;
					RigidFreeze.rigidbody.constraints=RigidbodyConstraints.FreezeAll;
		
			}

		}


	
			}
