/*
 * Uses the bathroom bin once when the hero releases E inside this trigger, through Background's
 * Bathroom_Script.
 */
using UnityEngine;
using UnityEngine.UI;


public class Bin_Area_Script : Base_Area_Trigger
{

	public Bin_Area_Script ()
	{
	}

	protected override void doAction() {
		Bathroom_Script sc = (GameObject.Find ("Background").GetComponent("Bathroom_Script") as Bathroom_Script);
		sc.useBin();
	}
}
