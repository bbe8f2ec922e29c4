// Stand-in for Unity's engine services that the scripts call: time, screen, touch input, scene
// loading, saved preferences, sound and light as plain state, plain physics and WWW.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get { return (float)Motor.tiempo; } }
		/// <summary>
		/// This is a fixed step per frame, not the measured time of the last frame as in Unity.
		/// </summary>
		public static float deltaTime { get { return Motor.paso * timeScale; } }
		public static float timeScale = 1;
	}

	public static class Screen
	{
		public static int width { get { return Motor.ancho; } }
		public static int height { get { return Motor.alto; } }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public float deltaTime { get; set; }
		public TouchPhase phase { get; set; }
	}

	public static class Input
	{
		public static int touchCount { get { return Motor.toques.Length; } }
		public static Touch[] touches { get { return (Touch[])Motor.toques.Clone(); } }
		public static Touch GetTouch(int indice) { return Motor.toques[indice]; }
	}

	public static class Application
	{
		public static void LoadLevel(string nombre) { Motor.escenaPedida = nombre; }
		public static void Quit() { Motor.salir = true; }
	}

	public static class Debug
	{
		public static void Log(object mensaje) { Console.Error.WriteLine(mensaje); }
	}

	// Kept in a plain text file, one "key<TAB>type<TAB>value" line each, at Motor.archivoPrefs.
	public static class PlayerPrefs
	{
		static Dictionary<string, string> valores;
		static string cargado;

		static Dictionary<string, string> Valores()
		{
			if (valores == null || cargado != Motor.archivoPrefs)
			{
				valores = new Dictionary<string, string>();
				cargado = Motor.archivoPrefs;
				if (File.Exists(cargado))
					foreach (string linea in File.ReadAllLines(cargado))
					{
						string[] partes = linea.Split('\t');
						if (partes.Length == 3) valores[partes[0]] = partes[1] + "\t" + partes[2];
					}
			}
			return valores;
		}

		static string Leer(string clave, string tipo)
		{
			string v;
			if (!Valores().TryGetValue(clave, out v) || !v.StartsWith(tipo + "\t")) return null;
			return v.Substring(tipo.Length + 1);
		}

		static void Grabar(string clave, string tipo, string valor)
		{
			// The file is rewritten on every Set, and line breaks and tabs in a value become
			// spaces, while Unity keeps values as given and writes them out on PlayerPrefs.Save or
			// on quitting.
			Valores()[clave] = tipo + "\t" + valor.Replace('\n', ' ').Replace('\t', ' ');
			List<string> lineas = new List<string>();
			foreach (KeyValuePair<string, string> kv in valores) lineas.Add(kv.Key + "\t" + kv.Value);
			File.WriteAllLines(cargado, lineas);
		}

		public static string GetString(string clave) { return GetString(clave, ""); }
		public static string GetString(string clave, string defecto) { return Leer(clave, "string") ?? defecto; }
		public static void SetString(string clave, string valor) { Grabar(clave, "string", valor); }
		public static int GetInt(string clave) { return GetInt(clave, 0); }
		public static int GetInt(string clave, int defecto) { string v = Leer(clave, "int"); return v == null ? defecto : int.Parse(v, CultureInfo.InvariantCulture); }
		public static void SetInt(string clave, int valor) { Grabar(clave, "int", valor.ToString(CultureInfo.InvariantCulture)); }
		public static float GetFloat(string clave, float defecto) { string v = Leer(clave, "float"); return v == null ? defecto : float.Parse(v, CultureInfo.InvariantCulture); }
		public static void SetFloat(string clave, float valor) { Grabar(clave, "float", valor.ToString("R", CultureInfo.InvariantCulture)); }
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public float volume = 1;
		public bool mute;
		bool sonando;
		// Driver only, not Unity's API: how many one-shot sounds this source has played.
		public int oneShots;

		/// <summary>
		/// This stays true until Stop, even for a clip that does not loop, whereas Unity's turns
		/// false when the clip ends.
		/// </summary>
		public bool isPlaying { get { return sonando; } }
		public void Play() { sonando = true; }
		public void Stop() { sonando = false; }
		public void PlayOneShot(AudioClip sonido) { oneShots++; }
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class Light : Behaviour { }

	public class Material : Object { }

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material;
	}

	public static class RenderSettings
	{
		public static Material skybox;
	}

	public class Texture : Object
	{
		public int width, height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int ancho, int alto) { width = ancho; height = alto; }
	}

	// Plain physics: a Rigidbody moves by its velocity each frame; colliders are spheres.
	public class Rigidbody : Component
	{
		/// <summary>
		/// No gravity or drag acts on this velocity here, while Unity's Rigidbody falls under
		/// gravity by default.
		/// </summary>
		public Vector3 velocity;
	}

	public class Collider : Component
	{
		public float radius = 0.5f;
	}

	public class CharacterController : Collider
	{
		/// <summary>
		/// The move always goes its full length through other colliders and only reports the ones
		/// it then touches, while Unity's controller stops at them.
		/// </summary>
		public void Move(Vector3 movimiento)
		{
			transform.position = transform.position + movimiento;
			foreach (Collider otro in Motor.Colliders())
				if (otro.transform.root != transform.root && Motor.Tocan(this, otro))
					Motor.Enviar(gameObject, "OnControllerColliderHit", new ControllerColliderHit(otro));
		}
	}

	public class Collision
	{
		internal Collision(Collider otro) { collider = otro; }
		public Collider collider { get; private set; }
		public GameObject gameObject { get { return collider.gameObject; } }
	}

	public class ControllerColliderHit
	{
		internal ControllerColliderHit(Collider otro) { collider = otro; }
		public Collider collider { get; private set; }
		public GameObject gameObject { get { return collider.gameObject; } }
	}

	public struct RaycastHit { }

	public class WWWForm
	{
		internal List<KeyValuePair<string, string>> campos = new List<KeyValuePair<string, string>>();
		public void AddField(string campo, string valor) { campos.Add(new KeyValuePair<string, string>(campo, valor)); }
		public void AddField(string campo, int valor) { AddField(campo, valor.ToString(CultureInfo.InvariantCulture)); }
	}

	// A real HTTP POST through HttpClient, whose own proxy setting (http_proxy) decides where it goes.
	public class WWW
	{
		readonly Task<string> tarea;

		public WWW(string url, WWWForm form)
		{
			HttpClient cliente = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
			tarea = Task.Run(async () =>
			{
				HttpResponseMessage respuesta = await cliente.PostAsync(url, new FormUrlEncodedContent(form.campos));
				respuesta.EnsureSuccessStatusCode();
				return await respuesta.Content.ReadAsStringAsync();
			});
		}

		public bool isDone { get { return tarea.IsCompleted; } }
		public string text { get { return tarea.IsCompletedSuccessfully ? tarea.Result : ""; } }
		public string error { get { return tarea.IsFaulted ? tarea.Exception.GetBaseException().Message : null; } }

		internal void Esperar(int milisegundos)
		{
			try { tarea.Wait(milisegundos); } catch (AggregateException) { }
		}
	}
}
