// Stand-ins for code from outside this project that the scripts call: Boo's runtime string
// concatenation, UnityScript's Array, the DirectionalWaypoint and Joystick scripts, and the ad
// service's script of the interstitial scene.
using UnityEngine;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string a, string b) { return a + b; }
		public static string op_Addition(string a, int b) { return a + b; }
	}
}

namespace UnityScript.Lang
{
	public class Array
	{
		readonly int longitud;
		public Array(int longitud) { this.longitud = longitud; }
		public System.Array ToBuiltin(System.Type tipo) { return System.Array.CreateInstance(tipo, longitud); }
	}
}

// A waypoint of a route; the scene links each one to the next.
public class DirectionalWaypoint : MonoBehaviour
{
	public DirectionalWaypoint next;

	public float CalculateDistance(Vector3 posicion) { return Vector3.Distance(transform.position, posicion); }

	public DirectionalWaypoint CalculateTargetPosition(Vector3 posicion, float distancia)
	{
		return CalculateDistance(posicion) < distancia ? next : this;
	}
}

// An on-screen stick: position (each axis -1..1) follows a touch held on its GUITexture's
// rectangle, relative to the rectangle's centre, and is zero when no touch is on it.
public class Joystick : MonoBehaviour
{
	public Vector2 position;

	public void Update()
	{
		Rect r = guiTexture.Rectangulo();
		position = Vector2.zero;
		foreach (Touch t in Input.touches)
			if (t.phase != TouchPhase.Ended && t.phase != TouchPhase.Canceled && r.Contains(t.position))
				position = new Vector2(Mathf.Clamp((t.position.x - r.x - r.width / 2) / (r.width / 2), -1, 1),
					Mathf.Clamp((t.position.y - r.y - r.height / 2) / (r.height / 2), -1, 1));
	}
}

// Stands in for the ad service's script of the interstitial scene (ESCENA_INTERMEDIA_INTERSTICIAL):
// it shows no ad and, at its Start, loads MENU_PRINCIPAL.
public class Intersticial : MonoBehaviour
{
	public void Start() { Application.LoadLevel("MENU_PRINCIPAL"); }
}
