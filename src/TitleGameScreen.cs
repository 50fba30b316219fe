/*
 * On start, scales this object's local position and scale in x and y to the current screen through
 * Library.
 */
using UnityEngine;

public class TitleGameScreen : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		transform.localPosition = Library.ScaledVector3 (transform.localPosition);
		transform.localScale = Library.ScaledVector3 (transform.localScale);
	}
}
