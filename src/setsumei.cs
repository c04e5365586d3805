using UnityEngine;

public class setsumei : MonoBehaviour {

	public GameObject setsu;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Clicking this object reveals the instruction panel.
	/// </summary>
	void OnMouseDown(){
		setsu.gameObject.SetActive(true);
	}
}
