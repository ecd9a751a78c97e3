using UnityEngine;
using UnityEngine.UI;

public class elejido : MonoBehaviour {
	
    Text txt;
	// Use this for initialization
	void Start () {
     txt=GetComponent<Text>();   
	}
	public static string cadena=string.Empty;
	// Update is called once per frame
	void Update () {
         txt.text="TU JUGADOR: "+ cadena;
	}
}
