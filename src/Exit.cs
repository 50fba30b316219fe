using UnityEngine;

/// <summary>
/// Start has no body, so this component adds no per-scene behaviour.
/// </summary>
public class Exit : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
}
