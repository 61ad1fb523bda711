/*
 * Shows level locks. Every frame, each key clearN is read from PlayerPrefs, and when it holds
 * exactly N, the lock at locks[N-1] is hidden. Locks are only hidden here, never shown again. If
 * locks has fewer than N entries, a matching clearN value makes that access throw.
 */
using UnityEngine;

public class unlocking : MonoBehaviour {
	public GameObject[] locks;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The stored value must equal the number in the key, so clear3 must hold 3. A missing key
		// reads as 0 and leaves the lock shown.
		if(PlayerPrefs.GetInt ("clear1") ==1 ){ 
			
			locks [0].SetActive (false); 
			
		}
		
		
		if(PlayerPrefs.GetInt ("clear2") ==2 ){ 
			
			locks [1].SetActive (false); 
			
		}


		if(PlayerPrefs.GetInt ("clear3") ==3 ){ 
			
			locks [2].SetActive (false); 
			
		}



		if(PlayerPrefs.GetInt ("clear4") ==4 ){ 
			
			locks [3].SetActive (false); 
			
		}
		if(PlayerPrefs.GetInt ("clear5") ==5 ){ 
			
			locks [4].SetActive (false); 
			
		}
		if(PlayerPrefs.GetInt ("clear6") ==6 ){ 
			
			locks [5].SetActive (false); 
			
		}
		if(PlayerPrefs.GetInt ("clear7") ==7 ){ 
			
			locks [6].SetActive (false); 
			
		}
		if(PlayerPrefs.GetInt ("clear8") ==8 ){ 
			
			locks [7].SetActive (false); 
			
		}
		if(PlayerPrefs.GetInt ("clear9") ==9 ){ 
			
			locks [8].SetActive (false); 
			
		}
		
		
		if(PlayerPrefs.GetInt ("clear10") ==10 ){ 
			
			locks [9].SetActive (false); 
			
		}

		// clear11 to clear20 fill locks[10] onward the same way.
		if(PlayerPrefs.GetInt ("clear11") ==11 ){ 
			
			locks [10].SetActive (false); 
			
		}
		if(PlayerPrefs.GetInt ("clear12") ==12 ){ 
			
			locks [11].SetActive (false); 
			
		}
		if(PlayerPrefs.GetInt ("clear13") ==13 ){ 
			
			locks [12].SetActive (false); 
			
		}
		if(PlayerPrefs.GetInt ("clear14") ==14 ){ 
			
			locks [13].SetActive (false); 
			
		}if(PlayerPrefs.GetInt ("clear15") ==15 ){ 
			
			locks [14].SetActive (false); 
			
		}
		if(PlayerPrefs.GetInt ("clear16") ==16 ){ 
			
			locks [15].SetActive (false); 
			
		}
		if(PlayerPrefs.GetInt ("clear17") ==17 ){ 
			
			locks [16].SetActive (false); 
			
		}
		if(PlayerPrefs.GetInt ("clear18") ==18 ){ 
			
			locks [17].SetActive (false); 
			
		}if(PlayerPrefs.GetInt ("clear19") ==19 ){ 
			
			locks [18].SetActive (false); 
			
		}if(PlayerPrefs.GetInt ("clear20") ==20 ){ 
			
			locks [19].SetActive (false); 
			
		}

		
	}
}
