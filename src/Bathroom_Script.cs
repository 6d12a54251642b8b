using UnityEngine;

/// <summary>
/// Each action runs at most once; later calls do nothing, even when the object is unassigned.
/// </summary>
public class Bathroom_Script : MonoBehaviour
{
	public GameObject bin;
	public GameObject cupboard;

	bool binUsed = false;
	bool cupboardOpened;

	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	public void useBin() {
		if(!binUsed) {
			binUsed = true;
			if(bin != null) {
				bin.SetActive(true);
			}
		}
	}

	public void openCupboard() {
		if(!cupboardOpened) {
			cupboardOpened = true;
			if(cupboard != null) {
				cupboard.SetActive(true);
			}
		}
	}
}
