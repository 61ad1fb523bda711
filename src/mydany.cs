/*
 * Keeps dany hidden until danybvharna.isanim is set, then shows it 3 s later.
 */
using UnityEngine;

public class mydany : MonoBehaviour {
public GameObject dany;
	void Start () {

		dany.SetActive(false);
		 
	}
	
	void Update () {
	
		if(danybvharna.isanim){ 
			
			Invoke("newdany" ,3f);
		}

	}
	void newdany(){
		dany.SetActive(true); 

	}
}
