/*
 * Shared selection state in statics: the chosen number jugador, and nivel.
 */
using UnityEngine;

public class instanciador : MonoBehaviour 
{
	
	public GameObject jugador1;
	
	public GameObject jugador2;
	
	public static GameObject personaje;
	
	
	public static int jugador=1;
	
	public static int nivel=1;
	
	void Start ()
	{
	}
	
	void Update ()
	{
	}
}
