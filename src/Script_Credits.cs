/*
 * Scrolls the credits upward one unit per physics step, or five while Space is held. It returns to
 * the menu once y passes 1200 or when Cancel is released.
 */
using UnityEngine;
using UnityEngine.UI;

public class Script_Credits : MonoBehaviour
{
	private Image panel;
	private int speed = 1;
	
	void FixedUpdate()
	{
		if(Input.GetKey(KeyCode.Space))
			speed = 5;
		else 
			speed = 1;
		
		gameObject.transform.position += new Vector3(0, speed, 0);
		
		if(gameObject.transform.position.y > 1200)
			Script_Credits_Back.BackToScreenMenu();
		
		if(Input.GetButtonUp("Cancel"))
			Script_Credits_Back.BackToScreenMenu();
	}
	

}
