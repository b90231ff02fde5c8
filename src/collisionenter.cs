using UnityEngine;

public class collisionenter : MonoBehaviour {

	// Use this for initialization
	void Start () {


	
	}
	
	// Update is called once per frame
	void Update () {

	
	}

	/// <summary>
	/// Only objects tagged "Player" turn the bonus on; the flag is static, so every score instance
	/// sees it.
	/// </summary>
	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "Player") {
            score.doublescore = true; 
            Debug.Log ("adsfadsf");

		}

	}

}
