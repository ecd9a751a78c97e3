using System;
using System.IO;
using Xunit;

// The start: from the title screen into the fighter's first fight, played until a level is asked for.
public class Inicio
{
	// What the scripts print (MonoBehaviour.print) while the action runs.
	public static string Salida (Action accion)
	{
		StringWriter salida = new StringWriter ();
		TextWriter antes = Console.Out;
		Console.SetOut (salida);
		try {
			accion ();
		} finally {
			// Restored in finally, so an action that throws never leaves the other tests writing
			// into this StringWriter.
			Console.SetOut (antes);
		}
		// Without \r, the "\n" in the patterns matches on every platform.
		return salida.ToString ().Replace ("\r", "");
	}

	[Fact]
	public void Ejemplo_elige_a_Vegeta_y_pelea_contra_Freezer_hasta_pedir_nivel ()
	{
		int codigo = 1;
		string texto = Salida (() => codigo = Program.Main (new[] { "8" }));
		Assert.Equal (0, codigo);
		Assert.Contains ("TU JUGADOR: Vegeta", texto);
		Assert.Contains ("Jugar: nivel 21", texto);
		Assert.Contains ("cotroladorv (vegeta) contra IAENEMYFR (frrezerm)", texto);
		Assert.Matches ("Nivel pedido: (22|2)\n", texto);
	}
}
