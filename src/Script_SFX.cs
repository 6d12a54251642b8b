using UnityEngine;

public class Script_SFX : MonoBehaviour
{
	public AudioClip shout;
	public AudioClip heal;
	public AudioClip[] clips;

	public void playShout()
	{
		play (shout);
	}

	public void playHeal()
	{
		play (heal);
	}

	public void playSFX(string name)
	{
		foreach (AudioClip clip in clips)
		{
			if (clip.name == name)
				play (clip);
		}
	}

	void play(AudioClip clip)
	{
		audio.clip = clip;
		audio.Play ();
	}
}
