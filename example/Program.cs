// The host: plays one scene of the game on the engine stand-in and reads typed commands.
//   dotnet run --project example -- [SCENE [MODE LEVEL WEAPON]]
using System;
using System.Globalization;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Invariant culture makes 1.5 parse the same under every system locale.
	/// </summary>
	static float Numero(string texto) { return float.Parse(texto, CultureInfo.InvariantCulture); }

	public static int Main(string[] args)
	{
		// The scene defaults to MENU_PRINCIPAL; later arguments set mode, level and weapon in
		// order, and a non-numeric level or weapon throws here, before any scene loads.
		string escena = args.Length > 0 ? args[0] : "MENU_PRINCIPAL";
		if (args.Length > 1) VariablesGlobales.Modo = args[1];
		if (args.Length > 2) VariablesGlobales.Level = int.Parse(args[2]);
		if (args.Length > 3) VariablesGlobales.ArmaSeleccionada = int.Parse(args[3]);
		Motor.Reiniciar();
		Motor.constructor = Escenas.Construir;
		Motor.alPedirEscena = nombre => Console.WriteLine("scene requested: " + nombre);
		// A false result from loading ends the run with exit code 1.
		if (!Motor.CargarEscena(escena)) { Console.WriteLine("no scene " + escena + " in this host"); return 1; }
		Console.WriteLine("scene: " + escena);
		Motor.Frame();
		string linea;
		// Reading stops at end of input or once Motor.Terminado is set.
		while (!Motor.Terminado && (linea = Console.ReadLine()) != null)
		{
			string[] p = linea.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (p.Length == 0) continue;
			try
			{
				// A command with too few words hits IndexOutOfRangeException on p[n], and an
				// unparsable number hits FormatException; both print a message and the loop goes
				// on.
				switch (p[0])
				{
					case "tap": Motor.Tocar(Numero(p[1]), Numero(p[2])); break;
					case "hold": Motor.Mantener(Numero(p[1]), Numero(p[2]), Numero(p[3])); break;
					case "drag": Motor.Arrastrar(Numero(p[1]), Numero(p[2]), Numero(p[3]), Numero(p[4])); break;
					// Everything after the word type is sent, with each two-character \b sequence
					// turned into a backspace character.
					case "type": Motor.Escribir(linea.Trim().Substring(4).TrimStart().Replace("\\b", "\b")); break;
					case "wait": Motor.Esperar(Numero(p[1])); break;
					case "screen": foreach (string l in Motor.Pantalla()) Console.WriteLine(l); break;
					case "objects": foreach (string l in Motor.Objetos()) Console.WriteLine(l); break;
					case "quit": return 0;
					default: Console.WriteLine("unknown command: " + p[0]); break;
				}
			}
			catch (IndexOutOfRangeException) { Console.WriteLine("missing arguments: " + linea); }
			catch (FormatException) { Console.WriteLine("bad number: " + linea); }
		}
		if (Motor.salir) Console.WriteLine("application quit");
		if (Motor.escenaDesconocida != null) Console.WriteLine("no scene " + Motor.escenaDesconocida + " in this host: the run ends here");
		return 0;
	}
}
