/*
 * On start, multiplies this object's local position and scale in x and y by Library's screen
 * ratios.
 */
using UnityEngine;

public class GameOverLabel : MonoBehaviour {

	void Start 	()
	{
		transform.localPosition = Library.ScaledVector3 (transform.localPosition);
		transform.localScale = Library.ScaledVector3 (transform.localScale);
	}
}
