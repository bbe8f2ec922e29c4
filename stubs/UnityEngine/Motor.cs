// The driver of the engine stand-in. This is NOT part of Unity's API: it is what a host program
// uses to build a scene, run frames with touches and typed characters, and read what was drawn.
// It also holds the state behind the stand-in's Unity classes (scene list, time, input, GUI record).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Motor
	{
		public static int ancho = 1280, alto = 720;
		// Seconds of game time a frame takes at timeScale 1.
		public static float paso = 0.02f;
		public static double tiempo;
		public static int frame;
		public static Touch[] toques = new Touch[0];
		public static string teclas = "";
		public static string archivoPrefs = "playerprefs.txt";
		public static string escenaPedida;
		public static bool salir;
		// Set when the host has no scene for a name a script asked for.
		public static string escenaDesconocida;
		// The host's scene builder: builds the named scene and says whether it knows it.
		public static Func<string, bool> constructor = nombre => false;
		// Told the name of each scene a script asks for, before it is built.
		public static Action<string> alPedirEscena = nombre => { };
		public static readonly List<string> dibujado = new List<string>();
		public static readonly List<string> errores = new List<string>();

		static readonly List<GameObject> objetos = new List<GameObject>();
		static readonly List<Coroutine> corrutinas = new List<Coroutine>();
		static readonly List<KeyValuePair<Object, double>> pendientes = new List<KeyValuePair<Object, double>>();
		static readonly HashSet<Tuple<Collider, Collider>> contactos = new HashSet<Tuple<Collider, Collider>>();
		static readonly Dictionary<string, MethodInfo> metodos = new Dictionary<string, MethodInfo>();
		static bool construyendo;

		public static void Reiniciar(int anchoPantalla = 1280, int altoPantalla = 720, string prefs = null)
		{
			objetos.Clear(); corrutinas.Clear(); pendientes.Clear(); contactos.Clear(); dibujado.Clear(); errores.Clear();
			ancho = anchoPantalla; alto = altoPantalla;
			tiempo = 0; frame = 0; toques = new Touch[0]; teclas = "";
			escenaPedida = null; escenaDesconocida = null; salir = false;
			Time.timeScale = 1; AudioListener.volume = 1; RenderSettings.skybox = null; GUI.skin = null;
			// A fixed seed repeats the same random numbers after every reset, unlike Unity, whose
			// seed differs from run to run.
			Random.generador = new System.Random(1234);
			archivoPrefs = prefs ?? Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "playerprefs.txt";
		}

		internal static void Registrar(GameObject go) { objetos.Add(go); }

		// Keeps an object and its children out of the scene: not found, not run; Instantiate copies it.
		public static GameObject Prefab(GameObject go)
		{
			go.esPrefab = true;
			objetos.Remove(go);
			foreach (Transform h in go.transform.hijos) Prefab(h.gameObject);
			return go;
		}

		public static List<GameObject> Escena()
		{
			return objetos.Where(go => !go.destruido && go.activeInHierarchy).ToList();
		}

		public static List<Collider> Colliders()
		{
			List<Collider> lista = new List<Collider>();
			foreach (GameObject go in Escena()) foreach (Component c in go.componentes) if (c is Collider && !c.destruido) lista.Add((Collider)c);
			return lista;
		}

		public static bool Tocan(Collider a, Collider b)
		{
			return Vector3.Distance(a.transform.position, b.transform.position) < a.radius + b.radius;
		}

		// Builds a scene through the host's builder, then runs Awake on all its active objects.
		public static bool CargarEscena(string nombre)
		{
			construyendo = true;
			bool conocida;
			try { conocida = constructor(nombre); }
			finally { construyendo = false; }
			if (!conocida) { escenaDesconocida = nombre; return false; }
			foreach (GameObject go in Escena()) DespertarRama(go);
			return true;
		}

		internal static void DespertarRama(GameObject go)
		{
			if (construyendo || go.esPrefab || go.destruido || !go.activeInHierarchy) return;
			foreach (Component c in go.componentes.ToList())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && !mb.despierto) { mb.despierto = true; Llamar(mb, "Awake"); }
			}
			foreach (Transform h in go.transform.hijos.ToList()) DespertarRama(h.gameObject);
		}

		// Copies an object with its children and components, as Instantiate does in Unity.
		internal static GameObject Clonar(GameObject original, Vector3? posicion, Quaternion? rotacion)
		{
			Dictionary<Object, Object> mapa = new Dictionary<Object, Object>();
			GameObject raiz = CopiarRama(original, null, mapa);
			raiz.name = original.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> par in mapa)
				if (par.Key is Component && !(par.Key is Transform)) CopiarCampos((Component)par.Key, (Component)par.Value, mapa);
			raiz.transform.position = posicion ?? original.transform.position;
			raiz.transform.rotation = rotacion ?? original.transform.rotation;
			DespertarRama(raiz);
			return raiz;
		}

		static GameObject CopiarRama(GameObject origen, Transform padre, Dictionary<Object, Object> mapa)
		{
			GameObject copia = new GameObject(origen.name);
			copia.tag = origen.tag;
			copia.activo = origen.activo;
			mapa[origen] = copia;
			mapa[origen.transform] = copia.transform;
			if (!(padre is null)) copia.transform.Colgar(padre);
			copia.transform.localPosition = origen.transform.localPosition;
			copia.transform.localRotation = origen.transform.localRotation;
			copia.transform.localScale = origen.transform.localScale;
			foreach (Component c in origen.componentes)
			{
				if (c is Transform) continue;
				Component nuevo = (Component)Activator.CreateInstance(c.GetType(), true);
				nuevo.go = copia;
				copia.componentes.Add(nuevo);
				mapa[c] = nuevo;
			}
			foreach (Transform h in origen.transform.hijos) CopiarRama(h.gameObject, copia.transform, mapa);
			return copia;
		}

		// Scripts keep their public fields, the engine's own components all their state; references
		// into the original point at the copy's own parts.
		static void CopiarCampos(Component origen, Component destino, Dictionary<Object, Object> mapa)
		{
			for (Type t = origen.GetType(); t != typeof(Component); t = t.BaseType)
			{
				if (t == typeof(MonoBehaviour)) continue;
				bool script = typeof(MonoBehaviour).IsAssignableFrom(t);
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					// Private fields marked SerializeField are skipped here, though Unity's
					// Instantiate copies them as well.
					if (script && (!f.IsPublic || f.IsNotSerialized)) continue;
					f.SetValue(destino, Mapear(f.GetValue(origen), mapa));
				}
			}
		}

		static object Mapear(object valor, Dictionary<Object, Object> mapa)
		{
			Object o = valor as Object;
			Object nuevo;
			if (!(o is null) && mapa.TryGetValue(o, out nuevo)) return nuevo;
			Array lista = valor as Array;
			// Only arrays get a fresh copy, so a List field stays shared between original and
			// copy, while Unity gives the copy its own list.
			if (lista == null) return valor;
			Array copia = (Array)lista.Clone();
			for (int i = 0; i < copia.Length; i++) copia.SetValue(Mapear(copia.GetValue(i), mapa), i);
			return copia;
		}

		internal static void PedirDestruccion(Object obj, double cuando)
		{
			pendientes.Add(new KeyValuePair<Object, double>(obj, cuando));
		}

		static void Destruir(Object obj)
		{
			GameObject go = obj as GameObject;
			if (go == null)
			{
				Component c = obj as Component;
				if (!(c is null)) { c.destruido = true; c.go.componentes.Remove(c); }
				return;
			}
			go.transform.Soltar();
			DestruirRama(go);
		}

		static void DestruirRama(GameObject go)
		{
			// No OnDisable or OnDestroy message reaches the destroyed scripts here, unlike Unity,
			// which sends both.
			go.destruido = true;
			objetos.Remove(go);
			foreach (Component c in go.componentes) c.destruido = true;
			foreach (Transform h in go.transform.hijos) DestruirRama(h.gameObject);
		}

		static void Destrucciones()
		{
			foreach (KeyValuePair<Object, double> p in pendientes.ToList())
				if (p.Value <= tiempo + 1e-6) { pendientes.Remove(p); Destruir(p.Key); }
		}

		internal static Coroutine IniciarCorrutina(MonoBehaviour dueno, IEnumerator rutina)
		{
			Coroutine c = new Coroutine { dueno = dueno, rutina = rutina, desdeFrame = frame + 1 };
			Avanzar(c);
			if (!c.terminada) corrutinas.Add(c);
			return c;
		}

		static void Avanzar(Coroutine c)
		{
			try
			{
				if (!c.rutina.MoveNext()) { c.terminada = true; return; }
			}
			catch (Exception e) { Fallo(c.dueno, "coroutine", e); c.terminada = true; return; }
			c.espera = c.rutina.Current;
			WaitForSeconds w = c.espera as WaitForSeconds;
			if (w != null) c.hasta = tiempo + w.segundos;
		}

		static bool Lista(Coroutine c)
		{
			if (c.espera is WaitForSeconds) return tiempo + 1e-4 >= c.hasta;
			WWW w = c.espera as WWW;
			// A pending WWW holds up the frame for up to ten seconds here, while Unity keeps
			// running frames during the download.
			if (w != null) { if (!w.isDone) w.Esperar(10000); return w.isDone; }
			Coroutine otra = c.espera as Coroutine;
			return otra == null || otra.terminada;
		}

		static void Corrutinas()
		{
			foreach (Coroutine c in corrutinas.ToList())
			{
				if (c.terminada || c.dueno.destruido || !c.dueno.gameObject.activeInHierarchy) { c.terminada = true; corrutinas.Remove(c); continue; }
				if (frame < c.desdeFrame || !Lista(c)) continue;
				c.desdeFrame = frame + 1;
				Avanzar(c);
				if (c.terminada) corrutinas.Remove(c);
			}
		}

		static MethodInfo Metodo(Type tipo, string nombre, int parametros)
		{
			string clave = tipo.FullName + ":" + nombre + ":" + parametros;
			MethodInfo m;
			if (!metodos.TryGetValue(clave, out m))
			{
				for (Type t = tipo; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
					m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(x => x.Name == nombre && x.GetParameters().Length == parametros);
				metodos[clave] = m;
			}
			return m;
		}

		static void Llamar(MonoBehaviour mb, string nombre, params object[] argumentos)
		{
			// A message is found only with exactly as many parameters as are passed, so an
			// OnCollisionEnter declared without its Collision parameter is not called here, though
			// Unity calls it.
			MethodInfo m = Metodo(mb.GetType(), nombre, argumentos.Length);
			if (m == null) return;
			try
			{
				IEnumerator rutina = m.Invoke(mb, argumentos) as IEnumerator;
				if (rutina != null) IniciarCorrutina(mb, rutina);
			}
			catch (TargetInvocationException e) { Fallo(mb, nombre, e.InnerException); }
		}

		static void Fallo(MonoBehaviour mb, string donde, Exception e)
		{
			string texto = string.Format("{0}.{1} on {2}: {3}", mb.GetType().Name, donde, mb.gameObject.name, e);
			errores.Add(texto);
			Console.Error.WriteLine(texto);
		}

		// Sends a message to every script on an object, as Unity does for physics events.
		internal static void Enviar(GameObject go, string nombre, object argumento)
		{
			foreach (Component c in go.componentes.ToList())
				if (c is MonoBehaviour && !c.destruido) Llamar((MonoBehaviour)c, nombre, argumento);
		}

		static List<MonoBehaviour> Comportamientos()
		{
			List<MonoBehaviour> lista = new List<MonoBehaviour>();
			foreach (GameObject go in Escena()) foreach (Component c in go.componentes) if (c is MonoBehaviour) lista.Add((MonoBehaviour)c);
			return lista;
		}

		static bool Vivo(MonoBehaviour mb) { return !mb.destruido && mb.enabled && mb.gameObject.activeInHierarchy; }

		static void Fisica()
		{
			foreach (GameObject go in Escena())
			{
				Rigidbody rb = go.rigidbody;
				// Physics steps once per frame by deltaTime, not on Unity's fixed timestep.
				if (!(rb is null)) go.transform.position = go.transform.position + rb.velocity * Time.deltaTime;
			}
			List<Collider> todos = Colliders();
			foreach (Collider a in todos)
			{
				if (a.rigidbody is null) continue;
				foreach (Collider b in todos)
				{
					if (b == a || b.transform.root == a.transform.root) continue;
					Tuple<Collider, Collider> par = Tuple.Create(a, b), inverso = Tuple.Create(b, a);
					if (!Tocan(a, b)) { contactos.Remove(par); contactos.Remove(inverso); continue; }
					if (contactos.Contains(par) || contactos.Contains(inverso)) continue;
					contactos.Add(par);
					// Only OnCollisionEnter is sent; the OnCollisionStay and OnCollisionExit
					// messages that Unity also sends never are.
					Enviar(a.gameObject, "OnCollisionEnter", new Collision(b));
					Enviar(b.gameObject, "OnCollisionEnter", new Collision(a));
				}
			}
		}

		// One frame: physics, Start, Update, coroutines, OnGUI, then destructions and a scene load.
		public static void Frame(Touch[] toquesFrame = null, string teclasFrame = null)
		{
			frame++;
			toques = toquesFrame ?? new Touch[0];
			teclas = teclasFrame ?? "";
			tiempo += paso * Time.timeScale;
			Fisica();
			foreach (MonoBehaviour mb in Comportamientos())
				if (Vivo(mb) && mb.despierto && !mb.iniciado) { mb.iniciado = true; Llamar(mb, "Start"); }
			foreach (MonoBehaviour mb in Comportamientos()) if (Vivo(mb) && mb.iniciado) Llamar(mb, "Update");
			Corrutinas();
			dibujado.Clear();
			// OnGUI runs once per frame here, while Unity calls it for its layout and repaint
			// events and again for each input event.
			foreach (MonoBehaviour mb in Comportamientos()) if (Vivo(mb) && mb.iniciado) Llamar(mb, "OnGUI");
			Destrucciones();
			if (escenaPedida != null)
			{
				string nombre = escenaPedida;
				escenaPedida = null;
				foreach (GameObject go in objetos.ToList()) if (!go.transform.root.gameObject.persiste) DestruirRama(go);
				contactos.Clear();
				alPedirEscena(nombre);
				CargarEscena(nombre);
				Destrucciones();
			}
		}

		public static bool Terminado { get { return salir || escenaDesconocida != null; } }

		static Touch Toque(float x, float y, TouchPhase fase, float dx = 0, float dy = 0)
		{
			return new Touch { position = new Vector2(x, y), deltaPosition = new Vector2(dx, dy), deltaTime = paso, phase = fase };
		}

		public static void Esperar(float segundos)
		{
			int n = Math.Max(1, (int)Math.Round(segundos / paso));
			for (int i = 0; i < n && !Terminado; i++) Frame();
		}

		// A touch that begins at x,y for one frame, then one frame with no touch.
		public static void Tocar(float x, float y)
		{
			Frame(new[] { Toque(x, y, TouchPhase.Began) });
			if (!Terminado) Frame();
		}

		public static void Mantener(float x, float y, float segundos)
		{
			int n = Math.Max(1, (int)Math.Round(segundos / paso));
			Frame(new[] { Toque(x, y, TouchPhase.Began) });
			for (int i = 1; i < n && !Terminado; i++) Frame(new[] { Toque(x, y, TouchPhase.Stationary) });
			if (!Terminado) Frame(new[] { Toque(x, y, TouchPhase.Ended) });
			if (!Terminado) Frame();
		}

		public static void Arrastrar(float x, float y, float dx, float dy)
		{
			const int pasos = 5;
			Frame(new[] { Toque(x, y, TouchPhase.Began) });
			for (int i = 1; i <= pasos && !Terminado; i++)
				Frame(new[] { Toque(x + dx * i / pasos, y + dy * i / pasos, TouchPhase.Moved, dx / pasos, dy / pasos) });
			if (!Terminado) Frame(new[] { Toque(x + dx, y + dy, TouchPhase.Ended) });
			if (!Terminado) Frame();
		}

		public static void Escribir(string texto) { Frame(null, texto); }

		internal static void Dibujar(string linea) { dibujado.Add(linea); }

		// What the last frame showed: GUI drawn, active GUITexts, enabled GUITextures, sounds playing.
		public static List<string> Pantalla()
		{
			List<string> lineas = new List<string>(dibujado);
			foreach (GameObject go in Escena())
				foreach (Component c in go.componentes)
				{
					GUIText texto = c as GUIText;
					GUITexture textura = c as GUITexture;
					AudioSource sonido = c as AudioSource;
					if (texto != null && texto.enabled)
						lineas.Add(string.Format(CultureInfo.InvariantCulture, "text {0} \"{1}\" at {2}", go.name, texto.text, texto.pixelOffset));
					else if (textura != null && textura.enabled)
						lineas.Add(string.Format(CultureInfo.InvariantCulture, "texture {0} at {1} alpha {2:0.##}", go.name, textura.Rectangulo(), textura.color.a));
					else if (sonido != null && sonido.isPlaying)
						lineas.Add(string.Format("sound {0} playing{1}", sonido.clip ? sonido.clip.name : "none", sonido.mute ? " muted" : ""));
				}
			return lineas;
		}

		public static List<string> Objetos()
		{
			return Escena().Select(go => string.Format("{0} [{1}] at {2}", go.name, go.tag, go.transform.position)).ToList();
		}
	}
}
