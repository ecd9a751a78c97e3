using UnityEngine;
using Xunit;

// The enemy AIs on their stages: their blows reach the fighter of that stage, their life bars, their defeat.
public class Enemigos
{
	// A fighter's blast that reaches the enemy (or whatever object is given).
	public static void Disparar (GameObject blanco, string poder, int veces)
	{
		GameObject prefab = Escena.Prefab (poder);
		for (int i = 0; i < veces; i++)
			Engine.Meet (blanco, (GameObject)Object.Instantiate (prefab, blanco.transform.position, new Quaternion ()));
	}

	[Theory]
	[InlineData (1)] [InlineData (4)] [InlineData (5)]
	[InlineData (10)] [InlineData (11)] [InlineData (12)] [InlineData (22)]
	[InlineData (42)]
	public void Puño_y_patada_del_enemigo_llegan_al_luchador_de_su_etapa (int nivel)
	{
		Random.seed = 3;
		Pelea p = Escena.Pelear (nivel);
		p.luchador.transform.position = new Vector3 (4f, 0f);
		foreach (string golpe in new[] { "puño", "patada" }) {
			bool dado = false, golpeado = false;
			for (int f = 0; f < 3000 && !dado; f++) {
				bool antes = p.Bandera (p.enemigo, golpe);
				Engine.Frame ();
				dado = !antes && p.Bandera (p.enemigo, golpe);
			}
			for (int f = 0; f < 2 && !golpeado; f++) {
				Engine.Frame ();
				golpeado = p.Bandera (p.luchador, "golpeado");
			}
			Assert.True (dado && golpeado, p.etapa[3] + " no recibe " + golpe + " de " + p.etapa[4]);
		}
	}

	[Fact]
	public void Freezer_conserva_su_decima_barra_hasta_bajar_de_2500 ()
	{
		Pelea p = Escena.Pelear (7);
		Engine.Frame ();
		Assert.True (Engine.IsLive (p.vidasEnemigo[9]));
		Disparar (p.enemigo, "kameja11", 8);
		Engine.Frame ();
		Assert.Equal (10, Pelea.Quedan (p.vidasEnemigo));
		Disparar (p.enemigo, "kameja11", 1);
		Engine.Frame ();
		Assert.Equal (9, Pelea.Quedan (p.vidasEnemigo));
	}

	[Theory]
	[InlineData (20, 3)] [InlineData (42, 3)]
	public void Enemigo_vencido_pide_el_nivel_siguiente (int nivel, int siguiente)
	{
		Pelea p = Escena.Pelear (nivel);
		Engine.Frame ();
		Disparar (p.enemigo, "kameja11", 100);
		for (int f = 0; f < 200 && Application.levelAsked < 0; f++)
			Engine.Frame ();
		Assert.True (p.Bandera (p.enemigo, "derrotado"));
		Assert.Equal (siguiente, Application.levelAsked);
	}

	[Fact]
	public void Guardia_de_18_la_sigue_y_la_avisa_del_poder ()
	{
		Random.seed = 1;
		Pelea p = Escena.Pelear (10);
		IAENEMY18.kameja = false;
		Engine.Frame ();
		Assert.Equal (new Vector3 (3f, -2f), p.guardia.transform.position);
		Disparar (p.guardia, "kameja2", 1);
		Assert.True (IAENEMY18.kameja);
		bool cubre = false;
		for (int f = 0; f < 40 && !cubre; f++) {
			Engine.Frame ();
			cubre = p.Bandera (p.enemigo, "cubre");
		}
		Assert.True (cubre);
	}
}
