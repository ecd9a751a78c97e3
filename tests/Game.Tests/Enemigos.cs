/*
 * Builds each stage's fight and checks the enemy AI against it: its blows reach that stage's
 * fighter, its bars fall only past its thresholds, and its defeat asks for the level Siguiente
 * expects. Disparar delivers blasts at once through Engine.Meet instead of flying them across the
 * screen. Engine.Frame never checks colliders, so only Disparar and the scripts themselves make
 * objects meet.
 */
using UnityEngine;
using Xunit;

// The enemy AIs on their stages: their blows reach the fighter of that stage, their life bars, their defeat.
public class Enemigos
{
	// A fighter's blast that reaches the enemy (or whatever object is given).
	public static void Disparar (GameObject blanco, string poder, int veces)
	{
		// The prefab is not live, so it takes no part in frames; each clone is a new live object
		// on the target, and Meet sends OnTriggerEnter2D to both sides.
		GameObject prefab = Escena.Prefab (poder);
		for (int i = 0; i < veces; i++)
			Engine.Meet (blanco, (GameObject)Object.Instantiate (prefab, blanco.transform.position, new Quaternion ()));
	}

	public static System.Collections.Generic.IEnumerable<object[]> Etapas ()
	{
		foreach (string etapa in Escena.Etapas)
			yield return new object[] { etapa };
		// jugador 14, whom Freezer's Start also finds as "gokuazul".
		yield return new object[] { "42 14 gokuazul cotroladorgg IAENEMYFR freezerD poderfreezer ballafr" };
	}

	static Pelea Pelear (string etapa)
	{
		Random.seed = 3;
		Pelea p = Escena.Pelear (etapa.Split (' '));
		Luchadores.Estaticos (p, false);
		return p;
	}

	[Theory]
	[MemberData (nameof (Etapas))]
	public void Puño_y_patada_del_enemigo_llegan_al_luchador_de_su_etapa (string etapa)
	{
		Pelea p = Pelear (etapa);
		p.luchador.transform.position = new Vector3 (4f, 0f);
		foreach (string golpe in new[] { "puño", "patada" }) {
			bool dado = false, golpeado = false;
			for (int f = 0; f < 3000 && !dado; f++) {
				bool antes = p.Bandera (p.enemigo, golpe);
				Engine.Frame ();
				// Only a rising edge counts, so a blow already under way when the loop starts does
				// not pass.
				dado = !antes && p.Bandera (p.enemigo, golpe);
			}
			// The fighter's golpeado flag must follow within two frames of the blow starting.
			for (int f = 0; f < 2 && !golpeado; f++) {
				Engine.Frame ();
				golpeado = p.Bandera (p.luchador, "golpeado");
			}
			Assert.True (dado && golpeado, p.etapa[3] + " no recibe " + golpe + " de " + p.etapa[4]);
		}
	}

	// Freezer and Broly keep all their bars until their first threshold (Freezer 2500 of 3000, Broly 1800 of 2000).
	[Theory]
	[InlineData (7, 8)] [InlineData (51, 3)]
	public void Enemigo_conserva_sus_diez_barras_hasta_su_primer_umbral (int nivel, int disparos)
	{
		Pelea p = Escena.Pelear (nivel);
		Engine.Frame ();
		Assert.Equal (10, Pelea.Quedan (p.vidasEnemigo));
		// For Freezer (level 7), eight shots leave ten bars and the ninth takes one; for Broly
		// (51), three and then the fourth.
		Disparar (p.enemigo, "kameja11", disparos);
		Engine.Frame ();
		Assert.Equal (10, Pelea.Quedan (p.vidasEnemigo));
		Disparar (p.enemigo, "kameja11", 1);
		Engine.Frame ();
		Assert.Equal (9, Pelea.Quedan (p.vidasEnemigo));
	}

	// Freezer, Broly and Cooler name Pan's blast twice: it hits once, with one explosion.
	[Theory]
	[InlineData (7)] [InlineData (51)] [InlineData (52)]
	public void Poder_de_Pan_golpea_una_vez (int nivel)
	{
		Pelea p = Pelear (string.Join (" ", Escena.Etapa (nivel)));
		Engine.Frame ();
		Disparar (p.enemigo, "poderp", 1);
		// Counted right after Disparar with no frame between, so only explosions made inside the
		// OnTriggerEnter2D calls are seen.
		Assert.Single (Engine.Objects ().FindAll (go => go.name == "explosion(Clone)"));
		Assert.Equal (10f, p.enemigo.rigidbody2D.velocity.x);
	}

	// What a beaten enemy loads: the fighter's next stage (Freezer, Android 18, Cell, Buu), after Buu and the battles 3.
	static int Siguiente (string[] etapa)
	{
		string[] orden = { "IAENEMYFR", "IAENEMY18", "IAENEMY", "IAENEMIMG" };
		int i = System.Array.IndexOf (orden, etapa[4]);
		// Level 7 has jugador 1 and IAENEMYFR, so i is 0 and the row sought is jugador 1 with
		// IAENEMY18, giving level 10; Buu (i 3), jugador 17 and over, and the added jugador 14 row
		// find none and give 3.
		string fila = System.Array.Find (Escena.Etapas, e => i >= 0 && i < 3 && int.Parse (etapa[1]) < 17
			&& e.Split (' ')[1] == etapa[1] && e.Split (' ')[4] == orden[i + 1]);
		return fila == null ? 3 : int.Parse (fila.Split (' ')[0]);
	}

	[Theory]
	[MemberData (nameof (Etapas))]
	public void Golpes_y_poderes_del_luchador_lo_vencen_y_pide_el_nivel_siguiente (string etapa)
	{
		Pelea p = Pelear (etapa);
		Engine.Frame ();
		int barras = Pelea.Quedan (p.vidasEnemigo);
		for (int f = 0; f < 2000 && Pelea.Quedan (p.vidasEnemigo) == barras; f++) {
			// The fighter is put back one unit left of the enemy before every tap, and Tocar runs
			// the frame, so the loop stops at the first bar lost.
			p.luchador.transform.position = new Vector3 (p.enemigo.transform.position.x - 1f, 0f);
			Escena.Tocar (p.Boton (f % 2 == 0 ? "botonpuño" : "botonpatada"));
			Luchadores.Estaticos (p, false);
		}
		Assert.Equal (barras - 1, Pelea.Quedan (p.vidasEnemigo));
		Disparar (p.enemigo, "kameja11", 100);
		Engine.Frame ();
		Assert.True (p.Bandera (p.enemigo, "derrotado"));
		Assert.Equal (0, Pelea.Quedan (p.vidasEnemigo));
		// The defeated enemy gets up to 200 frames to ask for its level.
		for (int f = 0; f < 200 && Application.levelAsked < 0; f++)
			Engine.Frame ();
		Assert.Equal (Siguiente (p.etapa), Application.levelAsked);
	}

	[Theory]
	[InlineData (1)] [InlineData (7)] [InlineData (10)] [InlineData (13)]
	public void Guardia_sigue_a_su_enemigo_y_lo_avisa_del_poder_para_que_cubra_o_responda (int nivel)
	{
		Pelea p = Pelear (string.Join (" ", Escena.Etapa (nivel)));
		Engine.Frame ();
		Assert.Equal (new Vector3 (3f, -2f), p.guardia.transform.position);
		Disparar (p.guardia, "kameja2", 1);
		// kameja is a static field of the AI's class, read with a null target.
		Assert.True ((bool)p.ia.GetType ().GetField ("kameja").GetValue (null));
		bool cubre = false;
		for (int f = 0; f < 40 && !cubre; f++) {
			Engine.Frame ();
			// Either the enemy covers or its own blast, named in etapa[6], has been fired.
			cubre = p.Bandera (p.enemigo, "cubre") || GameObject.Find (p.etapa[6] + "(Clone)") != null;
		}
		Assert.True (cubre);
	}

	[Theory]
	[InlineData (typeof (choquepoderes), "poderfreezer", "kameja1")]
	[InlineData (typeof (choquepodercell), "kameja1", "podercellk")]
	[InlineData (typeof (barreras), "poderm1", "bola1")]
	[InlineData (typeof (esferas), "bola1", "kameja1")]
	public void Ayudantes_destruyen_los_poderes_que_nombran_y_nada_mas (System.Type script, string nombrado, string otro)
	{
		Engine.NewScene ();
		GameObject ayudante = Escena.Objeto ("ayudante", 0f, 0f, typeof (BoxCollider2D), script);
		Engine.Frame ();
		Disparar (ayudante, nombrado, 1);
		Disparar (ayudante, otro, 1);
		// Find sees only live objects, so a destroyed clone gives null.
		Assert.Null (GameObject.Find (nombrado + "(Clone)"));
		Assert.NotNull (GameObject.Find (otro + "(Clone)"));
		Assert.True (Engine.IsLive (ayudante));
	}
}
