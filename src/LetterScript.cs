using UnityEngine;

public class LetterScript : MonoBehaviour {

	/// <summary>
	/// Letter is null and Empty false until something assigns them.
	/// </summary>
	public string Letter
	{
		get; set;
	}
	
	public bool Empty
	{
		get; set;
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
