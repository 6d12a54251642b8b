/*
 * Opens the bathroom cupboard when the hero releases E inside this trigger zone, through the
 * Bathroom_Script on Background.
 */
using UnityEngine;
using UnityEngine.UI;


public class Bathroom_Cupboard_Area : Base_Area_Trigger
{


	public Bathroom_Cupboard_Area ()
	{
	}

	protected override void doAction() {
		Bathroom_Script sc = (GameObject.Find ("Background").GetComponent("Bathroom_Script") as Bathroom_Script);
		sc.openCupboard();
	}
}
