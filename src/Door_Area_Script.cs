using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// E-release zone that opens the living-room small door; any collider entering arms it.
/// </summary>
public class Door_Area_Script : MonoBehaviour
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
			Living_Room_Script sc = (GameObject.Find ("Background").GetComponent("Living_Room_Script") as Living_Room_Script);
			sc.OpenDoor();
		}
	}
	
	void OnTriggerEnter(Collider collide) {
		inZone = true;
	}
	
	void OnTriggerExit(Collider collide) {
		inZone = false;
	}
}
