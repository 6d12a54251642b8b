using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Standalone E-release zone for the kitchen bin; it looks up the "Kitchen" object, not
/// "Background".
/// </summary>
public class Bin_Zone : MonoBehaviour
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
			sc.emptyBin();
		}
	}
	
	void OnTriggerEnter(Collider collide) {
		if(collide.name == "Hero")
			inZone = true;
	}
	
	void OnTriggerExit(Collider collide) {
		inZone = false;
	}
}
