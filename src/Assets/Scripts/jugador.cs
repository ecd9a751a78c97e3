/*
 * Character selection screen. On each frame that has an active touch or a new mouse press, it
 * tests the pointer against twelve button colliders and stores the choice in two statics: a
 * display name in elejido.cadena and a number in instanciador.jugador. The menu in star later maps
 * that number to a scene index. The numbers used are 1 to 4, 7 to 12, 15 and 16.
 */
using UnityEngine;

public class jugador : MonoBehaviour 
{

	public GameObject jugador1;
	public GameObject jugador2;
	public GameObject jugador3;
	public GameObject jugador4;
	public GameObject jugador7;
	public GameObject jugador8;
	public GameObject jugador9;
	public GameObject jugador10;
	public GameObject jugador11;
	public GameObject jugador12;
	public GameObject jugador15;
	public GameObject jugador16;
	





	
	/// <summary>
	/// Filled in Start, so each jugador object needs a BoxCollider2D.
	/// </summary>
	private BoxCollider2D pjugador1;
	private BoxCollider2D pjugador2;
	private BoxCollider2D pjugador3;
	private BoxCollider2D pjugador4;
	private BoxCollider2D pjugador7;
	private BoxCollider2D pjugador8;
	private BoxCollider2D pjugador9;
	private BoxCollider2D pjugador10;
	private BoxCollider2D pjugador11;
	private BoxCollider2D pjugador12;
	private BoxCollider2D pjugador15;
	private BoxCollider2D pjugador16;
	private Animator animacion;
	
	
	void Start ()
	{
		pjugador1 = jugador1.GetComponent<BoxCollider2D>();
		pjugador2 = jugador2.GetComponent<BoxCollider2D>(); 
		pjugador3 = jugador3.GetComponent<BoxCollider2D>();
		pjugador4 = jugador4.GetComponent<BoxCollider2D>();
		pjugador7 = jugador7.GetComponent<BoxCollider2D>();
		pjugador8 = jugador8.GetComponent<BoxCollider2D>();
		pjugador9 = jugador9.GetComponent<BoxCollider2D>();
		pjugador10 = jugador10.GetComponent<BoxCollider2D>();
		pjugador11 = jugador11.GetComponent<BoxCollider2D>();
		pjugador12 = jugador12.GetComponent<BoxCollider2D>();
		pjugador15 = jugador15.GetComponent<BoxCollider2D>();
		pjugador16 = jugador16.GetComponent<BoxCollider2D>();

		animacion = GetComponent<Animator>();
	}
	
	void Update ()
	{
		tocandopantalla ();
		
	}
	
	
	public void tocandopantalla()
	{
		// Counts touches still in contact; with a new mouse press this gates the selection check.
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
			// The test point always comes from Input.mousePosition, whether the frame was let
			// through by a touch or by a mouse press.
			Vector3 wp = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			Vector2 touchPos = new Vector2(wp.x, wp.y);
			bool seleccionar1 = pjugador1.OverlapPoint(touchPos);
			bool seleccionar2 = pjugador2.OverlapPoint(touchPos);
			bool seleccionar3 = pjugador3.OverlapPoint(touchPos);
			bool seleccionar4 = pjugador4.OverlapPoint(touchPos);
			bool seleccionar7 = pjugador7.OverlapPoint(touchPos);
			bool seleccionar8 = pjugador8.OverlapPoint(touchPos);
			bool seleccionar9 = pjugador9.OverlapPoint(touchPos);
			bool seleccionar10 = pjugador10.OverlapPoint(touchPos);
			bool seleccionar11 = pjugador11.OverlapPoint(touchPos);
			bool seleccionar12 = pjugador12.OverlapPoint(touchPos);
			bool seleccionar15 = pjugador15.OverlapPoint(touchPos);
			bool seleccionar16 = pjugador16.OverlapPoint(touchPos);
			// Each button is a separate if, so when colliders overlap the last match in this order
			// sets both statics.
			if(seleccionar1)
			{
				elejido.cadena="Goku";
				instanciador.jugador=1;

			}
			if(seleccionar2)
			{
				
				elejido.cadena="Gohan";
				instanciador.jugador=2;
			}
			if(seleccionar3)
			{
				
				elejido.cadena="Trunks";
				instanciador.jugador=3;
				
			}	
			if(seleccionar4)
			{
				elejido.cadena="Goku SSJ5";
				instanciador.jugador=4;
				
			}	
			if(seleccionar7)
			{
				elejido.cadena="Gotenks";
				instanciador.jugador=7;
				
			}
			if(seleccionar8)
			{
				elejido.cadena="Vegeta";
				instanciador.jugador=8;
				
				
			}
			if(seleccionar9)
			{
				elejido.cadena="Pan";
				instanciador.jugador=9;
				
			}
			if(seleccionar10)
			{
				elejido.cadena="Picolo";
				instanciador.jugador=10;
				
			}
			if(seleccionar11)
			{
				elejido.cadena="Kid Goku";
				instanciador.jugador=11;
			}
			if(seleccionar12)
			{
				elejido.cadena="Roshi";
				instanciador.jugador=12;
			}
			// Numbers 12 and 15 share a display name, as do 2 and 16; star picks the scene from
			// the number, not from the name.
			if(seleccionar15)
			{
				elejido.cadena="Roshi";
				instanciador.jugador=15;
			}
			if(seleccionar16)
			{
				elejido.cadena="Gohan";
				instanciador.jugador=16;
			}
		}
	}
}
