/*
 * Holds the kitchen's interactive props and their states. Each Open method activates its object
 * only the first time, and emptyBin hides the full bin once. The three Placard objects can also be
 * closed, which lets the zone scripts keep only one shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class Kitchen_Script : MonoBehaviour
{
	public GameObject AllTirroirs;
	public GameObject Trappe;
	public GameObject Tirroir1;
	public GameObject Tirroir2;
	public GameObject Tirroir3;
	public GameObject fullBin;
	public GameObject Placard1;
	public GameObject Placard2;
	public GameObject Placard3;
	public GameObject AllPlacard;

	bool trappeOpened = false;
	
	bool tirroirOpened1;
	bool tirroirOpened2;
	bool tirroirOpened3;
	bool binIsEmpty;

	bool placardOpened1;
	bool placardOpened2;
	bool placardOpened3;

	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	/// <summary>
	/// ShowTirr raises the three Tirroir renderers to sorting order 5 while the group is active, so
	/// they draw above lower layers. HideTirr puts them back to 3.
	/// </summary>
	public void ShowTirr()
	{
		AllTirroirs.SetActive(true);
		Tirroir1.renderer.sortingOrder = 5;
		Tirroir2.renderer.sortingOrder = 5;
		Tirroir3.renderer.sortingOrder = 5;
	}

	public void HideTirr()
	{
		AllTirroirs.SetActive (false);
		Tirroir1.renderer.sortingOrder = 3;
		Tirroir2.renderer.sortingOrder = 3;
		Tirroir3.renderer.sortingOrder = 3;
	}
	public void OpenTrappe()
	{
		if(!trappeOpened) 
		{
			trappeOpened = true;
			if(Trappe != null)
			{
				Trappe.SetActive( true );
			}
		}
	}
	public void OpenTirroir1()
	{
		if(!tirroirOpened1) 
		{
			tirroirOpened1 = true;
			if(Tirroir1 != null)
			{
				Tirroir1.SetActive( true );
			}
		}
	}
	public void OpenTirroir2()
	{
		if(!tirroirOpened2) 
		{
			tirroirOpened2 = true;
			if(Tirroir2 != null)
			{
				Tirroir2.SetActive( true );
			}
		}
	}
	public void OpenTirroir3()
	{
		if(!tirroirOpened3) 
		{
			tirroirOpened3 = true;
			if(Tirroir3 != null)
			{
				Tirroir3.SetActive( true );
			}
		}
	}

	/// <summary>
	/// Unlike the Open methods, this hides an object rather than showing one, and it does so only
	/// once.
	/// </summary>
	public void emptyBin()
	{
		if(!binIsEmpty) 
		{
			binIsEmpty = true;
			if(fullBin != null)
			{
				fullBin.SetActive( false );
			}
		}
	}


	/// <summary>
	/// Opening any Placard also hides the AllPlacard object. Closing a Placard does not show
	/// AllPlacard again.
	/// </summary>
	public void OpenPlacard1()
	{
		if(!placardOpened1)
		{
			placardOpened1 = true;
			if(Placard1 != null)
			{
				Placard1.SetActive( true );
				AllPlacard.SetActive( false);
			}
		}
	}

	public void OpenPlacard2()
	{
		if(!placardOpened2)
		{
			placardOpened2 = true;
			if(Placard2 != null)
			{
				Placard2.SetActive( true );
				AllPlacard.SetActive( false);
			}
		}
	}

	public void OpenPlacard3()
	{
		if(!placardOpened3)
		{
			placardOpened3 = true;
			if(Placard3 != null)
			{
				Placard3.SetActive( true );
				AllPlacard.SetActive ( false);
			}
		}
	}

	/// <summary>
	/// The Close methods clear the flag, so the matching Open method can activate the Placard again
	/// later.
	/// </summary>
	public void ClosePlacard1()
	{
		if(placardOpened1)
		{
			placardOpened1 = false;
			Placard1.SetActive( false );

		}
	}
	
	public void ClosePlacard2()
	{
		if(placardOpened2)
		{
			placardOpened2 = false;
			Placard2.SetActive( false );
			
		}
	}
	
	public void ClosePlacard3()
	{
		if(placardOpened3)
		{
			placardOpened3 = false;
			Placard3.SetActive( false );
			
		}
	}
}
