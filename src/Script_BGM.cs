using UnityEngine;

public class Script_BGM : MonoBehaviour 
{

	public AudioClip BGM_theme;

	/// <summary>
	/// Static playback position carried across scenes so the music resumes where it left off.
	/// </summary>
	static float seek;

	// Use this for initialization
	void Awake () 
	{
		audio.clip = BGM_theme;
		audio.loop = true;
		audio.volume = PlayerPrefs.GetFloat ("Volume_BGM", 1f);
		audio.Play ();
	}
	
	// Update is called once per frame
	void Update () 
	{
		seek = audio.time;
	}

	void Start()
	{
		audio.time = seek;
		if(!audio.isPlaying)
			audio.Play ();
	}
}
