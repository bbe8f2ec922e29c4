// Stand-in for Unity's object model: Object, GameObject, Component, Behaviour, MonoBehaviour,
// Transform and coroutines. The scene list, the lifecycle calls and the frame loop live in the
// driver (Motor.cs), which is not part of Unity's API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string nombre = "";
		internal bool destruido;

		public virtual string name { get { return nombre; } set { nombre = value; } }

		// As in Unity, a destroyed object compares equal to null and tests false.
		public static implicit operator bool(Object o) { return !(o is null) && !o.destruido; }

		public static bool operator ==(Object a, Object b)
		{
			bool nulaA = a is null || a.destruido, nulaB = b is null || b.destruido;
			if (nulaA || nulaB) return nulaA && nulaB;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		/// <summary>
		/// The argument is cast to GameObject, so passing a component throws InvalidCastException
		/// here. Unity clones the component's GameObject and returns the copied component.
		/// </summary>
		public static Object Instantiate(Object original) { return Motor.Clonar((GameObject)original, null, null); }

		public static Object Instantiate(Object original, Vector3 posicion, Quaternion rotacion)
		{
			return Motor.Clonar((GameObject)original, posicion, rotacion);
		}

		public static void Destroy(Object obj) { Destroy(obj, 0); }

		public static void Destroy(Object obj, float t) { Motor.PedirDestruccion(obj, Time.time + t); }

		public static void DontDestroyOnLoad(Object obj)
		{
			GameObject go = obj as GameObject ?? ((Component)obj).gameObject;
			go.transform.root.gameObject.persiste = true;
		}
	}

	public class GameObject : Object
	{
		internal List<Component> componentes = new List<Component>();
		internal bool activo = true, persiste, esPrefab;
		Transform t;
		public string tag = "Untagged";

		public GameObject() : this("New Game Object") { }

		public GameObject(string nombre)
		{
			name = nombre;
			t = new Transform();
			t.go = this;
			componentes.Add(t);
			Motor.Registrar(this);
		}

		public Transform transform { get { return t; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return activo; } }
		public bool activeInHierarchy { get { return activo && (t.parent is null || t.parent.gameObject.activeInHierarchy); } }
		public Renderer renderer { get { return (Renderer)GetComponent(typeof(Renderer)); } }
		public Light light { get { return (Light)GetComponent(typeof(Light)); } }
		public Rigidbody rigidbody { get { return (Rigidbody)GetComponent(typeof(Rigidbody)); } }
		public AudioSource audio { get { return (AudioSource)GetComponent(typeof(AudioSource)); } }
		public GUITexture guiTexture { get { return (GUITexture)GetComponent(typeof(GUITexture)); } }
		public GUIText guiText { get { return (GUIText)GetComponent(typeof(GUIText)); } }

		public void SetActive(bool valor)
		{
			activo = valor;
			if (valor) Motor.DespertarRama(this);
		}

		public Component GetComponent(Type tipo)
		{
			foreach (Component c in componentes) if (tipo.IsInstanceOfType(c) && !c.destruido) return c;
			return null;
		}

		public Component GetComponent(string tipo)
		{
			foreach (Component c in componentes) if (c.GetType().Name == tipo && !c.destruido) return c;
			return null;
		}

		public Component AddComponent(Type tipo)
		{
			Component c = (Component)Activator.CreateInstance(tipo, true);
			c.go = this;
			componentes.Add(c);
			Motor.DespertarRama(this);
			return c;
		}

		public static GameObject Find(string nombre)
		{
			foreach (GameObject go in Motor.Escena()) if (go.name == nombre) return go;
			return null;
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			foreach (GameObject go in Motor.Escena()) if (go.tag == tag) return go;
			return null;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			List<GameObject> lista = new List<GameObject>();
			foreach (GameObject go in Motor.Escena()) if (go.tag == tag) lista.Add(go);
			return lista.ToArray();
		}
	}

	public class Component : Object
	{
		internal GameObject go;
		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go.transform; } }
		public override string name { get { return go.name; } set { go.name = value; } }
		public string tag { get { return go.tag; } set { go.tag = value; } }
		public Renderer renderer { get { return go.renderer; } }
		public Light light { get { return go.light; } }
		public Rigidbody rigidbody { get { return go.rigidbody; } }
		public AudioSource audio { get { return go.audio; } }
		public GUITexture guiTexture { get { return go.guiTexture; } }
		public GUIText guiText { get { return go.guiText; } }
		public Component GetComponent(Type tipo) { return go.GetComponent(tipo); }
		public Component GetComponent(string tipo) { return go.GetComponent(tipo); }
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// Here this is a plain field, and changing it runs no callback. In Unity, enabled is a
		/// property, and toggling it calls OnEnable or OnDisable on a MonoBehaviour.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool despierto, iniciado;

		public Coroutine StartCoroutine(IEnumerator rutina) { return Motor.IniciarCorrutina(this, rutina); }
		public Coroutine StartCoroutine_Auto(IEnumerator rutina) { return StartCoroutine(rutina); }
	}

	public class YieldInstruction { }

	public class Coroutine : YieldInstruction
	{
		internal MonoBehaviour dueno;
		internal IEnumerator rutina;
		internal object espera;
		internal double hasta;
		internal int desdeFrame;
		internal bool terminada;
	}

	public class WaitForSeconds : YieldInstruction
	{
		internal float segundos;
		public WaitForSeconds(float segundos) { this.segundos = segundos; }
	}

	public class Transform : Component
	{
		Vector3 lp;
		Quaternion lr = Quaternion.identity;
		Vector3 ls = Vector3.one;
		Transform padre;
		internal List<Transform> hijos = new List<Transform>();

		public Transform parent
		{
			get { return padre; }
			set
			{
				// Only the world position and rotation are kept across the reparenting, and
				// localScale stays unchanged. Unity also adjusts the local scale so that the world
				// scale stays the same.
				Vector3 p = position;
				Quaternion r = rotation;
				Soltar();
				if (!(value is null)) Colgar(value);
				position = p;
				rotation = r;
			}
		}

		// Driver only: hangs this transform under another keeping its local pose.
		internal void Colgar(Transform nuevo)
		{
			padre = nuevo;
			nuevo.hijos.Add(this);
		}

		internal void Soltar()
		{
			if (!(padre is null)) padre.hijos.Remove(this);
			padre = null;
		}

		public Transform root { get { return padre is null ? this : padre.root; } }
		public Vector3 localPosition { get { return lp; } set { lp = value; } }
		public Quaternion localRotation { get { return lr; } set { lr = value; } }
		public Vector3 localScale { get { return ls; } set { ls = value; } }
		public Vector3 lossyScale { get { return padre is null ? ls : Vector3.Scale(padre.lossyScale, ls); } }

		public Vector3 position
		{
			get { return padre is null ? lp : padre.position + padre.rotation * Vector3.Scale(padre.lossyScale, lp); }
			set
			{
				if (padre is null) { lp = value; return; }
				Vector3 v = Quaternion.Inverse(padre.rotation) * (value - padre.position), s = padre.lossyScale;
				lp = new Vector3(s.x == 0 ? 0 : v.x / s.x, s.y == 0 ? 0 : v.y / s.y, s.z == 0 ? 0 : v.z / s.z);
			}
		}

		public Quaternion rotation
		{
			get { return padre is null ? lr : padre.rotation * lr; }
			set { lr = padre is null ? value : Quaternion.Inverse(padre.rotation) * value; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 localEulerAngles { get { return lr.eulerAngles; } set { lr = Quaternion.Euler(value); } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public Transform Find(string ruta)
		{
			Transform actual = this;
			foreach (string parte in ruta.Split('/'))
			{
				Transform siguiente = null;
				foreach (Transform h in actual.hijos) if (h.name == parte) { siguiente = h; break; }
				if (siguiente is null) return null;
				actual = siguiente;
			}
			return actual;
		}

		public void LookAt(Vector3 objetivo) { rotation = Quaternion.LookRotation(objetivo - position); }
		public void Rotate(Vector3 euler) { lr = lr * Quaternion.Euler(euler); }
		public Vector3 TransformDirection(Vector3 direccion) { return rotation * direccion; }
	}
}
