/*
 * Draws a life bar with OnGUI and ends the game when the bar empties. The full texture is clipped
 * to size.x times barDisplay, so a value of 0.5 shows half of the 60-pixel bar.
 */
using UnityEngine;
using UnityEngine.UI;

public class Life : MonoBehaviour
{
	public float barDisplay; //between 0 and 1

	public Texture2D emptyTex;
	public Texture2D fullTex;

	public Vector2 pos = new Vector2 (20, 40);
	public Vector2 size = new Vector2 (60, 20);

	void Start ()
	{
		barDisplay = 1;
	}

	void OnGUI ()
	{
		//draw the background:
		GUI.BeginGroup (new Rect (pos.x, pos.y, size.x, size.y));
		GUI.Box (new Rect (0, 0, size.x, size.y), emptyTex);

		//draw the bar:
		GUI.BeginGroup (new Rect (0, 0, size.x * barDisplay, size.y));
		GUI.Box (new Rect (0, 0, size.x, size.y), fullTex);

		GUI.EndGroup ();
		GUI.EndGroup ();
	}

	// Update is called once per frame
	void Update ()
	{
		// Values above 1 are clamped back to 1 every frame. A value of 0 or below calls End.end.
		if (barDisplay > 1) 
		{
			barDisplay = 1;
		}

		if (barDisplay <= 0)
		{
			Debug.Log ("zzzzzzzzz");
			End.end ();
		}
	}
}
