/*
 * Reveals bedroom props at most once each. Each method sets its flag on the first call, so later
 * calls do nothing. OpenChest also hides the closed-chest object.
 */
using UnityEngine;

public class Bedroom_Script : MonoBehaviour
{
	public GameObject teddyBear;

	public GameObject cupBoard;

	public GameObject chest;

	public GameObject closedChest;

	bool teddyBearAttacked = false;
	bool cupboardOpened;
	bool chestOpened;

	public void AttackTeddyBear()
	{
		if(!teddyBearAttacked) 
		{
			teddyBearAttacked = true;

			if(teddyBear != null)
			{
				teddyBear.SetActive( true ); 		
			}
		}
	}

	/// <summary>
	/// The flag is set even when an object is unassigned, so the chest cannot be opened later.
	/// </summary>
	public void OpenChest()
	{
		if(!chestOpened)
		{
			chestOpened = true;
			if(chest != null && closedChest != null)
			{
				chest.SetActive( true );
				closedChest.SetActive( false );
			}
		}
	}

	public void OpenCupboard()
	{
		if(!cupboardOpened)
		{
			cupboardOpened = true;
			
			if(cupBoard != null)
			{
				cupBoard.SetActive( true ); 		
			}
		}
	}
}
