/*
 * Declares a component with two private key strings, one per mobile platform, that can be set in
 * the inspector under a header.
 */
using UnityEngine;

public class TestScript : MonoBehaviour {

	#region Inspector Parameters

	#region Flurry Parameters

	[Header("Flurry Settings")]
	[SerializeField] string							_iosApiKey = string.Empty;
	[SerializeField] string							_androidApiKey = string.Empty;

	#endregion


	#endregion

	#region MonoBehavior Functions

	#region Start

	void Awake ()
	{
	}

	#endregion

	#endregion

}
