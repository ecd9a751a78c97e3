/*
 * Acts as a barrier that destroys any entering object whose name is one of the listed projectile
 * clones; everything else passes through untouched. Its list is the union of the names that
 * choquepodercell and choquepoderes destroy, plus kameja10.
 */
using UnityEngine;

public class barreras : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{
	
}

	/// <summary>
	/// The checks are separate ifs, not else-ifs. Because Unity defers Destroy until after the
	/// current frame's updates, other.name can still be read safely after a match. Since all the
	/// names are distinct, at most one Destroy runs per contact.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other)
	{

		if (other.name == "poderd(Clone)")
		{

			// Only the colliding projectile is destroyed; the barrier itself stays in place.
			Destroy (other.gameObject);

		}

		if (other.name == "poderb1(Clone)")
		{

			Destroy (other.gameObject);

		}


		if (other.name == "poderg3(Clone)")
		{

			Destroy (other.gameObject);

		}


		if (other.name == "poderg1(Clone)")
		{

			Destroy (other.gameObject);

		}


		if (other.name == "kameja1000(Clone)")
		{

			Destroy (other.gameObject);

		}
	


		if (other.name == "poderkig(Clone)")
		{

			Destroy (other.gameObject);

		}


		if (other.name == "pikameja(Clone)")
		{

			Destroy (other.gameObject);

		}


		if (other.name == "podervegeta(Clone)")
		{

			Destroy (other.gameObject);
		}


		if (other.name == "podervegeta1(Clone)")
		{

			Destroy (other.gameObject);

		}


		if (other.name == "podervegeta2(Clone)")
		{

			Destroy (other.gameObject);

		}


		if (other.name == "poderm1(Clone)")
		{

			Destroy (other.gameObject);

		}


		if (other.name == "kameja1(Clone)")
		{

			Destroy (other.gameObject);

		}





		if (other.name == "kameja2(Clone)")
		{

			Destroy (other.gameObject);

		}


		if (other.name == "kameja5(Clone)")
		{

			Destroy (other.gameObject);

		}





		if (other.name == "kameja6(Clone)")
		{

			Destroy (other.gameObject);

		}





		if (other.name == "kameja7(Clone)")
		{

			Destroy (other.gameObject);


		}


		if (other.name == "ssy3poder(Clone)")
		{

			Destroy (other.gameObject);


		}



		if (other.name == "poderssy4(Clone)")
		{

			
			Destroy (other.gameObject);


		}
	








		// The names are compared exactly, including the "(Clone)" suffix, so a renamed or
		// non-instantiated object with the same base name is not destroyed.
		if (other.name == "podercellk(Clone)")
		{

			Destroy (other.gameObject);

		}





		if (other.name == "poderfreezer(Clone)")
		{

			Destroy (other.gameObject);


		}



		if (other.name == "poderfreezer1(Clone)")
		{

			
			Destroy (other.gameObject);



		}
	


		if (other.name == "poder18(Clone)")
		{

			Destroy (other.gameObject);

		}
	




		if (other.name == "kameja10(Clone)")
		{

			Destroy (other.gameObject);

		}
	



		if (other.name == "kameja11(Clone)")
		{

			Destroy (other.gameObject);

		}



		if (other.name == "poderp(Clone)")
		{

			Destroy (other.gameObject);

		}


	
	}


}
