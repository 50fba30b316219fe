using UnityEngine;

public class Splash : MonoBehaviour
{
	private bool ready;
	private double timeOutStartTime;

	// Use this for initialization
	void Start ()
	{
		ready = false;
		timeOutStartTime = StaticGameControl.GetCurrentMilliseconds ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		// The flag makes LoadLevel run only on the first frame, not every frame.
		if (!ready)
		{
			ready = true;
			Application.LoadLevel ("WordSearchClassicGame");
		}
	}
}
