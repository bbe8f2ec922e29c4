// Stand-in for Unity's immediate GUI and GUI elements. Everything drawn in a frame is recorded in
// order in Motor.dibujado (a layout row as one line) for the host to print.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public class GUIStyleState
	{
		public Color textColor = Color.black;
	}

	public class GUIStyle
	{
		public int fontSize;
		public float fixedWidth, fixedHeight;
		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUISkin : Object
	{
		public GUIStyle label = new GUIStyle();
		public GUIStyle textField = new GUIStyle();
		public GUIStyle horizontalSlider = new GUIStyle();
		public GUIStyle horizontalSliderThumb = new GUIStyle();
	}

	public class GUILayoutOption
	{
		internal float ancho = -1, alto = -1;
	}

	public static class GUI
	{
		static GUISkin actual;
		internal static readonly GUISkin defecto = new GUISkin();

		public static GUISkin skin { get { return actual ?? defecto; } set { actual = value; } }

		public static void Label(Rect posicion, string texto)
		{
			Motor.Dibujar(string.Format(CultureInfo.InvariantCulture, "label \"{0}\" at {1} size {2}", (texto ?? "").Replace("\n", "\\n"), posicion, skin.label.fontSize));
		}

		public static void Label(Rect posicion, Texture imagen)
		{
			Motor.Dibujar(string.Format(CultureInfo.InvariantCulture, "image {0} at {1}", imagen ? imagen.name : "none", posicion));
		}

		// The frame's typed characters are added, a backspace erasing one, then the text is cut
		// to the maximum length.
		public static string TextField(Rect posicion, string texto, int maximo)
		{
			foreach (char c in Motor.teclas)
			{
				if (c == '\b') { if (texto.Length > 0) texto = texto.Substring(0, texto.Length - 1); }
				else texto += c;
			}
			if (texto.Length > maximo) texto = texto.Substring(0, maximo);
			Motor.Dibujar(string.Format(CultureInfo.InvariantCulture, "textfield \"{0}\" at {1}", texto, posicion));
			return texto;
		}
	}

	public static class GUILayout
	{
		static readonly Stack<Rect> areas = new Stack<Rect>();
		static List<string> fila;

		public static GUILayoutOption Width(float ancho) { return new GUILayoutOption { ancho = ancho }; }
		public static GUILayoutOption Height(float alto) { return new GUILayoutOption { alto = alto }; }

		/// <summary>
		/// Space adds nothing here, while Unity leaves that many pixels of space in the layout.
		/// </summary>
		public static void Space(float pixeles) { }

		public static void BeginArea(Rect area) { areas.Push(area); }
		public static void EndArea() { if (areas.Count > 0) areas.Pop(); }

		public static void BeginHorizontal() { fila = new List<string>(); }

		public static void EndHorizontal()
		{
			if (fila != null) Motor.Dibujar("row: " + string.Join(" | ", fila));
			fila = null;
		}

		/// <summary>
		/// The scroll position always comes back unchanged here, while Unity's returns the position
		/// the user has scrolled to.
		/// </summary>
		public static Vector2 BeginScrollView(Vector2 posicion, params GUILayoutOption[] opciones)
		{
			Motor.Dibujar(string.Format(CultureInfo.InvariantCulture, "scroll {0:0.#}", posicion.y));
			return posicion;
		}

		public static void EndScrollView() { }

		static void Celda(string texto)
		{
			if (texto.Length == 0) return;
			if (fila != null) fila.Add(texto); else Motor.Dibujar("label \"" + texto + "\"");
		}

		public static void Label(string texto, params GUILayoutOption[] opciones) { Celda(texto); }
		public static void Label(Texture imagen, params GUILayoutOption[] opciones) { Celda("[" + (imagen ? imagen.name : "none") + "]"); }

		// A touch inside the current area sets the value by its x across the area's width.
		public static float HorizontalSlider(float valor, float minimo, float maximo, params GUILayoutOption[] opciones)
		{
			// Any touch inside the current area moves this slider here, while Unity's slider
			// reacts only to input on its own laid-out control.
			Rect area = areas.Count > 0 ? areas.Peek() : new Rect(0, 0, Screen.width, Screen.height);
			foreach (Touch t in Motor.toques)
			{
				Vector2 p = new Vector2(t.position.x, Screen.height - t.position.y);
				if (t.phase != TouchPhase.Ended && t.phase != TouchPhase.Canceled && area.Contains(p))
					valor = minimo + (maximo - minimo) * Mathf.Clamp((p.x - area.x) / area.width, 0, 1);
			}
			Celda(string.Format(CultureInfo.InvariantCulture, "slider {0:0.###}", valor));
			return valor;
		}
	}

	public class GUIElement : Behaviour
	{
		// Its on-screen rectangle in pixels: position times the screen size plus pixelInset.
		internal virtual Rect Rectangulo() { return new Rect(0, 0, 0, 0); }
		/// <summary>
		/// A GUIText keeps the empty base rectangle, so HitTest never hits one here, while Unity
		/// tests the text's drawn bounds.
		/// </summary>
		public bool HitTest(Vector3 punto) { return Rectangulo().Contains(punto); }
	}

	public class GUITexture : GUIElement
	{
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset;
		public Texture texture;

		internal override Rect Rectangulo()
		{
			Vector3 p = transform.position;
			return new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
		}
	}

	public class GUIText : GUIElement
	{
		public string text = "";
		public int fontSize;
		public Vector2 pixelOffset;
	}
}
