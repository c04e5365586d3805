using UnityEngine;

public class Starting : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Space loads the Game scene, matching the click start.
		if(Input.GetKeyDown(KeyCode.Space)){ 
			Application.LoadLevel("Game");
		}

	}
}
