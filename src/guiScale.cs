/*
 * On start, builds a GUI matrix that scales x and y from Library's design size to the current
 * screen, and returns it through GetGUIMatrix.
 */
using UnityEngine;


public class guiScale : MonoBehaviour {
	private float nativeWidth = Library.GetNativeWidth();
	private float nativeHeight = Library.GetNativeHeight();
	private Matrix4x4 guiMatrix;

	// Use this for initialization
	void Start () {
		// With a float divisor the result is fractional; a 1200 by 2048 screen gives the scale (2,
		// 2, 1).
		Vector3 scale = new Vector3(Screen.width / nativeWidth, Screen.height / nativeHeight, 1);
		guiMatrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
	}
	
	/// <summary>
	/// Until Start runs, this returns the default all-zero matrix.
	/// </summary>
	public Matrix4x4 GetGUIMatrix () 
	{
		return guiMatrix;
	}
}
