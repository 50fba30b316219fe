using UnityEngine;

public class Grid : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Runs once in Start; running it again would scale twice.
		transform.localPosition = Library.ScaledVector3 (transform.localPosition);
		transform.localScale = Library.ScaledVector3 (transform.localScale);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
