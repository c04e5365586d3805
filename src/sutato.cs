using UnityEngine;

public class sutato : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	 /// <summary>
	 /// Clicking loads the Game scene, like pressing space.
	 /// </summary>
	 void OnMouseDown(){
		Application.LoadLevel("Game");
	}
}
