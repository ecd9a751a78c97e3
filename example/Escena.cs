using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// Unity's part that its scene files would do (the scenes are not in the project): each level's objects, with the
// components and public fields that the game's scripts expect, built on the engine stand-in. Used by the example
// and by the tests.
public static class Escena
{
	// The title screen's portraits, by jugador, and where each stands.
	public static readonly int[] Jugadores = { 1, 2, 3, 4, 7, 8, 9, 10, 11, 12, 15, 16 };

	public static Vector2 Retrato (int jugador)
	{
		return new Vector2 (jugador * 2f, -20f);
	}

	// Each fight: level, jugador, fighter object, its controller, the enemy's AI, the enemy object
	// (what the controller finds), the enemy's blast and its guard (- none).
	public static readonly string[] Etapas = {
		"7 1 goku cotroladorL2 IAENEMYFR freezerM poderfreezer ballafr",
		"8 2 gohan cotroladorgohan2L IAENEMYFR frrezerm poderfreezer ballafr",
		"9 3 trunks cotroladorgohan2L IAENEMYFR frrezerm poderfreezer ballafr",
		"17 7 gotenk cotroladorGO IAENEMYFR frrezerm poderfreezer ballafr",
		"21 8 vegeta cotroladorv IAENEMYFR frrezerm poderfreezer ballafr",
		"25 9 pn cotroladorp IAENEMYFR frrezerm poderfreezer ballafr",
		"29 10 picolo cotroladorpi IAENEMYFR frrezerm poderfreezer ballafr",
		"33 11 kigoku cotroladork IAENEMYFR frrezerm poderfreezer ballafr",
		"37 12 roshi cotroladorr IAENEMYFR frrezerm poderfreezer ballafr",
		"43 15 vegito cotroladorgohan2L IAENEMYFR frrezerm poderfreezer ballafr",
		"47 16 gohanef controladorg2f IAENEMYFR frrezerm poderfreezer ballafr",
		"10 1 goku cotrolador0l IAENEMY18 n18 poder18 balla18",
		"11 2 gohan cotroladorgohan0l IAENEMY18 n18 poder18 balla18",
		"12 3 trunks cotroladorgohan0l IAENEMY18 n18 poder18 balla18",
		"18 7 gotenk cotroladorGO2 IAENEMY18 n18 poder18 balla18",
		"22 8 vegeta cotroladorv1 IAENEMY18 n18 poder18 balla18",
		"26 9 pn cotroladorp2 IAENEMY18 n18 poder18 balla18",
		"30 10 picolo cotroladorpi2 IAENEMY18 n18 poder18 balla18",
		"34 11 kigoku cotroladork2 IAENEMY18 n18 poder18 balla18",
		"38 12 roshi cotroladorr2 IAENEMY18 n18 poder18 balla18",
		"44 15 vegito cotroladorgohan0l IAENEMY18 n18 poder18 balla18",
		"48 16 gohanef controladorg8 IAENEMY18 n18 poder18 balla18",
		"1 1 goku cotrolador IAENEMY cell podercellk balla",
		"4 2 gohan cotroladorgohan IAENEMY cell podercellk balla",
		"5 3 trunks cotroladorgohan IAENEMY cell podercellk balla",
		"19 7 gotenk cotroladorGO3 IAENEMY cell podercellk balla",
		"23 8 vegeta cotroladorv2 IAENEMY cell podercellk balla",
		"27 9 pn cotroladorp3 IAENEMY cell podercellk balla",
		"31 10 picolo cotroladorpi3 IAENEMY cell podercellk balla",
		"35 11 kigoku cotroladork3 IAENEMY cell podercellk balla",
		"39 12 roshi cotroladorrr3 IAENEMY cell podercellk balla",
		"45 15 vegito cotroladorgohan IAENEMY cell podercellk balla",
		"49 16 gohanef controladorgc IAENEMY cell podercellk balla",
		"13 1 goku cotroladorM IAENEMIMG maji poderm1 ballam",
		"14 2 gohan gohanM IAENEMIMG maji poderm1 ballam",
		"15 3 trunks gohanM IAENEMIMG maji poderm1 ballam",
		"20 7 gotenk controladorGO4 IAENEMIMG maji poderm1 ballam",
		"24 8 vegeta cotroladorv3 IAENEMIMG maji poderm1 ballam",
		"28 9 pn cotroladorp4 IAENEMIMG maji poderm1 ballam",
		"32 10 picolo cotroladorpi4 IAENEMIMG maji poderm1 ballam",
		"36 11 kigoku cotroloadork4 IAENEMIMG maji poderm1 ballam",
		"40 12 roshi cotroladorr4 IAENEMIMG maji poderm1 ballam",
		"46 15 vegito gohanM IAENEMIMG maji poderm1 ballam",
		"50 16 gohanef controladorgm IAENEMIMG maji poderm1 ballam",
		"16 4 goku cotrolador4 IAENEMIMG maji poderm1 ballam",
		"51 17 goku cotroladob IAENEMYb broly poderb1 -",
		"42 18 gokuazul cotroladorgg IAENEMYFR freezerD poderfreezer ballafr",
		"52 19 vegeta vegetac IAENEMYc cooler poderfreezer -",
		"53 20 kigoku controladord IAENEMY dragon poderd balla",
		"54 21 gohanef controladorz IAENEMY zakiro podercellk balla",
		"55 22 vegito vegitob IAENEMY bills poderd balla",
	};

	// The eight buttons of a fight (botonup is never read), in a row below the fighters.
	public static readonly string[] Botones = { "botonarriba", "botonabajo", "botoncubrir", "botonup", "botonpuño", "botonpoder1", "botonkit", "botonpatada", "botonsy" };

	// The prefabs a fighter's script makes, named as the scripts match their clones.
	static readonly Dictionary<string, string> prefabs = new Dictionary<string, string> {
		{ "kpoder", "kameja1" }, { "kpoder1", "kameja2" }, { "kpoder3", "ssy3poder" }, { "kpoder4", "poderssy4" },
		{ "kpoder5", "kameja5" }, { "kamejamono", "kameja1000" }, { "esfera", "bola1" }, { "explotar", "explosion" },
		{ "quejido", "quejido" }, { "squejido", "quejido" }, { "quejidocel", "quejido" },
		{ "poderfr", "poderfreezer1" }, { "poderg1", "poderg1" }, { "poderg3", "poderg3" },
	};

	// Unity fills a script's public fields from the scene.
	public static void Llenar (object script, string campo, object valor)
	{
		script.GetType ().GetField (campo).SetValue (script, valor);
	}

	public static GameObject Objeto (string nombre, float x, float y, params Type[] componentes)
	{
		GameObject go = new GameObject (nombre);
		go.transform.position = new Vector3 (x, y);
		foreach (Type componente in componentes)
			go.AddComponent (componente);
		return go;
	}

	public static GameObject Prefab (string nombre)
	{
		GameObject prefab = Engine.Prefab (nombre);
		prefab.AddComponent<Rigidbody2D> ();
		prefab.AddComponent<BoxCollider2D> ();
		return prefab;
	}

	// A HUD label: a UI.Text and the script that writes it.
	public static GameObject Texto (Type script)
	{
		return Objeto (script.Name, 0f, 10f, typeof (Text), script);
	}

	public static string Leer (GameObject texto)
	{
		return texto.GetComponent<Text> ().text;
	}

	// Level 0: the portraits (jugador), the menu (star), the chosen fighter's label and the ads.
	public static void Titulo ()
	{
		Engine.NewScene ();
		Texto (typeof (elejido));
		Component personajes = Objeto ("personajes", 0f, 0f).AddComponent (typeof (jugador));
		foreach (int n in Jugadores)
			Llenar (personajes, "jugador" + n, Objeto ("jugador" + n, Retrato (n).x, Retrato (n).y, typeof (BoxCollider2D)));
		Objeto ("menu", 0f, 0f, typeof (star));
		Objeto ("anuncios", 0f, 0f, typeof (admobScript));
	}

	// Level 41: the movie battles (jugador2 picks, starbatallas plays).
	public static void Batallas ()
	{
		Engine.NewScene ();
		Texto (typeof (elejido));
		Component batallas = Objeto ("batallas", 0f, 0f).AddComponent (typeof (jugador2));
		foreach (int n in new[] { 1, 3, 4, 5, 6, 7 })
			Llenar (batallas, "jugador" + n, Objeto ("jugador" + n, Retrato (n).x, Retrato (n).y, typeof (BoxCollider2D)));
		Objeto ("menu", 0f, 0f, typeof (starbatallas));
	}

	// Level 2: game over.
	public static void GameOver ()
	{
		Engine.NewScene ();
		Objeto ("menu", 0f, 0f, typeof (gameover));
	}

	// A frame with a click at a screen point (the menus' GUI buttons).
	public static void Clic (float x, float y)
	{
		Engine.Click (x, y);
		Engine.Frame ();
	}

	// A frame with a finger on a point.
	public static void Tocar (Vector2 punto)
	{
		Engine.Tap (punto.x, punto.y);
		Engine.Frame ();
	}

	// A row of Etapas, by level.
	public static string[] Etapa (int nivel)
	{
		return Array.Find (Etapas, e => e.StartsWith (nivel + " ")).Split (' ');
	}

	// A fight's level, for its jugador: the HUD first (its labels start at 0 before the fighter's Start reads them),
	// the fighter with its controller, the eight buttons and the prefabs, the enemy with its AI, the guard, the edges.
	public static Pelea Pelear (int nivel)
	{
		return Pelear (Etapa (nivel));
	}

	public static Pelea Pelear (string[] etapa)
	{
		Engine.NewScene ();
		Pelea p = new Pelea ();
		p.etapa = etapa;
		instanciador.jugador = int.Parse (p.etapa[1]);
		p.ki = Texto (typeof (kitgoku));
		p.fase = Texto (typeof (ssj));
		p.esferas = Texto (typeof (tesferas));
		p.luchador = Objeto (p.etapa[2], 0f, 0f, typeof (Rigidbody2D), typeof (BoxCollider2D), typeof (Animator));
		p.control = (MonoBehaviour)p.luchador.AddComponent (typeof (star).Assembly.GetType (p.etapa[3]));
		Llenar (p.control, p.vidas, null, 6f);
		foreach (string boton in Botones)
			Llenar (p.control, boton, Objeto (boton, p.Boton (boton).x, p.Boton (boton).y, typeof (BoxCollider2D)));
		p.enemigo = Objeto (p.etapa[5], 5f, 0f, typeof (Rigidbody2D), typeof (BoxCollider2D), typeof (Animator));
		p.luchador.GetComponent<BoxCollider2D> ().size = p.enemigo.GetComponent<BoxCollider2D> ().size = new Vector2 (2f, 2f);
		p.ia = (MonoBehaviour)p.enemigo.AddComponent (typeof (star).Assembly.GetType (p.etapa[4]));
		Llenar (p.ia, p.vidasEnemigo, p.etapa[6], 7f);
		if (p.etapa[7] != "-") {
			p.guardia = Objeto (p.etapa[7], 3f, -2f, typeof (BoxCollider2D), typeof (star).Assembly.GetType (p.etapa[7]));
			p.guardia.GetComponent<BoxCollider2D> ().size = new Vector2 (1f, 5f);
			Llenar (p.ia, "balla", p.guardia);
		}
		foreach (float x in new[] { -12f, 16f })
			Objeto ("barrera", x, 0f, typeof (BoxCollider2D), typeof (barreras)).GetComponent<BoxCollider2D> ().size = new Vector2 (1f, 20f);
		return p;
	}

	// The rest of a script's public GameObject fields: its life bars in a row at height y, and its prefabs
	// (an enemy's podercellka is its own blast).
	static void Llenar (MonoBehaviour script, List<GameObject> vidas, string poder, float y)
	{
		for (int n = 1; n <= 10; n++) {
			vidas.Add (Objeto ("vida" + n, n - 6f, y));
			Llenar (script, "vida" + n, vidas[n - 1]);
		}
		foreach (System.Reflection.FieldInfo campo in script.GetType ().GetFields ())
			if (campo.FieldType == typeof (GameObject) && campo.GetValue (script) == null && !campo.Name.StartsWith ("boton")) {
				string nombre;
				if (campo.Name == "podercellka")
					nombre = poder;
				else if (!prefabs.TryGetValue (campo.Name, out nombre))
					nombre = campo.Name;
				GameObject prefab = Prefab (nombre);
				if (nombre == "bola1")
					prefab.rigidbody2D.velocity = new Vector2 (0f, -3f);
				campo.SetValue (script, prefab);
			}
	}
}

// A fight on the stand-in, and Unity's physics as far as the fight needs it.
public class Pelea
{
	public string[] etapa;
	public GameObject luchador, enemigo, guardia, ki, fase, esferas;
	public MonoBehaviour control, ia;
	public readonly List<GameObject> vidas = new List<GameObject> (), vidasEnemigo = new List<GameObject> ();
	public readonly HashSet<GameObject> clones = new HashSet<GameObject> ();
	List<(GameObject, GameObject)> juntos = new List<(GameObject, GameObject)> ();

	public Vector2 Boton (string campo)
	{
		return new Vector2 (-10f + 2f * Array.IndexOf (Escena.Botones, campo), -10f);
	}

	// A frame with a finger on one of the eight buttons.
	public void Pulsar (string boton)
	{
		Engine.Tap (Boton (boton).x, Boton (boton).y);
		Paso ();
	}

	public bool Bandera (GameObject go, string nombre)
	{
		return go.GetComponent<Animator> ().GetBool (nombre);
	}

	public static int Quedan (List<GameObject> objetos)
	{
		return objetos.FindAll (Engine.IsLive).Count;
	}

	// A frame (the clones it made are kept), then physics: colliders that come to overlap meet (OnTriggerEnter2D on both); the fighters slow on
	// the ground and stop where they touch each other or a screen edge. A falling dragon ball stands in for gravity.
	public void Paso ()
	{
		Engine.Frame ();
		List<GameObject> vivos = Engine.Objects ();
		clones.UnionWith (vivos.FindAll (go => go.name.EndsWith ("(Clone)")));
		List<GameObject> cajas = vivos.FindAll (go => go.GetComponent<BoxCollider2D> () != null);
		List<(GameObject, GameObject)> ahora = new List<(GameObject, GameObject)> ();
		for (int i = 0; i < cajas.Count; i++)
			for (int j = i + 1; j < cajas.Count; j++)
				if (Solapan (cajas[i], cajas[j]))
					ahora.Add ((cajas[i], cajas[j]));
		foreach ((GameObject a, GameObject b) in ahora)
			if (!juntos.Contains ((a, b)) && Engine.IsLive (a) && Engine.IsLive (b))
				Engine.Meet (a, b);
		juntos = ahora;
		float xl = luchador.transform.position.x, xe = enemigo.transform.position.x;
		if (xe - xl < 1f) {
			float medio = (xl + xe) / 2f;
			Parar (luchador, medio - 0.5f);
			Parar (enemigo, medio + 0.5f);
		}
		foreach (GameObject go in new[] { luchador, enemigo }) {
			go.rigidbody2D.velocity = go.rigidbody2D.velocity * 0.9f;
			if (go.transform.position.x < -11f || go.transform.position.x > 15f)
				Parar (go, Math.Max (-11f, Math.Min (15f, go.transform.position.x)));
		}
	}

	static bool Solapan (GameObject a, GameObject b)
	{
		Vector2 sa = a.GetComponent<BoxCollider2D> ().size, sb = b.GetComponent<BoxCollider2D> ().size;
		Vector3 pa = a.transform.position, pb = b.transform.position;
		return Math.Abs (pa.x - pb.x) < (sa.x + sb.x) / 2f && Math.Abs (pa.y - pb.y) < (sa.y + sb.y) / 2f;
	}

	static void Parar (GameObject go, float x)
	{
		go.transform.position = new Vector3 (x, go.transform.position.y);
		go.rigidbody2D.velocity = new Vector2 (0f, 0f);
	}
}
