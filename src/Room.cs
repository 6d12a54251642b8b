/*
 * Pairs a room ID with the item IDs it may hold and the items actually chosen for it.
 */
using UnityEngine;
using System.Collections.Generic;

public class Room
{
    public string id;

	public string[] authorizedItems;

	public List<Item> items;

	public Room(string id, string[] authorizedItems) {
		this.id = id;
		this.authorizedItems = authorizedItems;
		items = new List<Item> ();
	}
}
