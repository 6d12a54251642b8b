/*
 * Button handler that loads the Screen_Scores scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class Script_Button_Scores : MonoBehaviour 
{
	
	public void open_scores()
	{
		Application.LoadLevel ("Screen_Scores");
	}
}
