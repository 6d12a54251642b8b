/*
 * Runs a room's door event. When the shared tmpPiece differs from this room, it asks the room to
 * maybe activate a random door and then tracks that door's timer. If the countdown reaches 0 while
 * still in the same room, it resets the door and calls End.end. If the room changes first, it
 * resets the door without ending the game.
 */
using UnityEngine;
using UnityEngine.UI;

public class Script_Gestion_Perso : MonoBehaviour
{
    public GameObject objectPiece;
	
	/// <summary>
	/// This field is static, so every instance compares against the last room that started a check.
	/// </summary>
	private static GameObject tmpPiece;
	private bool action;
	
	private Script_Gestion_Piece scriptPiece;
	private Script_Gestion_Porte scriptPorte;
	
	private int nbDebuts;
	
    void Start()
    {
        scriptPiece = objectPiece.GetComponent<Script_Gestion_Piece>();
        scriptPorte = scriptPiece.porteList[0].GetComponent<Script_Gestion_Porte>();
    }

    void Update()
    {
		if(action)
		{
			float tmpTimer = recupTimer();
			if(tmpPiece == objectPiece)
			{
				if(tmpTimer == 0)
				{
					goHopital();
				}
			}
			else
			{
				reinitValues();
			}
		}
		else
		{
			verifChangementPiece();
		}
	}
	
	private void verifChangementPiece()
	{
		if(tmpPiece != objectPiece)
		{
			tmpPiece = objectPiece;
			action = true;
			// Gerer choix porte
			if(scriptPiece.choixPorte() == false)
			{
			    action = false;
			}
			else
			{
				scriptPorte = scriptPiece.porteList[scriptPiece.randomPorte].GetComponent<Script_Gestion_Porte>();
				nbDebuts++;
				Debug.Log("Début"+nbDebuts);
			}
		}
	}
	
	private float recupTimer()
	{
        return scriptPorte.TimeInSeconds;
	}

	
	private void goHopital()
	{
		Debug.Log ("HOPITAL PERDUUUUUUUUUUUUU");
		
		reinitValues();
                
		End.end();
	}
	
	/// <summary>
	/// Restores the door timer to 5 and hides the chosen door, so the next event starts fresh.
	/// </summary>
	private void reinitValues()
	{
		scriptPorte.StopTimer();
		scriptPorte.TimeInSeconds = 5f;
		scriptPiece.porteList[scriptPiece.randomPorte].SetActive(false);
		Debug.Log("Fin"+nbDebuts);
		action = false;
	}
}
