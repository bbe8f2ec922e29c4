/*
 * Types an intro string one character at a time, with an optional click sound per character. It
 * then clears the text and calls MostrarNuevoMensaje on an InformacionGUIPartida, which must sit
 * on the same GameObject. Awake sizes the font and label area and creates the AudioSource that the
 * coroutine started in Start plays through.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GUIProgresivo : MonoBehaviour {
	
	private float Ancho_GUI;
	private float Alto_GUI;
	private float Posicion_X;
	private float Posicion_Y;
	
	public GUISkin MiSkin;
	
	
	private float SizeFontGUI;
	private float SizaOriginalFontGUI;
	private float SizeMaximoFontGUI;
	
	private string TextoSalida;
	
	public AudioClip SoundClip;
	private AudioSource SoundSource;
	
	
	public GUIProgresivo()
	{
	}

	public void Awake () 
	{
		// The screen is read here, as Unity allows no Screen access in a constructor.
		SizeFontGUI=Screen.width/40;
		SizaOriginalFontGUI=SizeFontGUI;
		SizeMaximoFontGUI=SizeFontGUI*2;	
		Ancho_GUI=Screen.width;
		Alto_GUI=Screen.height/2;    
		Posicion_X=Screen.width/2-Ancho_GUI/2;
		Posicion_Y=Screen.height*0.3f;
		
		
		// An AudioSource is added only when a clip is assigned. The coroutine tests SoundClip the
		// same way before playing, so both paths agree.
		if (SoundClip) 
		{
			SoundSource = (AudioSource) gameObject.AddComponent(typeof(AudioSource));
			SoundSource.clip = SoundClip;
			SoundSource.loop = false;
			SoundSource.volume=1;
		}
		
	}
	
	
	public void Start ()
	{
		StartCoroutine(EfectoEscrituraProgresiva("EXAMPLE STUDIO PRESENTA"));
		
	}
	
	public void OnGUI()
	{
		GUI.skin=MiSkin;
		// The cast truncates the stored font size: a 1920-wide screen gives 1920/40 = 48.
		GUI.skin.label.fontSize=(int)SizeFontGUI;
		GUI.Label(new Rect(Posicion_X,Posicion_Y,Ancho_GUI,Alto_GUI),TextoSalida);
	}
	
	
	//*******************Version Letra a Letra
	public IEnumerator EfectoEscrituraProgresiva(string texto)
	{
		// Each character appears after a 0.1 s wait, so the 23-character intro takes about 2.3 s.
		// It then stays 1 s on screen and the screen stays blank 1 s before the next message.
		for (int i=0;i<texto.Length;i++)
		{
			yield return new WaitForSeconds(0.1f);
			TextoSalida=TextoSalida+texto.Substring(i,1);
			if (SoundClip) 
				SoundSource.PlayOneShot(SoundClip);
		}
		
		yield return new WaitForSeconds(1.0f);
		
		TextoSalida=string.Empty;
		
		yield return new WaitForSeconds(1.0f);
		
		//MostrarNuevoMensaje
		((InformacionGUIPartida)GetComponent(typeof(InformacionGUIPartida))).MostrarNuevoMensaje();
		
	}
}
