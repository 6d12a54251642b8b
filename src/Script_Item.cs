using UnityEngine;
using UnityEngine.UI;

public class Script_Item : Base_Area_Trigger
{
	public Item item;

	void OnTriggerEnter(Collider collide) {
		if(collide.name == "Hero") {
			inZone = true;
			GameObject.Find ("ItemText").GetComponent<Text>().text = "(E) " + item.id;
		}
	}

	void OnTriggerExit(Collider collide) {
		inZone = false;
		GameObject.Find ("ItemText").GetComponent<Text>().text = string.Empty;
	}

	protected override void doAction() {
		item.Use(GameObject.Find ("ScoreText").GetComponent<Score>(), GameObject.Find ("ObjectLife").GetComponent<Life>());
		OnTriggerExit(null);
		gameObject.SetActive(false);
	}
}
