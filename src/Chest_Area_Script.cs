/*
 * Opens the bedroom chest when the hero releases E inside this trigger, through Background's
 * Bedroom_Script.
 */
using UnityEngine;
using UnityEngine.UI;


public class Chest_Area_Script : Base_Area_Trigger
{
	public Chest_Area_Script ()
	{
	}

	protected override void doAction() {
		Bedroom_Script sc = (GameObject.Find ("Background").GetComponent("Bedroom_Script") as Bedroom_Script);
		sc.OpenChest();
	}
}
