using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class Timer : MonoBehaviour
{
	// Kept in GlobalTimer.time, so that the next room goes on from it
	public float TimeInSeconds
	{
		get { return GlobalTimer.time; }
		set { GlobalTimer.time = value; }
	}

	void Start ()
	{
		StartCoroutine("CountDown");
	}

	// Update is called once per frame
	void Update ()
	{
		GetComponent<Text>().text = string.Empty + (int)TimeInSeconds;

		if (TimeInSeconds <= 0)
		{
			End.end ();
		}
	}

	IEnumerator CountDown()
	{
		while (TimeInSeconds > 0)
		{
			yield return new WaitForSeconds(1);
			TimeInSeconds--;
		}
	}
}
