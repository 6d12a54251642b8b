/*
 * A usable pickup. Use plays its hero animation, then changes the shared score, the life bar and
 * the sound according to its type. Hurt and plug items add points and remove pv/100 of life; heal
 * items subtract points and add life. For example, pv 15 moves the bar by 0.15.
 */
using UnityEngine;

public class Item {

	public const int TYPE_HURT = 0;
	public const int TYPE_HEAL = 1;
	public const int TYPE_PLUG = 2;

	public string id;
	public int type;
	public int points;
	public float pv;

	public Item combo;

	public string animationName;

	/// <summary>
	/// Passing a combo links the two items both ways, because the partner's combo is pointed back
	/// at this item.
	/// </summary>
	public Item(string id, int type, int points, float pv, Item combo = null, string animationName = "") {
		this.id = id;
		this.type = type;
		this.points = points;
		this.pv = pv;
		this.combo = combo;
		this.animationName = animationName;

		if(combo != null) {
			this.combo.combo = this;
		}
    }

	public void Use(Score score, Life life) {
		Debug.Log ("Using item "+id);
		
		playAnimation ();

		// Effects
		switch(type)
		{
			case TYPE_HURT:
				Score.scorePoints += points;
				life.barDisplay -= pv / 100f;
				GameObject.Find("SFX").GetComponent<Script_SFX>().playShout();
				break;
				
			case TYPE_HEAL:
				Score.scorePoints -= points;
				life.barDisplay += pv / 100f;
				
				if(id == "apple")
					GameObject.Find("SFX").GetComponent<Script_SFX>().playSFX("apple");
				else
					GameObject.Find("SFX").GetComponent<Script_SFX>().playHeal();
				break;
			
			case TYPE_PLUG:
				Score.scorePoints += points;
				life.barDisplay -= pv / 100f;
				GameObject.Find("SFX").GetComponent<Script_SFX>().playShout();
				break;
		}
    }

	void playAnimation()
	{
		// An empty animationName skips the animation entirely.
		if (animationName != string.Empty)
		{
			Script_Hero.anim.SetBool(animationName, true);
		}
	}
}
