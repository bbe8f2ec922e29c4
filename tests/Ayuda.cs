/*
 * A base class for the battle tests. Its constructor resets the engine and the static game globals
 * for each test, builds scenes through Escenas.Construir and records each requested scene name in
 * pedidas. Its helpers load a scene and run its first frame, fetch a component by object name,
 * touch a GUITexture at its centre on screen and search the displayed lines. Tests run one at a
 * time because Motor and VariablesGlobales are static and every test shares them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts a fresh engine with a PlayerPrefs file of its own and the host's scenes.
public abstract class Prueba : IDisposable
{
	protected readonly List<string> pedidas = new List<string>();
	protected readonly string prefs = Path.GetTempFileName();

	protected Prueba()
	{
		Motor.Reiniciar(1280, 720, prefs);
		Motor.constructor = Escenas.Construir;
		Motor.alPedirEscena = pedidas.Add;
		VariablesGlobales.Modo = null;
		VariablesGlobales.Level = VariablesGlobales.ArmaSeleccionada = 0;
		VariablesGlobales.NavesDestruidas = VariablesGlobales.BossDestruidos = 0;
		VariablesGlobales.ReproducirMusica = true;
	}

	protected static void Cargar(string escena)
	{
		Assert.True(Motor.CargarEscena(escena));
		Motor.Frame();
	}

	protected static T Script<T>(string objeto) where T : Component
	{
		return (T)GameObject.Find(objeto).GetComponent(typeof(T));
	}

	// The centre of an object's GUITexture on screen, in touch pixels.
	protected static Vector2 Centro(string objeto)
	{
		GUITexture t = Script<GUITexture>(objeto);
		Vector3 p = t.transform.position;
		// The centre is the viewport position scaled to pixels, plus the inset's offset and half
		// its size. For example, x 0.5 on a 1280-wide screen with inset x -32 and width 64 gives
		// 640 - 32 + 32 = 640.
		return new Vector2(p.x * Screen.width + t.pixelInset.x + t.pixelInset.width / 2, p.y * Screen.height + t.pixelInset.y + t.pixelInset.height / 2);
	}

	protected static void Tocar(string objeto) { Vector2 c = Centro(objeto); Motor.Tocar(c.x, c.y); }

	protected static bool Muestra(string texto) { return Motor.Pantalla().Any(l => l.Contains(texto)); }

	public virtual void Dispose()
	{
		File.Delete(prefs);
		// Any error the engine logged during the test fails it here, even if every assertion in
		// the test passed.
		Assert.Empty(Motor.errores);
	}
}
