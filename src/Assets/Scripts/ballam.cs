/*
 * Pins this object near IAENEMIMG's static position and sets IAENEMIMG.kameja when one of five
 * named projectile clones enters its trigger.
 */
using UnityEngine;

public class ballam : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update ()

	{
		// For example, with IAENEMIMG at (0, 0), this object is placed at (-2, -2).
		transform.position=new Vector2 (IAENEMIMG.x-2f, IAENEMIMG.y-2f);
	}


	void OnTriggerEnter2D(Collider2D other)
	{

		// Only these exact spawned-instance names count.
		if (other.name == "kameja1(Clone)")
		{

			IAENEMIMG.kameja=true;


		}



		if (other.name == "kameja2(Clone)")
		{

			IAENEMIMG.kameja=true;


		}


		if (other.name == "kameja5(Clone)")
		{

			IAENEMIMG.kameja=true;


		}



		if (other.name == "kameja6(Clone)")
		{

			IAENEMIMG.kameja=true;


		}



		if (other.name == "kameja7(Clone)")
		{

			IAENEMIMG.kameja=true;


		}
}
}
