using UnityEngine;
using UnityEngine.UI;
public class ssj : MonoBehaviour {
	private Text txt;
	public static int sj = 0;
	// Use this for initialization
	void Start () {
		txt = gameObject.GetComponent<Text>();
		// Reset in Start so each load of this scene starts at zero.
		sj = 0;
	}
	
	// Update is called once per frame
	void Update () {
		txt.text= "Transformar SSJ Face: "+sj;
	}
}
