using UnityEngine;

public class Letter : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Maps the letter's authored layout onto the screen a single time.
		transform.localPosition = Library.ScaledVector3 (transform.localPosition);
		transform.localScale = Library.ScaledVector3 (transform.localScale);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
