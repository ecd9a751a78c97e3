using UnityEngine;
using UnityEngine.UI;

public class kitgoku : MonoBehaviour {
	private Text txt;
	public static int cadena = 0;
	// Use this for initialization
	void Start () {
		txt = gameObject.GetComponent<Text>();
		// Reset in Start so each load of this scene starts at zero.
		cadena = 0;
	}
	
	// Update is called once per frame
	void Update () {
		txt.text= "Ki:  "+cadena;
	}
}
