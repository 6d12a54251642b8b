using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
	public Text text;//carre sur l'ecran

	public static int scorePoints = 0; //nombre sur le carre

	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Heal items can push this below zero.
		if (scorePoints < 0)
		{
			scorePoints = 0;
		}

		// Pads to three digits, e.g. 7 → "007", 42 → "042".
		if (scorePoints < 10) 
		{
			text.text = "00"+scorePoints;
        }
        else if (scorePoints < 100) 
		{
			text.text = "0"+scorePoints;
        }
        else 
		{
			text.text = string.Empty + scorePoints;
		}
	}
}
