using UnityEngine;

public class Script_Hero : MonoBehaviour
{
	public static Animator anim;

	// Use this for initialization
	void Start ()
	{
		anim = GetComponent<Animator>();
		transform.position = Door.tmpPosition;
	}
}
