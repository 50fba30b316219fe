/*
 * Converts coordinates laid out for a 600 by 1024 design size to the current screen by multiplying
 * x by one ratio and y by another. Every overload keeps z, or sets it to 1 when none is given, and
 * the getters expose the design and screen sizes.
 */
using UnityEngine;

public static class Library 
{
	/// <summary>
	/// The screen size is read once, when the class is first initialized, so the ratios stay fixed
	/// after that.
	/// </summary>
	private static float screenWidth = Screen.width;
	private static float screenHeight = Screen.height;
	private static float nativeWidth = 600f;
	private static float nativeHeight = 1024f;
	/// <summary>
	/// On a 1200 by 2048 screen both ratios are 2, so (10, 20, 5) becomes (20, 40, 5).
	/// </summary>
	private static float ratioX = screenWidth / nativeWidth;
	private static float ratioY = screenHeight / nativeHeight;

	public static Vector3 ScaledVector3 (float x, float y)
	{
		return new Vector3 (x * ratioX, y * ratioY, 1);
	}

	public static Vector3 ScaledVector3 (float x, float y, float z)
	{
		return new Vector3 (x * ratioX, y * ratioY, z);
	}

	public static Vector3 ScaledVector3 (Vector3 vector3)
	{
		return new Vector3 (vector3.x * ratioX, vector3.y * ratioY, vector3.z);
	}

	public static float ScaleX (float x)
	{
		return x * ratioX;
	}

	public static float ScaleY (float y)
	{
		return y * ratioY;
	}

	public static float GetNativeWidth()
	{
		return nativeWidth;
	}

	public static float GetNativeHeight()
	{
		return nativeHeight;
	}

	public static float GetScreenWidth()
	{
		return screenWidth;
	}

	public static float GetScreenHeight()
	{
		return screenHeight;
	}
}
