using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class Script_Gestion_Piece : MonoBehaviour
{	
	public int randomPorte;
	
	public List<GameObject> porteList = new List<GameObject>();

	public string roomID;
	public GameObject[] itemObjects = new GameObject[0];

    void Start()
    {
		// On parcours la liste et on desactive toutes les portes, differentes du perso !!
		foreach(GameObject porte in porteList)
		{
			// Every door starts hidden; choixPorte may reveal one later.
			porte.SetActive(false);
		}
		Items.ApplyRoomItems(roomID, itemObjects);
	}
	
	/// <summary>
	/// 33% chance (random 0–32 out of 0–99) to pick a door, start its countdown and show it;
	/// returns whether one was picked.
	/// </summary>
	public bool choixPorte()
	{
		bool isActif = false;
		// On random la porte qu'on active 
		int random = Random.Range(0, 100);
		if(random < 33)
		{
			isActif = true;
			
			randomPorte = Random.Range(0, porteList.Count);
			if(porteList[randomPorte].GetComponent<Script_Gestion_Porte>() == null)
			{
				porteList[randomPorte].AddComponent<Script_Gestion_Porte>();
			}
			
			Script_Gestion_Porte scriptPorte = porteList[randomPorte].GetComponent<Script_Gestion_Porte>();
			
			// Lancer le timer sur cette porte
			scriptPorte.IaStart = true;
			
			// on active la porte
			porteList[randomPorte].SetActive (true);
		}
		return isActif;
	}
}
