using UnityEngine;
using UnityEngine.UI;

public class GlobalTimer : MonoBehaviour
{
	/// <summary>
	/// Starting time in seconds; End.end resets it to 300 after each run.
	/// </summary>
	public static float time = 300f;

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
