/*
 * Button handler that loads the Screen_Credits scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class Script_Button_Credits : MonoBehaviour 
{

	public void open_credits()
	{
		Application.LoadLevel ("Screen_Credits");
	}
}
