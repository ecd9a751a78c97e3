using System;
using System.IO;
using Xunit;

// The start: from the title screen into the fighter's first fight, played until a level is asked for.
public class Inicio
{
	[Fact]
	public void Ejemplo_elige_a_Vegeta_y_pelea_contra_Freezer_hasta_pedir_nivel ()
	{
		StringWriter salida = new StringWriter ();
		TextWriter antes = Console.Out;
		Console.SetOut (salida);
		int codigo;
		try {
			codigo = Program.Main (new[] { "8" });
		} finally {
			Console.SetOut (antes);
		}
		string texto = salida.ToString ();
		Assert.Equal (0, codigo);
		Assert.Contains ("TU JUGADOR: Vegeta", texto);
		Assert.Contains ("Jugar: nivel 21", texto);
		Assert.Contains ("cotroladorv (vegeta) contra IAENEMYFR (frrezerm)", texto);
		Assert.Matches ("Nivel pedido: (22|2)\n", texto.Replace ("\r", ""));
	}
}
