/*
 * Ends a run. It stops the countdown on every door in the RoomMain list, records the current score
 * in the high-score table, resets the global timer to 300 seconds and loads Screen_Good_End.
 */
using UnityEngine;
using UnityEngine.UI;

public class End : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{


	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	public static void end()
	{
		Debug.Log("ENNNNNNNNNNND");
		
		Script_Gestion_Piece scriptPiece = GameObject.FindGameObjectWithTag ("RoomMain").GetComponent<Script_Gestion_Piece> ();
		foreach (GameObject  piece in scriptPiece.porteList)
		{
			Script_Gestion_Porte scriptPorte = piece.GetComponent<Script_Gestion_Porte>();

			if (scriptPorte == null)
					continue;

			scriptPorte.StopTimer ();
		}
		
		
		Debug.Log("Loading end scene");
		
		Scores.WriteScore (Score.scorePoints);
		GlobalTimer.time = 300f;


		Application.LoadLevel("Screen_Good_End");
	}
}
