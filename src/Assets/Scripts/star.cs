/*
 * Draws the immediate-mode main menu with three buttons. Play loads the scene for the number in
 * instanciador.jugador, batallas opens scene index 41, and the third button quits.
 */
using UnityEngine;

public class star : MonoBehaviour {

	void Start () 
	{
		
	}
	
	void Update () 
	{
		
	}

	void OnGUI()
	{
		

		GUI.contentColor = Color.yellow;
		// Only this second colour applies to the buttons drawn below.
		GUI.contentColor = Color.cyan;


				if(GUI.Button(new Rect(45,100,200,100),"Jugar"))
				{
					// Each character number maps to one scene index; numbers without a branch,
					// such as the battle numbers 17 to 22, make Play do nothing.
					if(instanciador.jugador==1)
					{
						Application.LoadLevel(7);
					}
					if(instanciador.jugador==2)
					{
						Application.LoadLevel(8);
					}
					if(instanciador.jugador==3)
					{
						Application.LoadLevel(9);
					}
					if(instanciador.jugador==4)
					{
						Application.LoadLevel(16);
					}

					if(instanciador.jugador==7)
					{
						Application.LoadLevel(17);
					}
					if(instanciador.jugador==8)
					{
						Application.LoadLevel(21);
					}

					if(instanciador.jugador==9)
					{
						Application.LoadLevel(25);
					}

					if(instanciador.jugador==16)
					{
						Application.LoadLevel(47);
					}
					if(instanciador.jugador==12)
					{
						Application.LoadLevel(37);
					}
					if(instanciador.jugador==15)
					{
						Application.LoadLevel(43);
					}
					if(instanciador.jugador==10)
					{
						Application.LoadLevel(29);
					}
					if(instanciador.jugador==11)
					{
						Application.LoadLevel(33);
					}

				}

		if(GUI.Button(new Rect(45,300,200,100),"batallas"))
		{
			
			Application.LoadLevel(41);
			
		}
		
		
		
		if(GUI.Button(new Rect(45,500,200,100),"Salir"))
		{
			// Application.Quit has no effect when running in the editor.
			Application.Quit();
		}
	}
}
