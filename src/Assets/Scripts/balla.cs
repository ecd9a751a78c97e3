/*
 * Follows the static position kept by IAENEMY and sets IAENEMY.kameja when one of a few named
 * projectile clones enters this object's trigger.
 */
using UnityEngine;

public class balla : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update ()

	{
		// Uses a fixed offset of minus 2 on both axes: if IAENEMY is at (5, 3), this object sits
		// at (3, 1).
		transform.position=new Vector2 (IAENEMY.x-2f, IAENEMY.y-2f);
	}


	void OnTriggerEnter2D(Collider2D other)
	{

		// Unity appends "(Clone)" to instantiated prefabs, so the match works only for spawned
		// copies with exactly these names.
		if (other.name == "kameja1(Clone)")
		{

			IAENEMY.kameja=true;


		}
	



		if (other.name == "kameja2(Clone)")
		{

			IAENEMY.kameja=true;


		}


		if (other.name == "kameja5(Clone)")
		{

			IAENEMY.kameja=true;


		}
	



		if (other.name == "kameja6(Clone)")
		{

			IAENEMY.kameja=true;


		}
	



		if (other.name == "kameja7(Clone)")
		{

			IAENEMY.kameja=true;


		}


	}
}
