/*
 * Spawns the prefab at a fixed point, then each frame finds the clone by name and reads its
 * height. Space swings the axe and cuts the child cube if the height is inside a window; below -8
 * the clone is destroyed and respawned.
 */
using UnityEngine;

public class Hantei : MonoBehaviour {

	public GameObject prefab;
	public GameObject axe;
	Vector3 zahyo;
	GameObject cube;
	GameObject cube2;
	float height;

	// Use this for initialization
	void Start () {
	
		//最初のキューブの位置でゲームスタート
		zahyo.x=0;
		zahyo.y=8.7f;
		zahyo.z=6.33f;
		
		Instantiate(prefab,zahyo,Quaternion.identity);
	}
	
	// Update is called once per frame
	void Update () {
	
		// The clone is looked up by its instance name each frame; height keeps its old value while
		// no clone exists.
		cube=GameObject.Find("Cube1(Clone)");
		
		if(cube!=null) {
			cube2=cube.transform.FindChild("Cube").gameObject;
			height=cube.transform.position.y;
			
		}
		
		//スペースキーを押したとき
		if(Input.GetKeyDown(KeyCode.Space)){ 
			axe.GetComponent<Animator>().SetBool("modoru",false);
			axe.GetComponent<Animator>().SetBool("swing",true);
			axe.GetComponent<AudioSource>().Play();
			
			// The bounds are exclusive, so a height of exactly 0.25 does not cut.
			if(-1.25<height&&height<0.25){
				cube2.GetComponent<Animator>().SetBool("cut",true);
				cube2.GetComponent<AudioSource>().Play();
			}
		}
		//スペースキーを放したとき
		else if(Input.GetKeyUp(KeyCode.Space)){ 
			axe.GetComponent<Animator>().SetBool("swing",false);
			axe.GetComponent<Animator>().SetBool("modoru",true);
		}
		
		//キューブ（斜め状の木）の位置が-8以下であるとき
		if(height<-8&&cube!=null){
		
			Destroy(cube);//キューブを削除
			Destroy(cube2);
			 
			 Instantiate(prefab,zahyo,Quaternion.identity);//もう一度
			 
		}
		
	}
}
