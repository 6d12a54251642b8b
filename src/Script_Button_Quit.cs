/*
 * Quits the application when Cancel is released or open_quit is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class Script_Button_Quit : MonoBehaviour 
{
	void Update()
	{
		if(Input.GetButtonUp("Cancel"))
			open_quit();
	}

	public void open_quit()
	{
		Application.Quit();
	}
}
