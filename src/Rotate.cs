/*
 * Once ButtonForSetting.isstart is true, rotates this object by x, y, z degrees every frame, so
 * the spin speed depends on frame rate.
 */
using UnityEngine;

public class Rotate : MonoBehaviour {
	public float x;
	public float y;
	public float z;
	void Start () {
	
	}
	
	void Update () { 


		if(ButtonForSetting.isstart){

			transform.Rotate (x,y,z);

		}
	}
}
