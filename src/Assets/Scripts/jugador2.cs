/*
 * Battle selection screen built the same way as the character screen. A touch or a new mouse press
 * is tested against six button colliders. A hit writes a battle title to elejido.cadena and a
 * number from 17 to 22 to instanciador.jugador, which starbatallas turns into a scene index.
 */
using UnityEngine;

public class jugador2 : MonoBehaviour 
{
	
	public GameObject jugador1;
	public GameObject jugador3;
	public GameObject jugador4;
	public GameObject jugador5;
	public GameObject jugador6;
	public GameObject jugador7;
	/// <summary>
	/// Filled in Start; there is no button 2 in this set.
	/// </summary>
	private BoxCollider2D pjugador1;
	private BoxCollider2D pjugador3;
	private BoxCollider2D pjugador4;
	private BoxCollider2D pjugador5;
	private BoxCollider2D pjugador6;
	private BoxCollider2D pjugador7;
	
	private Animator animacion;
	
	
	void Start ()
	{
		pjugador1 = jugador1.GetComponent<BoxCollider2D>(); 
		pjugador3 = jugador3.GetComponent<BoxCollider2D>();
		pjugador4 = jugador4.GetComponent<BoxCollider2D>();
		pjugador5 = jugador5.GetComponent<BoxCollider2D>();
		pjugador6 = jugador6.GetComponent<BoxCollider2D>();
		pjugador7 = jugador7.GetComponent<BoxCollider2D>();
		animacion = GetComponent<Animator>();
	}
	
	void Update ()
	{
		tocandopantalla ();
		
	}
	
	
	public void tocandopantalla()
	{
		int Totaltactiles = 0;
		foreach(Touch touch in Input.touches)
		{
			if((touch.phase != TouchPhase.Canceled)&&(touch.phase != TouchPhase.Ended))
			{
				Totaltactiles += 1;           
			}
		}
		if ((Totaltactiles > 0)| Input.GetMouseButtonDown (0))
		{
			// The point comes from Input.mousePosition for both touch and mouse.
			Vector3 wp = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			Vector2 touchPos = new Vector2(wp.x, wp.y);
			bool seleccionar1 = pjugador1.OverlapPoint(touchPos);
			
			bool seleccionar3 = pjugador3.OverlapPoint(touchPos);
			bool seleccionar4 = pjugador4.OverlapPoint(touchPos);
			bool seleccionar5 = pjugador5.OverlapPoint(touchPos);
			bool seleccionar6 = pjugador6.OverlapPoint(touchPos);
			bool seleccionar7 = pjugador7.OverlapPoint(touchPos);
			
			
			
			// Button fields and selection numbers differ: button 1 gives 18 and button 3 gives 17,
			// so the mapping is read from these branches.
			if(seleccionar1)
			{	
				elejido.cadena="frieza resurrection";
				instanciador.jugador=18;
				
			}
			if(seleccionar3)
			{
				
				elejido.cadena="goku vs broly";
				instanciador.jugador=17;
			}
			if(seleccionar4)
			{
				
				elejido.cadena="Vegeta vs Cooler";
				instanciador.jugador=19;
				
			}
			if(seleccionar5)
			{	
				elejido.cadena="goku vs Dragon";
				instanciador.jugador=20;
				
			}
			if(seleccionar6)
			{	
				
				elejido.cadena="goku vs zak";
				instanciador.jugador=21;
				
			}
			if(seleccionar7)
			{	
				
				
				elejido.cadena="vegito vs Bills";
				instanciador.jugador=22;
				
			}
			
		}
	}
}
