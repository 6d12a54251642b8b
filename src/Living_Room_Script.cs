/*
 * Reveals the living room's sofa and small-door objects at most once each. A flag is set on the
 * first call, so later calls do nothing.
 */
using UnityEngine;
using UnityEngine.UI;



public class Living_Room_Script : MonoBehaviour
{
	public GameObject sofa;
	public GameObject smallDoor;

	bool sofaSearched = false;
	bool doorOpened;

	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	public void SearchSofa()
	{
		if(!sofaSearched) 
		{
			sofaSearched = true;
			if(sofa != null)
			{
				sofa.SetActive( true ); 		
			}
		}
	}

	public void OpenDoor()
	{
		if(!doorOpened) 
		{
			doorOpened = true;
			if(smallDoor != null)
			{
				smallDoor.SetActive( true ); 		
			}
		}
	}
}
