/*
 * Opens the bedroom cupboard when the hero releases E inside this trigger, through the
 * Bedroom_Script on Background.
 */
using UnityEngine;
using UnityEngine.UI;


public class Cupboard_Area_Script : Base_Area_Trigger
{
	public Cupboard_Area_Script ()
	{
	}

	protected override void doAction() {
		Bedroom_Script sc = (GameObject.Find ("Background").GetComponent("Bedroom_Script") as Bedroom_Script);
		sc.OpenCupboard();
	}
}
