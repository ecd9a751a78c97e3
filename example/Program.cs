using System;
using UnityEngine;

// The start: does the engine's part on the stand-in, from the title screen into a fight.
// dotnet run --project example -- [jugador]   (8 for Vegeta; no argument: Goku)
public static class Program
{
	public static int Main (string[] args)
	{
		int elegido = args.Length > 0 ? int.Parse (args[0]) : 1;
		Escena.Titulo ();
		Engine.Frame ();
		Escena.Tocar (Escena.Retrato (elegido));
		Engine.Frame ();
		Console.WriteLine (Escena.Leer (GameObject.Find ("elejido")));
		Escena.Clic (145f, 150f);
		Console.WriteLine ("Nivel pedido: " + Application.levelAsked);
		return 0;
	}
}
