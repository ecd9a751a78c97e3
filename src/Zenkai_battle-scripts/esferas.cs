using UnityEngine;

public class esferas : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Only the instantiated sphere, named "bola1(Clone)", is removed on contact with this object.
    /// </summary>
    void OnTriggerEnter2D (Collider2D other) {
        if (other.name == "bola1(Clone)")
        {
           Destroy(other.gameObject);
        }
    }
}
