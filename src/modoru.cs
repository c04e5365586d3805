using UnityEngine;

public class modoru : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	
		// Releasing the left mouse button hides this panel.
		if(Input.GetMouseButtonUp(0)){ 
			gameObject.SetActive(false);
	}

	}
}
