/*
 * Button handler that loads the Screen_Options scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class Script_Button_Options : MonoBehaviour 
{
	
	public void open_options()
	{
		Application.LoadLevel ("Screen_Options");
	}
}
