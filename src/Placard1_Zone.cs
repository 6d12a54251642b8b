/*
 * While anything is inside this trigger, releasing E opens the first kitchen Placard and closes
 * the other two, so only one stays open at a time.
 */
using UnityEngine;
using UnityEngine.UI;

public class Placard1_Zone : MonoBehaviour
{
	private bool inZone;

	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(Input.GetKeyUp(KeyCode.E) && inZone) {
			Kitchen_Script sc = (GameObject.Find ("Kitchen").GetComponent("Kitchen_Script") as Kitchen_Script);
			sc.OpenPlacard1();
			sc.ClosePlacard2();
			sc.ClosePlacard3();
		}
	}
	
	void OnTriggerEnter(Collider collide) {
		Debug.Log ("OK");
		inZone = true;
	}
	
	void OnTriggerExit(Collider collide) {
		inZone = false;
	}
}
