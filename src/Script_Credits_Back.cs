using UnityEngine;
using UnityEngine.UI;

public class Script_Credits_Back : MonoBehaviour
{
	
	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	/// <summary>
	/// Static twin of BackToMenu, for callers without an instance.
	/// </summary>
	public static void BackToScreenMenu()
	{
		Application.LoadLevel ("Screen_Menu");
	}
	
	public void BackToMenu()
	{
		Application.LoadLevel ("Screen_Menu");
	}
}
