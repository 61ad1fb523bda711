/*
 * Tints this sprite yellow when a Player-tagged collider leaves the trigger after
 * ButtonForSetting.isstart is set. Start resets the static issprayed to false.
 */
using UnityEngine;

public class SprayEffect : MonoBehaviour {

	public static bool issprayed;
	void Start () { 

		issprayed = false; 
	}
	
	void Update () {
	
	}
	void OnTriggerExit(Collider collision){

		if(collision.gameObject.tag =="Player"){

			if(ButtonForSetting.isstart){

				SpriteRenderer sp = GetComponent<SpriteRenderer>(); 

				sp.color = Color.yellow;

			}

		}

	}
}
