/*
 * On start, scales this object's local position and scale in x and y to the screen through
 * Library.
 */
using UnityEngine;

public class SplashSOLTEDEX : MonoBehaviour {

	// Use this for initialization
	void Start () {
		transform.localPosition = Library.ScaledVector3 (transform.localPosition);
		transform.localScale = Library.ScaledVector3 (transform.localScale);
	}
}
