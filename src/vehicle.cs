/*
 * Component whose Start and Update are empty, so it adds no behaviour.
 */
using UnityEngine;

public class vehicle : MonoBehaviour {
    
    void Start () {
    
	}

	void Update () {
	
	}
}
