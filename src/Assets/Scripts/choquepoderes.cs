/*
 * Destroys entering projectile clones from a second fixed set of names and keeps a running timer
 * that drives a one-second window in Update.
 */
using UnityEngine;

public class choquepoderes : MonoBehaviour {
	private GameObject explosion;
	public GameObject explotar;


	/// <summary>
	/// Holds the seconds accumulated since updates began; it is never reset.
	/// </summary>
	private float Tiempo=0;


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// At 60 frames per second this adds about 0.0167 per frame, so it reaches 1 after roughly
		// 60 frames.
		Tiempo+= 1f * Time.deltaTime;

		// The condition holds on every frame between 1 and 2 seconds, then never again, because
		// Tiempo only grows.
		if (Tiempo >= 1f && Tiempo < 2f) {
			Destroy (explosion);
		}



	}

	/// <summary>
	/// Handles the poderd, poderg, poderb, podercellk, poderfreezer, poder18 and poderm1 clones,
	/// which is the set that choquepodercell leaves alone.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other)
	{

		if (other.name == "poderd(Clone)")
		{

			Destroy (other.gameObject);

		}

		if (other.name == "poderg3(Clone)")
		{

			Destroy (other.gameObject);

		}


		if (other.name == "poderb1(Clone)")
		{

			Destroy (other.gameObject);

		}

		if (other.name == "poderg1(Clone)")
		{

			Destroy (other.gameObject);


		}
	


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


		if (other.name == "poderm1(Clone)")
		{

			Destroy (other.gameObject);




		}
	}
}
