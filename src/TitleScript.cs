using UnityEngine;

public class TitleScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Rescales position and size in Start; calling again compounds it.
		transform.localPosition = Library.ScaledVector3 (transform.localPosition);
		transform.localScale = Library.ScaledVector3 (transform.localScale);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
