using UnityEngine;

public class gameover : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnGUI()
    {
        // Only cyan reaches the buttons, because it replaces yellow before any control is drawn.
        GUI.contentColor=Color.yellow;
        GUI.contentColor=Color.cyan;
        // Rects are GUI pixels from the top-left. "Jugar" loads build scene 0.
        if (GUI.Button(new Rect(45, 300, 200, 100), "Jugar"))
        {
             Application.LoadLevel (0);
        }
        if (GUI.Button(new Rect(45, 500,200, 100), "Salir"))
        {
            Application.Quit();

        }
    }
}
