/*
 * Battle menu drawn with immediate-mode GUI. Play loads the scene for battle numbers 17 to 22 in
 * instanciador.jugador and does nothing for any other number; the lower button quits.
 */
using UnityEngine;

public class starbatallas : MonoBehaviour {
	
	void Start () 
	{
		
	}
	
	void Update () 
	{
		
	}
	
	void OnGUI()
	{
		
		
		GUI.contentColor = Color.yellow;
		GUI.contentColor = Color.cyan;
		
		
		if(GUI.Button(new Rect(45,300,200,100),"Jugar "))
		{
			if(instanciador.jugador==20)
			{
				Application.LoadLevel(53);
			}
			
			if(instanciador.jugador==22)
			{
				Application.LoadLevel(55);
			}
			if(instanciador.jugador==21)
			{
				Application.LoadLevel(54);
			}
			if(instanciador.jugador==17)
			{
				Application.LoadLevel(51);
			}
			if(instanciador.jugador==18)
			{
				Application.LoadLevel(42);
			}
			
			if(instanciador.jugador==19)
			{
				Application.LoadLevel(52);
			}
		}
		
		
		
		
		if(GUI.Button(new Rect(45,500,200,100),"Salir"))
		{
			Application.Quit();
		}
	}
}
