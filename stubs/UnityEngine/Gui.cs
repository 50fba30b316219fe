// Stand-in for the engine: immediate-mode GUI. Label draws nothing; it keeps what was drawn so the host can show it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class GUI
	{
		public static Matrix4x4 matrix;

		/// <summary>What Label drew since the host last cleared it.</summary>
		public static readonly List<(Rect position, string text, GUIStyle style)> labels = new List<(Rect, string, GUIStyle)>();

		public static void Label(Rect position, string text, GUIStyle style)
		{
			labels.Add((position, text, style));
		}
	}

	public class GUISkin
	{
		public GUIStyle[] customStyles = new GUIStyle[0];

		public GUIStyle GetStyle(string styleName)
		{
			return Array.Find(customStyles, style => style.name == styleName);
		}
	}

	public class GUIStyle
	{
		public string name;
	}

	public enum TextAnchor
	{
		UpperCenter
	}
}
