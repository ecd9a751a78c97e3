/*
 * Drives the menu, HUD and ad scripts in scenes built by Escena: taps and clicks at fixed screen
 * points, then checks the static player choice, the level Application was asked for and its quit
 * flag. Parallel runs are turned off for the whole assembly because these tests and Luchadores
 * share statics such as instanciador.jugador, kitgoku.cadena and Application.levelAsked, and
 * Inicio.Salida swaps Console.Out.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// The title screen, the battles menu, the HUD labels and game over, through the scripts on the engine stand-in.
public class Menus
{
	[Fact]
	public void Titulo_elige_luchador_y_sus_botones_piden_nivel ()
	{
		// Earlier tests leave a player and label behind, so both are reset before a tap at (-50,
		// -50), which hits no portrait.
		instanciador.jugador = 0;
		elejido.cadena = "";
		Escena.Titulo ();
		Engine.Frame ();
		Escena.Tocar (new Vector2 (-50f, -50f));
		Engine.Frame ();
		Assert.Equal (0, instanciador.jugador);
		Assert.Equal ("TU JUGADOR: ", Escena.Leer (GameObject.Find ("elejido")));

		Escena.Tocar (Escena.Retrato (1));
		Engine.Frame ();
		Assert.Equal (1, instanciador.jugador);
		Assert.Equal ("TU JUGADOR: Goku", Escena.Leer (GameObject.Find ("elejido")));
		// The three buttons sit at x 145 and y 150, 350 and 550; with Goku chosen they ask for
		// level 7, level 41 and quit.
		Escena.Clic (145f, 150f);
		Assert.Equal (7, Application.levelAsked);
		Escena.Clic (145f, 350f);
		Assert.Equal (41, Application.levelAsked);
		Assert.False (Application.quitAsked);
		Escena.Clic (145f, 550f);
		Assert.True (Application.quitAsked);
	}

	[Fact]
	public void Batallas_elige_pelicula_y_jugar_la_carga ()
	{
		Escena.Batallas ();
		Engine.Frame ();
		// In the battles menu, portrait 1 gives player 18 and portrait 7 gives player 22, whose
		// play button asks for level 55.
		Escena.Tocar (Escena.Retrato (1));
		Assert.Equal (18, instanciador.jugador);
		Escena.Tocar (Escena.Retrato (7));
		Engine.Frame ();
		Assert.Equal (22, instanciador.jugador);
		Assert.Equal ("TU JUGADOR: vegito vs Bills", Escena.Leer (GameObject.Find ("elejido")));
		Escena.Clic (145f, 350f);
		Assert.Equal (55, Application.levelAsked);
		Escena.Clic (145f, 550f);
		Assert.True (Application.quitAsked);
	}

	[Fact]
	public void Etiquetas_muestran_ki_fase_y_esferas ()
	{
		Engine.NewScene ();
		GameObject ki = Escena.Texto (typeof (kitgoku)), fase = Escena.Texto (typeof (ssj)), esferas = Escena.Texto (typeof (tesferas));
		kitgoku.cadena = 700;
		Engine.Frame ();
		// The label reads 0 after its first frame, so Ki is set again before the frame that is
		// checked.
		Assert.Equal ("Ki:  0", Escena.Leer (ki));
		kitgoku.cadena = 700;
		ssj.sj = 3;
		tesferas.cadena = 2;
		Engine.Frame ();
		Assert.Equal ("Ki:  700", Escena.Leer (ki));
		Assert.Equal ("Transformar SSJ Face: 3", Escena.Leer (fase));
		Assert.Equal ("Esferas:  2", Escena.Leer (esferas));
	}

	[Fact]
	public void GameOver_jugar_vuelve_al_titulo_y_salir_cierra ()
	{
		Escena.GameOver ();
		Escena.Clic (145f, 350f);
		// Play on the game over screen asks for level 0, and the button at y 550 quits.
		Assert.Equal (0, Application.levelAsked);
		Assert.False (Application.quitAsked);
		Escena.Clic (145f, 550f);
		Assert.True (Application.quitAsked);
	}

	[Fact]
	public void Anuncios_piden_banner_e_intersticial_y_cuentan_lo_que_vuelve ()
	{
		string salida = Inicio.Salida (() => {
			Engine.NewScene ();
			admobScript anuncios = Escena.Objeto ("anuncios", 0f, 0f, typeof (admobScript)).GetComponent<admobScript> ();
			Engine.Frame ();
			anuncios.ShowInterstitial ();
			// The ads are held in private instance fields, so reflection is the only way to reach
			// them.
			System.Func<string, object> campo = nombre => typeof (admobScript).GetField (nombre, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue (anuncios);
			BannerView banner = (BannerView)campo ("bannerView");
			anuncios.ShowBanner ();
			Assert.True (banner.showAsked);
			anuncios.HideBanner ();
			Assert.False (banner.showAsked);
			// The plug-in says the interstitial closed: it is released and the next one asked for.
			InterstitialAd cerrado = (InterstitialAd)campo ("interstitial");
			anuncios.HandleInterstitialClosed (null, System.EventArgs.Empty);
			InterstitialAd siguiente = (InterstitialAd)campo ("interstitial");
			Assert.True (cerrado.destroyed);
			Assert.NotSame (cerrado, siguiente);
			// Another scene destroys the object, and both ads are released.
			Engine.NewScene ();
			Assert.True (banner.destroyed);
			Assert.True (siguiente.destroyed);
		});
		// With no ad network every load fails, so the log runs: banner failure, interstitial
		// failure, not-ready from ShowInterstitial, the close, and the failure of the next
		// interstitial load.
		Assert.Equal (new[] {
			"HandleFailedToReceiveAd event received with message: No ad network here",
			"HandleInterstitialFailedToLoad event received with message: No ad network here",
			"Interstitial is not ready yet.",
			"HandleInterstitialClosed event received",
			"HandleInterstitialFailedToLoad event received with message: No ad network here" }, salida.Trim ().Split ('\n'));
	}
}
