/*
 * Same follow-and-flag behaviour, tied to IAENEMY18, with a longer list of projectile names.
 */
using UnityEngine;

public class balla18 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Runs every frame, so the object stays 2 units left of and below IAENEMY18's static
		// coordinates.
		transform.position=new Vector2 (IAENEMY18.x-2f, IAENEMY18.y-2f);
	}


	void OnTriggerEnter2D(Collider2D other)
	{
		// Any one of these fifteen exact instance names sets the flag; every other collider is
		// ignored, and nothing here clears the flag again.
		if (other.name == "kameja1000(Clone)" || other.name == "poderkig(Clone)" || other.name == "pikameja(Clone)"
		    || other.name == "podervegeta(Clone)" || other.name == "podervegeta1(Clone)" || other.name == "podervegeta2(Clone)"
		    || other.name == "kameja1(Clone)" || other.name == "kameja2(Clone)" || other.name == "ssy3poder(Clone)"
		    || other.name == "poderssy4(Clone)" || other.name == "kameja5(Clone)" || other.name == "kameja6(Clone)"
		    || other.name == "kameja7(Clone)" || other.name == "kameja10(Clone)" || other.name == "kameja11(Clone)")
		{
			IAENEMY18.kameja=true;
		}
	}


}
