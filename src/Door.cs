/*
 * Moves the player to another scene. While the hero stands in the trigger, releasing E stores
 * positionTarget in the static tmpPosition and stops every door timer in the RoomMain list. It
 * then sets isLoad, so the same Update call loads roomTarget. Entering the trigger shows an enter
 * prompt in ItemText, and leaving clears it.
 */
using UnityEngine;
using UnityEngine.UI;

public class Door : MonoBehaviour
{
	public string roomTarget;
	public Vector3 positionTarget;

	/// <summary>
	/// This field is static, so the stored position outlives this Door when the next scene loads.
	/// </summary>
	public static Vector3 tmpPosition;
	private bool isCollision;
	private bool isLoad;
	public GameObject light;

	// Use this for initialization
	void Start ()
	{	
		isCollision = false;
		isLoad = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(isCollision)
		{
			if(Input.GetKeyUp(KeyCode.E))
			{
				// The check below 5 seconds only logs a message; the scene change goes ahead
				// either way.
				if (light.GetComponent<Script_Gestion_Porte>().TimeInSeconds < 5)
                {
					Debug.Log ("PERDUUUUUUUUUUUUUUUUUUUUUUUUUUUUU");
                }

				tmpPosition = positionTarget;
				Debug.Log("Go to "+roomTarget);

				
				Script_Gestion_Piece scriptPiece = GameObject.FindGameObjectWithTag ("RoomMain").GetComponent<Script_Gestion_Piece> ();
				foreach (GameObject  piece in scriptPiece.porteList)
				{					
					Script_Gestion_Porte scriptPorte = piece.GetComponent<Script_Gestion_Porte>();
					if (scriptPorte == null)
							continue;
					scriptPorte.StopTimer ();
				}

				isLoad = true;
			}
		}

		// This is checked after the key handling, so the load happens in the same frame that E is
		// released.
		if(isLoad)
		{
			isLoad = false;
			Debug.Log("Loading new scene");
			Application.LoadLevel(roomTarget);
		}

	}

	void OnTriggerEnter(Collider coll)
	{
		if(coll.name == "Hero")
		{
			Debug.Log ("coll Hero");
			isCollision = true;
			GameObject.Find ("ItemText").GetComponent<Text>().text = "(E) Enter";
		}
	}

	void OnTriggerExit(Collider coll)
	{
		if(coll.name == "Hero")
		{
			isCollision = false;
			GameObject.Find("ItemText").GetComponent<Text>().text = string.Empty;
		}
	}
}
