/*
 * Starts a new game on Submit or on a button call. It zeroes the shared score, then loads
 * Screen_Intro.
 */
using UnityEngine;
using UnityEngine.UI;

public class Script_Button_Play : MonoBehaviour 
{
	void Update()
	{
		if(Input.GetButtonUp("Submit"))
			open_game();
	}

	public void open_game()
	{
		Score.scorePoints = 0;
		Application.LoadLevel ("Screen_Intro");
	}

}
