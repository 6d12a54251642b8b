using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Base for zones where releasing E while the hero is inside runs doAction.
/// </summary>
public abstract class Base_Area_Trigger : MonoBehaviour
{
	protected bool inZone;

	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(Input.GetKeyUp(KeyCode.E) && inZone) {
			doAction();
		}
	}

	void OnTriggerEnter(Collider collide) {
		if(collide.collider.name == "Hero")
			inZone = true;
	}

	void OnTriggerExit(Collider collide) {
		inZone = false;
	}

	protected abstract void doAction ();
}
