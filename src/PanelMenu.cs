/*
 * On start, rescales this object's local position and scale to the current screen using Library's
 * x and y ratios, keeping z.
 */
using UnityEngine;

public class PanelMenu : MonoBehaviour {

	void Start 	()
	{
		transform.localPosition = Library.ScaledVector3 (transform.localPosition);
		transform.localScale = Library.ScaledVector3 (transform.localScale);
		transform.localPosition = new Vector3 (transform.localPosition.x, transform.localPosition.y, transform.localPosition.z);
	}
}
