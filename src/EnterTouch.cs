/*
 * Each release of E logs and then boosts the HUD values. It adds 60 seconds to the Timer on
 * TimerText, adds 30 to the shared score and doubles the Life bar value.
 */
using UnityEngine;
using UnityEngine.UI;

public class EnterTouch : MonoBehaviour
{
	/// <summary>
	/// These static fields are filled by object name in Start, so Update needs all three objects to
	/// be present in the scene.
	/// </summary>
	private static GameObject objectTimer;
	private static GameObject objectScore;
	private static GameObject objectLife;

	// Use this for initialization
	void Start ()
	{
		objectTimer = GameObject.Find ("TimerText");
		objectScore = GameObject.Find ("ScoreText");
		objectLife = GameObject.Find ("ObjectLife");
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Input.GetKeyUp (KeyCode.E))
		{
			Debug.Log(objectTimer.GetComponent<Timer>().TimeInSeconds);
			Debug.Log(objectLife.GetComponent<Life>().barDisplay);
			
			objectTimer.GetComponent<Timer>().TimeInSeconds += 60f;
			Score.scorePoints += 30; 
			objectLife.GetComponent<Life>().barDisplay *= 2;
		}
	}
}
