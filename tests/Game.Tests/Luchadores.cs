/*
 * Drives every fighter controller through its own scene with xUnit theories, one scene per
 * controller from Controladores. Each test starts with Pelear, which clears purchases, seeds
 * Random, loads the stage, resets the scripts' static flags and runs one frame. Tocar and Marco
 * then advance the engine frame by frame while the enemy is pinned at x = 5. Ki lives in the
 * static kitgoku.cadena and the phase in ssj.sj, so tests write them directly before pressing a
 * button and read them back afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// Every fighter controller in its stage's scene: the eight buttons, transformations and the giant ape,
// taking hits and losing, SSJ5 behind the purchase.
public class Luchadores
{
	// One scene a controller (its first stage).
	public static IEnumerable<object[]> Controladores ()
	{
		// Stages are grouped by their fourth space-separated word, the controller name that Fases
		// reads as p.etapa[3], and only the first stage of each group is kept, so a controller
		// used by several stages is tested once.
		return Escena.Etapas.GroupBy (e => e.Split (' ')[3]).Select (g => new object[] { g.First () });
	}

	static Pelea Pelear (string etapa)
	{
		// Clearing the purchases keeps the gokussj5 item from SSJ5_solo_con_la_compra out of other
		// tests, and the fixed seed makes random spawns repeat from run to run.
		AndroidPurchases.bought.Clear ();
		Random.seed = 5;
		Pelea p = Escena.Pelear (etapa.Split (' '));
		Estaticos (p, false);
		Marco (p);
		return p;
	}

	// The blows, warnings and dragon balls that the scripts keep in statics, which outlive a scene.
	public static void Estaticos (Pelea p, bool valor)
	{
		// Every public static bool on the fighter and AI scripts except nuevopoder gets the value,
		// and a field named nesferas is set to 0.
		foreach (MonoBehaviour script in new[] { p.control, p.ia })
			foreach (System.Reflection.FieldInfo campo in script.GetType ().GetFields ())
				if (campo.IsStatic && campo.FieldType == typeof (bool) && campo.Name != "nuevopoder")
					campo.SetValue (null, valor);
				else if (campo.Name == "nesferas")
					campo.SetValue (null, 0);
	}

	// One frame, the enemy held where it stands (no blows or blasts reach the fighter unless the test sends them).
	static void Marco (Pelea p)
	{
		Engine.Frame ();
		// The enemy is put back at (5, 0) with zero velocity after every frame, so it never walks
		// in or dodges.
		p.enemigo.transform.position = new Vector3 (5f, 0f);
		p.enemigo.rigidbody2D.velocity = new Vector2 (0f, 0f);
	}

	// A tap on a button for one frame.
	static void Tocar (Pelea p, string boton)
	{
		// Boton gives the button's screen point; the tap lasts one frame and Marco pins the enemy
		// again.
		Engine.Tap (p.Boton (boton).x, p.Boton (boton).y);
		Marco (p);
	}

	// Past the fighter's one-second reset (its blast and charge locks open again).
	static void Esperar (Pelea p)
	{
		// The tests count on these 55 frames to get past the one-second reset before the next
		// blast.
		for (int f = 0; f < 55; f++)
			Marco (p);
	}

	static List<GameObject> Poderes ()
	{
		// Only clones moving right are counted, which with the enemy held still are the fighter's
		// blasts.
		return Engine.Objects ().FindAll (go => go.name.EndsWith ("(Clone)") && go.rigidbody2D.velocity.x > 0f);
	}

	[Theory]
	[MemberData (nameof (Controladores))]
	public void Botones_mueven_cargan_disparan_golpean_y_cubren (string etapa)
	{
		Pelea p = Pelear (etapa);
		// Each Ki tap adds 100: 0 becomes 100 and then 200.
		Tocar (p, "botonkit");
		Marco (p);
		Assert.Equal ("Ki:  100", Escena.Leer (p.ki));
		Tocar (p, "botonkit");
		Marco (p);
		Assert.Equal ("Ki:  200", Escena.Leer (p.ki));

		// Forward and back push sideways only, even while falling.
		float x = p.luchador.transform.position.x;
		// The fighter is given a downward speed of -1 so the assert can show that forward leaves
		// the vertical speed alone.
		p.luchador.rigidbody2D.velocity = new Vector2 (0f, -1f);
		Tocar (p, "botonarriba");
		Assert.Equal (-1f, p.luchador.rigidbody2D.velocity.y);
		Marco (p);
		Assert.True (p.luchador.transform.position.x > x);
		p.luchador.rigidbody2D.velocity = new Vector2 (0f, -1f);
		x = p.luchador.transform.position.x;
		Tocar (p, "botonabajo");
		Assert.Equal (-1f, p.luchador.rigidbody2D.velocity.y);
		Marco (p);
		Assert.True (p.luchador.transform.position.x < x);
		p.luchador.transform.position = new Vector3 (p.luchador.transform.position.x, 0f);
		p.luchador.rigidbody2D.velocity = new Vector2 (0f, 0f);
		// One finger holds forward while another charges Ki.
		Engine.Tap (p.Boton ("botonarriba"), p.Boton ("botonkit"));
		Marco (p);
		Assert.True (p.luchador.rigidbody2D.velocity.x > 0f);
		Assert.Equal (300, kitgoku.cadena);
		p.luchador.rigidbody2D.velocity = new Vector2 (0f, 0f);

		Esperar (p);
		// With 1000 Ki the blast does not fire and Ki is not spent; with 1100 it fires and costs
		// 1000, leaving 100.
		kitgoku.cadena = 1000;
		Tocar (p, "botonpoder1");
		Assert.Equal (1000, kitgoku.cadena);
		Assert.Empty (Poderes ());
		kitgoku.cadena = 1100;
		Tocar (p, "botonpoder1");
		Assert.Equal (100, kitgoku.cadena);
		GameObject poder = Assert.Single (Poderes ());
		// The blast appears between 1.9 and 2.5 units ahead of the fighter.
		Assert.InRange (poder.transform.position.x - p.luchador.transform.position.x, 1.9f, 2.5f);
		x = poder.transform.position.x;
		Marco (p);
		Assert.True (poder.transform.position.x > x);

		System.Type ia = p.ia.GetType ();
		// The fighter stands one unit left of the enemy, at x = 4, so punch and kick reach it; the
		// AI's gpuño and gpatada flags are cleared first, so only these presses can set them.
		p.luchador.transform.position = new Vector3 (p.enemigo.transform.position.x - 1f, 0f);
		ia.GetField ("gpuño").SetValue (null, false);
		ia.GetField ("gpatada").SetValue (null, false);
		Tocar (p, "botonpuño");
		Assert.True ((bool)ia.GetField ("gpuño").GetValue (null));
		Tocar (p, "botonpatada");
		Assert.True ((bool)ia.GetField ("gpatada").GetValue (null));
		Tocar (p, "botoncubrir");
		Assert.True (p.Bandera (p.luchador, "cubrir"));
	}

	// The transformation flags each controller's button goes through at 50 000, 100 000 and 150 000 Ki.
	static string[] Fases (string controlador)
	{
		switch (controlador) {
		case "cotroladorgohan": case "cotroladorgohan0l": case "cotroladorgohan2L": case "gohanM":
			return new[] { "sy1", "sy2" };
		case "controladorg8": case "vegitob":
			return new[] { "sy1" };
		case "controladorg2f": case "controladorgc": case "controladorz":
			return new[] { "sy" };
		case "cotroladorp":
			return new string[0];
		}
		// Any controller not listed above goes through sy1, sy3 and sy4.
		return new[] { "sy1", "sy3", "sy4" };
	}

	[Theory]
	[MemberData (nameof (Controladores))]
	public void Ki_transforma_y_la_esfera_del_dragon_hace_al_mono (string etapa)
	{
		Pelea p = Pelear (etapa);
		// Only controllers with a public esfera field spawn the dragon ball, and the test waits up
		// to 1700 frames for it.
		if (p.control.GetType ().GetField ("esfera") != null) {
			GameObject bola = null;
			for (int f = 0; f < 1700 && bola == null; f++) {
				Marco (p);
				bola = GameObject.Find ("bola1(Clone)");
			}
			Assert.NotNull (bola);
			// Touching the ball makes the counter read 1 and turns the fighter into the ape (oz),
			// whose blast at 1100 Ki is a kameja1000 clone.
			Engine.Meet (p.luchador, bola);
			Marco (p);
			Assert.Equal ("Esferas:  1", Escena.Leer (p.esferas));
			Assert.True (p.Bandera (p.luchador, "oz"));
			Esperar (p);
			kitgoku.cadena = 1100;
			Tocar (p, "botonpoder1");
			Assert.NotNull (GameObject.Find ("kameja1000(Clone)"));
		}

		string[] fases = Fases (p.etapa[3]);
		// One press, one step, however much Ki there is.
		kitgoku.cadena = 150000;
		Tocar (p, "botonkit");
		Tocar (p, "botonsy");
		if (fases.Length > 1)
			Assert.False (p.Bandera (p.luchador, fases[1]), fases[1]);
		// For example, a default controller reaches sy1 at 50000, sy3 at 100000 and sy4 at 150000
		// Ki.
		int[] umbrales = { 50000, 100000, 150000 };
		for (int i = 0; i < fases.Length; i++) {
			kitgoku.cadena = umbrales[i];
			Tocar (p, "botonkit");
			Tocar (p, "botonsy");
			Assert.True (p.Bandera (p.luchador, fases[i]), fases[i]);
			if (i + 1 < fases.Length)
				Assert.False (p.Bandera (p.luchador, fases[i + 1]), fases[i + 1]);
		}
		// Pelear cleared the purchase, so sy5 is never reached here.
		Assert.False (p.Bandera (p.luchador, "sy5"));
		Esperar (p);
		kitgoku.cadena = 1100;
		Tocar (p, "botonpoder1");
		Assert.Equal (100, kitgoku.cadena);
		// Controllers that transform show phase 1 after the blast leaves 100 Ki; for cotroladorp
		// the assert only compares ssj.sj with itself.
		Assert.Equal (fases.Length > 0 ? 1 : ssj.sj, ssj.sj);
		// A Ki tap sets the phase from the Ki: 50000 gives 1, 300000 gives 3 and 500000 gives 4.
		foreach (int[] ki in new[] { new[] { 50000, 1 }, new[] { 300000, 3 }, new[] { 500000, 4 } }) {
			kitgoku.cadena = ki[0];
			Tocar (p, "botonkit");
			Assert.Equal (ki[1], ssj.sj);
		}
	}

	[Theory]
	[MemberData (nameof (Controladores))]
	public void Poder_enemigo_quita_vida_salvo_cubierto_y_al_caer_pide_game_over (string etapa)
	{
		Pelea p = Pelear (etapa);
		// The enemy's punch lands: its grunt stays past the next frame (it sets the time to the next hit).
		Esperar (p);
		System.Reflection.FieldInfo cpuño = p.control.GetType ().GetField ("cpuño");
		// cpuño is raised for one frame only, and the grunt clone from that hit must still be live
		// a frame after it is lowered.
		cpuño.SetValue (null, true);
		Marco (p);
		GameObject quejido = GameObject.Find ("quejido(Clone)");
		cpuño.SetValue (null, false);
		Marco (p);
		Assert.True (Engine.IsLive (quejido));
		Esperar (p);
		// Covered, a shot of power 30 takes nothing and the lives stay at 10; uncovered, a shot of
		// 26 takes one life and sets golpeado.
		Tocar (p, "botoncubrir");
		Enemigos.Disparar (p.luchador, p.etapa[6], 30);
		Marco (p);
		Assert.Equal (10, Pelea.Quedan (p.vidas));
		Esperar (p);
		Enemigos.Disparar (p.luchador, p.etapa[6], 26);
		Marco (p);
		Assert.Equal (9, Pelea.Quedan (p.vidas));
		Assert.True (p.Bandera (p.luchador, "golpeado"));
		// A shot of 250 empties the lives and sets derrotado; no level is asked for at once, and
		// after 210 more frames level 2 is.
		Enemigos.Disparar (p.luchador, p.etapa[6], 250);
		Marco (p);
		Assert.True (p.Bandera (p.luchador, "derrotado"));
		Assert.Equal (0, Pelea.Quedan (p.vidas));
		Assert.Equal (-1, Application.levelAsked);
		for (int f = 0; f < 210; f++)
			Marco (p);
		Assert.Equal (2, Application.levelAsked);
	}

	[Theory]
	[InlineData (1)] [InlineData (7)] [InlineData (10)] [InlineData (13)] [InlineData (51)]
	public void SSJ5_solo_con_la_compra (int nivel)
	{
		// The first pass plays without the purchase; the second adds gokussj5 after Pelear has
		// cleared it and reloads the level, so the fighter starts with 500000 Ki instead of 0.
		foreach (bool comprado in new[] { false, true }) {
			Pelea p = Pelear (string.Join (" ", Escena.Etapa (nivel)));
			if (comprado) {
				AndroidPurchases.bought.Add ("gokussj5");
				p = Escena.Pelear (nivel);
				Marco (p);
			}
			Assert.Equal (comprado ? 500000 : 0, kitgoku.cadena);
			kitgoku.cadena = 1000000;
			Tocar (p, "botonkit");
			// With 1000000 Ki, four presses always reach sy4, and sy5 only when bought.
			for (int i = 0; i < 4; i++)
				Tocar (p, "botonsy");
			Assert.True (p.Bandera (p.luchador, "sy4"));
			Assert.Equal (comprado, p.Bandera (p.luchador, "sy5"));
			Esperar (p);
			kitgoku.cadena = 1100;
			Tocar (p, "botonpoder1");
			Assert.Equal (100, kitgoku.cadena);
		}
		// The purchase is cleared so that later tests play without it.
		AndroidPurchases.bought.Clear ();
	}
}
