/*
 * Tracks IAENEMYFR's static position and raises IAENEMYFR.kameja when specific projectile clones
 * hit this trigger.
 */
using UnityEngine;

public class ballafr : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update ()

	{
		// Applies the same offset of minus 2 on x and y, recomputed each frame from IAENEMYFR.
		transform.position=new Vector2 (IAENEMYFR.x-2f, IAENEMYFR.y-2f);
	}


	void OnTriggerEnter2D(Collider2D other)
	{

		// Each if is checked on its own; because the names differ, at most one matches, and each
		// match only sets the same flag to true.
		if (other.name == "kameja1000(Clone)")
		{

			IAENEMYFR.kameja=true;


		}

		if (other.name == "podervegeta(Clone)")
		{

			IAENEMYFR.kameja=true;


		}


		if (other.name == "podervegeta1(Clone)")
		{

			IAENEMYFR.kameja=true;


		}


		if (other.name == "podervegeta2(Clone)")
		{

			IAENEMYFR.kameja=true;


		}


		if (other.name == "kameja1(Clone)")
		{

			IAENEMYFR.kameja=true;


		}





		if (other.name == "kameja2(Clone)")
		{

			IAENEMYFR.kameja=true;


		}


		if (other.name == "kameja5(Clone)")
		{

			IAENEMYFR.kameja=true;


		}





		if (other.name == "kameja6(Clone)")
		{

			IAENEMYFR.kameja=true;


		}





		if (other.name == "kameja7(Clone)")
		{

			IAENEMYFR.kameja=true;


		}
}
}
