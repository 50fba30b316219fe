using UnityEngine;

public class SelectedWord
{
	/// <summary>
	/// Bar thickness is fixed; only width changes as a selection grows.
	/// </summary>
	private const float height = .06f;
	private float width = .1f;
	private const float X_INCR = .1f;
	private const float Y_INCR = .1f;
	

	/// <summary>
	/// Parks the bar at (-10, -10), far from the cell centres, with rotation cleared and z kept.
	/// </summary>
	public void hide(GameObject gameObj)
	{
		Vector2 posV2NoShow = new Vector2(-10f, -10f);
		
		gameObj.transform.localPosition = new Vector3(0f, 0f, gameObj.transform.localPosition.z);
		gameObj.transform.localRotation = Quaternion.identity;
		gameObj.transform.localPosition = new Vector3(posV2NoShow.x, posV2NoShow.y, gameObj.transform.localPosition.z);
	}
	
	public void update(GameObject gameObj, GameObject shadowObj, Vector2 startVec2Local, Vector2 endVec2Local)
	{
		update(gameObj, shadowObj, startVec2Local, endVec2Local, false);
	}
	
	//Method update(gameObj, shadowObj, startVec2Local, endVec2Local, debug)
	//	-where startPoint is the vector position where the player started the scratching
	//	-where endPoint is the vector position where the player finished the scratching
	//Purpose for Method update(gameObj, shadowObj, startVec2Local, endVec2Local, debug)
	//	-to update the width, height, and rotation of the game object
	//	-to update the width by calculating the distance between two points
	//	-to update the rotation by calculating the angle between two points
	public void update(GameObject gameObj, GameObject shadowObj, Vector2 startVec2Local, Vector2 endVec2Local, bool debug)
	{
		//Setup to update width, height, rotation
		Vector2 posVec2Start = new Vector2((startVec2Local.x * X_INCR) + .05f, (9f - startVec2Local.y) * Y_INCR + .05f);
		// Each cell maps to its centre; 9 - y flips rows so row 0 sits at the top. Example: cell
		// (2, 0) becomes (0.25, 0.95).
		Vector2 posVec2End = new Vector2((endVec2Local.x * X_INCR) + .05f, (9f - endVec2Local.y) * Y_INCR + .05f);
		
		//Update width
		width = Vector2.Distance(posVec2Start, posVec2End) + .033333333f;
		
		//Update rotation
		long angle = (long)(getAngle(posVec2Start, posVec2End));
		
		//Perform updates
		gameObj.transform.localPosition = new Vector3(0f, 0f, gameObj.transform.localPosition.z);
		// Rotation is reset before RotateAround so turns never accumulate across drags.
		gameObj.transform.localRotation = Quaternion.identity;
		
		// The shadow takes the bar's z so both sit at the same depth.
		shadowObj.transform.localPosition = new Vector3(0f, 0f, gameObj.transform.localPosition.z);
		shadowObj.transform.localRotation = Quaternion.identity;
		
		gameObj.transform.localScale = new Vector3(width, height, 1);
		// The shadow keeps a fixed width whatever the selection length.
		shadowObj.transform.localScale = new Vector3(.033333333f, height, 1);
		
		gameObj.transform.RotateAround(Vector3.zero, new Vector3(0, 0, 1), angle);
		// Adding 180 points the shadow backwards from the start point.
		shadowObj.transform.RotateAround(Vector3.zero, new Vector3(0, 0, 1), angle + 180f);
		
		// Position is applied last, after scaling and rotating about the origin.
		gameObj.transform.localPosition = new Vector3(posVec2Start.x, posVec2Start.y, gameObj.transform.localPosition.z);
		shadowObj.transform.localPosition = new Vector3(posVec2Start.x, posVec2Start.y, gameObj.transform.localPosition.z);
	}

	/// <summary>
	/// Returns degrees in (-180, 180], counterclockwise from +x; equal points give 0.
	/// </summary>
	public static double getAngle(Vector2 centerPt, Vector2 targetPt)
	{
		double theta = Mathf.Atan2(targetPt.y - centerPt.y, targetPt.x - centerPt.x);
		double angle = 180/Mathf.PI * theta ;
		
		return angle;
	}
}
