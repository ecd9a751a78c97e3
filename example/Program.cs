using System;
using System.Linq;
using UnityEngine;

// The start: does the engine's part on the stand-in, from the title screen into the first fight (Freezer; Buu for 4)
// and on until a level is asked for (blocking the blasts that come, charging Ki, a blast over 1000 Ki, forward,
// punch and kick when close); if the fighter loses, the game-over screen.
// dotnet run --project example -- [jugador]   (8 for Vegeta; no argument: Goku)
public static class Program
{
	static readonly string[] banderasLuchador = { "gmove", "atras", "cubrir", "puño", "patada", "kit", "kameja", "golpeado", "sy1", "sy3", "sy4", "sy5", "oz", "derrotado" };
	static readonly string[] banderasEnemigo = { "adelante", "puño", "patada", "kameja", "cubre", "golpeado", "golpeadopuño", "derrotado" };

	public static int Main (string[] args)
	{
		int elegido = args.Length > 0 ? int.Parse (args[0]) : 1;
		UnityEngine.Random.seed = 4;
		Escena.Titulo ();
		Engine.Frame ();
		Escena.Tocar (Escena.Retrato (elegido));
		Engine.Frame ();
		Console.WriteLine (Escena.Leer (GameObject.Find ("elejido")));
		Escena.Clic (145f, 150f);
		int nivel = Application.levelAsked;
		Console.WriteLine ("Jugar: nivel " + nivel);
		if (nivel < 0)
			return 1;

		Pelea p = Escena.Pelear (nivel);
		Console.WriteLine ("Nivel " + nivel + ": " + p.etapa[3] + " (" + p.luchador.name + ") contra " + p.etapa[4] + " (" + p.enemigo.name + ")");
		for (int f = 0; Application.levelAsked < 0 && f < 100000; f++) {
			float distancia = p.enemigo.transform.position.x - p.luchador.transform.position.x;
			string boton;
			if (Engine.Objects ().Exists (go => go.name.EndsWith ("(Clone)") && go.rigidbody2D.velocity.x < 0f && go.transform.position.x - p.luchador.transform.position.x < 3f))
				boton = "botoncubrir";
			else if (f % 3 == 0)
				boton = distancia > 1.5f ? "botonarriba" : f % 6 == 0 ? "botonpuño" : "botonpatada";
			else
				boton = kitgoku.cadena > 1000 ? "botonpoder1" : "botonkit";
			p.Pulsar (boton);
			if (f % 500 == 0 || Application.levelAsked >= 0)
				Estado (p, f);
		}
		Console.WriteLine ("Clones: " + string.Join (", ", p.clones.GroupBy (c => c.name).Select (g => g.Key + " x" + g.Count ())));
		Console.WriteLine ("Nivel pedido: " + Application.levelAsked);
		if (Application.levelAsked == 2) {
			Escena.GameOver ();
			Escena.Clic (145f, 350f);
			Console.WriteLine ("Game over, Jugar: nivel " + Application.levelAsked);
		}
		return Application.levelAsked < 0 ? 1 : 0;
	}

	static void Estado (Pelea p, int f)
	{
		Console.WriteLine (string.Format ("{0,6:0.00} s  {1} | {2} | {3} | {4}: vidas {5} [{6}] | {7}: vidas {8} [{9}]",
			f * Engine.fixedDeltaTime, Escena.Leer (p.ki), Escena.Leer (p.fase), Escena.Leer (p.esferas),
			p.luchador.name, Pelea.Quedan (p.vidas), string.Join (" ", banderasLuchador.Where (b => p.Bandera (p.luchador, b))),
			p.enemigo.name, Pelea.Quedan (p.vidasEnemigo), string.Join (" ", banderasEnemigo.Where (b => p.Bandera (p.enemigo, b)))));
	}
}
