/*
 * Builds, once per run, the item catalogue and each room's items. Setup creates every item, lists
 * the item IDs each room may hold, then picks two different items per room at random.
 * GetRoomsItems runs Setup lazily, and Reset forces a rebuild on the next access. ApplyRoomItems
 * gives a room's picks to scene objects by index, as trigger Script_Item components.
 */
using UnityEngine;
using System.Collections.Generic;

public class Items {

	private static bool init = false;

	static List<Item> itemsList = null;
	static List<Room> roomsItems = null;

	static void Setup() {
		itemsList = new List<Item>();

		// gun is kept in a local so bullets can name it as its combo, which also links gun back to
		// bullets.
		Item gun = new Item("gun", Item.TYPE_HURT, 400, 20f, null, "gun");
		Item gas = new Item("gasoline", Item.TYPE_HURT, 500, 25f, null, "gas");
		
		itemsList.Add(new Item("scissors", Item.TYPE_HURT, 200, 10f, null, "cissors"));
		itemsList.Add(new Item("knife", Item.TYPE_HURT, 300, 15f, null, "knife"));
		itemsList.Add(gas);
		itemsList.Add(gun);
		itemsList.Add(new Item("bullets", Item.TYPE_HURT, 400, 20f, gun, "gun"));
		itemsList.Add(new Item("detergent", Item.TYPE_HURT, 300, 15f, null, "javel"));
		
		itemsList.Add(new Item("bandage", Item.TYPE_HEAL, 300, 15f, null, "bandage"));
		itemsList.Add(new Item("apple", Item.TYPE_HEAL, 100, 5f, null, "apple"));

		roomsItems = new List<Room>();
		roomsItems.Add(new Room("kitchen", new string[]
		{
			"knife",
			"gasoline",
			"bandage",
			"apple"
		}));

		roomsItems.Add(new Room("lounge", new string[]
		{
			"gun",
			"bullets",
			"scissors",
			"apple"
		}));
		
		roomsItems.Add(new Room("bathroom", new string[]
		{
			"scissors",
			"bandage"
		}));
		
		roomsItems.Add(new Room("bedroom", new string[]
		{
			"gun",
			"knife",
			"scissors",
			"apple"
		}));
		

		roomsItems.Add(new Room("attic", new string[]
		{
			"bullets",
			"gun",
			"gasoline",
			"bandage"
		}));

		foreach(Room room in roomsItems) {
			// i only advances when a new item is added, so a duplicate pick rolls again. Each room
			// therefore needs at least two distinct authorized IDs for this loop to finish.
			for(int i=0;i<2;) {
				string itemID = room.authorizedItems[Random.Range(0, room.authorizedItems.Length)];
				Item item = itemsList.Find(x => x.id == itemID);
				if(room.items.Contains(item))
					continue;
				room.items.Add(item);
				i++;
			}
		}

		init = true;
	}

	public static List<Room> GetRoomsItems() {
		if(!init)
			Setup();

		return roomsItems;
	}

	/// <summary>
	/// Only the flag is cleared; the old lists stay in place until the next GetRoomsItems call
	/// rebuilds them.
	/// </summary>
	public static void Reset() {
		init = false;
	}
	
	public static void ApplyRoomItems(string roomID, GameObject[] objects) {
		Room currentRoom = GetRoomsItems().Find(x => x.id == roomID);
		
		// Object i receives the room's item i, so the objects must not outnumber the room's two
		// picked items.
		for(int i=0;i<objects.Length;i++) {
			if(objects[i].GetComponent<Script_Item>() == null)
				objects[i].AddComponent<Script_Item>();

			objects[i].collider.isTrigger = true;
			objects[i].GetComponent<Script_Item>().item = currentRoom.items[i];
		}
	}

	public Item GetItemByID(string id) {
		return itemsList.Find(x => x.id == id); 
	}

}
