/*
 * Draws a "LOADING..." label across the bottom strip of the screen once ActivarLoading raises the
 * flag. The layout is sized from the screen in Awake.
 */
using UnityEngine;

[System.Serializable]
public class GUILoading: MonoBehaviour {
	
	public bool Activar;
	
	private float Ancho_GUI;
	private float Alto_GUI;
	private float Posicion_X;
	private float Posicion_Y;
	
	public GUISkin MiSkin;
	
	public void Awake () 
	{
		Ancho_GUI=Screen.width;
		Alto_GUI=Screen.height/10;
		Posicion_X=Screen.width/2-Ancho_GUI/2;
		// GUI rects count y from the top, so 0.9 of the height puts the label in the last tenth of
		// the screen.
		Posicion_Y=Screen.height*0.9f;
		
	}
	
	public void OnGUI()
	{
		GUI.skin=MiSkin;
		// The font size is set on the shared skin each time OnGUI runs. On a 1920-wide screen the
		// integer division gives 64.
		GUI.skin.label.fontSize=Screen.width/30;
		if(Activar)
			GUI.Label(new Rect(Posicion_X,Posicion_Y,Ancho_GUI,Alto_GUI),"LOADING...");
	}
	
	public virtual void ActivarLoading()
	{
		Activar=true;
		
	}
}
