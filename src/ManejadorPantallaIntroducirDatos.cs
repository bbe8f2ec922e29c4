/*
 * Runs the score-entry screen. It lays out three GUITexture buttons, a background, a title and a
 * status text in absolute pixels, and draws the destroyed-enemy count and a name field through
 * OnGUI. Awake finds the loading overlay and the status text by name before SituarBotones uses
 * them. Update records touches that begin on a button and acts only once every finger has lifted.
 * Two buttons show the loading overlay and load another scene; the third starts submit_highscore,
 * which posts the name and score online, and then moves itself out of reach.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ManejadorPantallaIntroducirDatos : MonoBehaviour {
	
	/// <summary>
	/// Holds the text edited in OnGUI. It starts as the prompt and is uploaded exactly as it
	/// stands, so an untouched field sends the prompt text.
	/// </summary>
	private string NombreIntroducidoTextField;
	private float AnchoTextField;
	private float AltoTextField;
	private float PosX;
	private float PosY;
	
	public GUISkin MiSkin;
	
	/// <summary>
	/// Each pressed flag is set when a touch begins on its button and read in Update once no
	/// fingers remain, so the action runs on release rather than on touch-down.
	/// </summary>
	private bool BotonMenuPrincipalPulsado;
	public GameObject BotonMenuPrincipal;
	private GUITexture ImagenBotonMenuPrincipal;
	
	
	
	private bool BotonVerClasificacionOnlinePulsado;
	public GameObject BotonVerClasificacionOnline;
	private GUITexture ImagenBotonVerClasificacionOnline;

	private bool BotonSubirPuntuacionOnlinePulsado;
	public GameObject BotonSubirPuntuacionOnline;
	private GUITexture ImagenBotonSubirPuntuacionOnline;
	
	public GameObject Fondo;
	public GUITexture Titulo;

	
	private GameObject ObjetoTextoLoading;	
	
	private GameObject ObjetoTextoMensajeConectando;	
	private GUIText TextoMensajeConectando;
	
	private int NumeroVueltas;
	private int NumeroVehiculosDestruidos;

	private float Ancho_GUI_MARCADOR;
	private float Alto_GUI_MARCADOR;
	private float Posicion_X_MARCADOR;
	private float Posicion_Y_MARCADOR;

	private float AnchoPantalla;
	
	/// <summary>
	/// Found by object name in Awake; its label is switched on just before each scene change.
	/// </summary>
	private GUILoading ScriptGUILoading;

	
	public ManejadorPantallaIntroducirDatos()
	{
		NombreIntroducidoTextField="Enter name";
	}
	
	public void Awake () 
	{
		// The screen is read here, as Unity allows no Screen access in a constructor.
		AnchoTextField=Screen.width/4;
		AltoTextField=Screen.height/20;
		PosX=Screen.width/2-AnchoTextField/2;
		PosY=Screen.height/2.7f;
		// GameObject.Find returns only active objects. Both lookups must run before SituarBotones,
		// which reads ObjetoTextoMensajeConectando and hides that object at its end.
		ScriptGUILoading=(GUILoading)GameObject.Find("ObjetoGUILoading").GetComponent("GUILoading");
		ObjetoTextoMensajeConectando=GameObject.Find("GUITextoMensajeConectando");

		SituarBotones();


	}
	public void Start () 
	{
		
		// Time scale and listener volume are global and survive a scene load. Resetting them here
		// keeps a pause or mute left by an earlier scene from carrying over.
		Time.timeScale=1;
		AudioListener.volume=1;
		
		
		
		
		AnchoPantalla=Screen.width;
		Ancho_GUI_MARCADOR=Screen.width;
		// The marker height comes from the screen width, not the height. A 1920-wide screen gives
		// a 192-pixel-tall label rect starting a fifth of the way down.
		Alto_GUI_MARCADOR=Screen.width/10;
		Posicion_X_MARCADOR=Screen.width/2-Ancho_GUI_MARCADOR/2;
		Posicion_Y_MARCADOR=Screen.height/5;
	}


	public void Update () 
	{
		
		int i;
		// Only touches in their Began phase are tested. The else-if chain lets one touch press at
		// most one button, checked in the order main menu, online ranking, upload.
		for (i = 0; i < Input.touchCount; ++i)
	 	{
			if (Input.GetTouch(i).phase == TouchPhase.Began)
			{	

				// HitTest takes the touch's screen pixel position. A pressed button drops to 0.5
				// alpha; the release handlers restore 0.7, the resting alpha set in SituarBotones.
				if(ImagenBotonMenuPrincipal.HitTest(Input.GetTouch(i).position))
				{
					float NuevaOpacidad=0.5f;
	            	Color ColorAct = ImagenBotonMenuPrincipal.color;
	            	ColorAct.a=NuevaOpacidad;
	            	ImagenBotonMenuPrincipal.color = ColorAct;
	                BotonMenuPrincipalPulsado=true;		
					
				}
				else if(ImagenBotonVerClasificacionOnline.HitTest(Input.GetTouch(i).position))
				{
					float NuevaOpacidad=0.5f;
	            	Color ColorAct = ImagenBotonVerClasificacionOnline.color;
	            	ColorAct.a=NuevaOpacidad;
	            	ImagenBotonVerClasificacionOnline.color = ColorAct;
	                BotonVerClasificacionOnlinePulsado=true;			
				}
				
				else if(ImagenBotonSubirPuntuacionOnline.HitTest(Input.GetTouch(i).position))
				{
					float NuevaOpacidad=0.5f;
	            	Color ColorAct = ImagenBotonSubirPuntuacionOnline.color;
	            	ColorAct.a=NuevaOpacidad;
	            	ImagenBotonSubirPuntuacionOnline.color = ColorAct;
	                BotonSubirPuntuacionOnlinePulsado=true;			
				}

				
				
			}
		}
		
		
		
	    //***************************ACCION ASOCIADA A LA PULSACION***********************	
		
		if(Input.touchCount == 0 && BotonMenuPrincipalPulsado == true)
		{

						
			// The release branches keep the same priority as the touch tests. The loading label is
			// switched on before Application.LoadLevel replaces this scene.
			ScriptGUILoading.ActivarLoading();
			
            float NuevaOpacidad=0.7f;
            Color ColorAct = ImagenBotonMenuPrincipal.color;
            ColorAct.a=NuevaOpacidad;
            ImagenBotonMenuPrincipal.color = ColorAct;
			
			Application.LoadLevel("ESCENA_INTERMEDIA_INTERSTICIAL");
			
		}
		else if(Input.touchCount == 0 && BotonVerClasificacionOnlinePulsado == true)
		{
						
			ScriptGUILoading.ActivarLoading();
			
            float NuevaOpacidad=0.7f;
            Color ColorAct = ImagenBotonVerClasificacionOnline.color;
            ColorAct.a=NuevaOpacidad;
            ImagenBotonVerClasificacionOnline.color = ColorAct;

			Application.LoadLevel("PANTALLA_LISTADO_SCORES_RANKING");
			
		}
	
		else if(Input.touchCount == 0 && BotonSubirPuntuacionOnlinePulsado == true)
		{
			// Clearing the flag first means this release starts exactly one upload. The coroutine
			// then runs alongside Update until the request finishes.
			BotonSubirPuntuacionOnlinePulsado=false;
				
            float NuevaOpacidad=0.7f;
            Color ColorAct = ImagenBotonSubirPuntuacionOnline.color;
            ColorAct.a=NuevaOpacidad;
            ImagenBotonSubirPuntuacionOnline.color = ColorAct;
					
			// The score sent is the global destroyed-ship count, the same value OnGUI displays.
			StartCoroutine(submit_highscore(NombreIntroducidoTextField, VariablesGlobales.NavesDestruidas));
			
			BotonSubirPuntuacionOnline.SetActive(false);
			// Same reset as in SituarBotones: zero position and scale so pixelInset alone places
			// the texture, with z 1 drawing it above the background.
			ImagenBotonSubirPuntuacionOnline.transform.position= Vector3.zero;
			
			int Altura=1;
			Vector3 PosActual=ImagenBotonSubirPuntuacionOnline.transform.position;
			PosActual.z=Altura;
			ImagenBotonSubirPuntuacionOnline.transform.position= PosActual;
			
			ImagenBotonSubirPuntuacionOnline.transform.localScale= Vector3.zero;
			
			
			
			float NuevoAnchoBoton=Screen.width/2.2f;
			// Rect is a struct, so pixelInset is read into a copy, changed and assigned back.
			// Changing only the copy would leave the texture where it was.
			Rect AreaActivaBoton_ENTEROS=ImagenBotonSubirPuntuacionOnline.guiTexture.pixelInset;
			AreaActivaBoton_ENTEROS.width=NuevoAnchoBoton;
			ImagenBotonSubirPuntuacionOnline.guiTexture.pixelInset=AreaActivaBoton_ENTEROS;
			
			int NuevoAltoBoton=Screen.height/9;
			Rect AreaActivaBoton_ENTEROS2=ImagenBotonSubirPuntuacionOnline.guiTexture.pixelInset;
			AreaActivaBoton_ENTEROS2.height=NuevoAltoBoton;
			ImagenBotonSubirPuntuacionOnline.guiTexture.pixelInset=AreaActivaBoton_ENTEROS2;
			
			// An inset x of 100000 pixels puts the button far past the right edge of real screens,
			// so no touch position falls inside its hit area.
			int NuevaPosX=100000;
			Rect AreaActivaBoton_ENTEROS3=ImagenBotonSubirPuntuacionOnline.guiTexture.pixelInset;
			AreaActivaBoton_ENTEROS3.x=NuevaPosX;
			ImagenBotonSubirPuntuacionOnline.guiTexture.pixelInset=AreaActivaBoton_ENTEROS3;
			
			float NuevaPosY=Screen.height/2.5f;
			Rect AreaActivaBotonJugar_ENTEROS3=ImagenBotonSubirPuntuacionOnline.guiTexture.pixelInset;
			AreaActivaBotonJugar_ENTEROS3.y=NuevaPosY;
			ImagenBotonSubirPuntuacionOnline.guiTexture.pixelInset=AreaActivaBotonJugar_ENTEROS3;
			
		}
				
	
	}
	
	
		
	/// <summary>
	/// Posts the fields action, name and score as a form with WWW and shows the status text while
	/// waiting. Yielding the WWW resumes only when the request has finished. A null error shows the
	/// success text; any error shows the connection error text.
	/// </summary>
	public IEnumerator submit_highscore(string player_name, int numero_enemigos_destruidos)
	{
		WWWForm form = new WWWForm();
		form.AddField("action", "submit_highscore");
		form.AddField("name", player_name);
		form.AddField("score", numero_enemigos_destruidos );
		string url = "http://www.scoreserver.example/Unity3D/DataBaseHighScoreGunnerAlienSpore.php";
		WWW w = new WWW(url, form);
		
		// The status object was hidden at the end of SituarBotones with "CONNECTING...." already
		// set, so that text shows until the reply arrives.
		ObjetoTextoMensajeConectando.SetActive(true);
		
		yield return w;
		
		if(w.error==null)
			TextoMensajeConectando.text="DATA RECEIVED!!!";
		else
			TextoMensajeConectando.text="CONNECTION ERROR!!!";
		
	
	}	
	

	
	
	/// <summary>
	/// Caches the three button GUITextures, gives them 0.7 alpha and lays out buttons, background,
	/// title and status text from the current screen size. Each element gets the same treatment:
	/// its position and scale are zeroed, with z kept as draw order, so legacy GUI places it by
	/// pixelInset alone, measured in pixels from the bottom-left corner.
	/// </summary>
	public void SituarBotones()
	{
		
		ImagenBotonSubirPuntuacionOnline=(GUITexture)BotonSubirPuntuacionOnline.GetComponent(typeof(GUITexture));
		ImagenBotonMenuPrincipal=(GUITexture)BotonMenuPrincipal.GetComponent(typeof(GUITexture));
		ImagenBotonVerClasificacionOnline=(GUITexture)BotonVerClasificacionOnline.GetComponent(typeof(GUITexture));
	
		float NuevaOpacidad=0.7f;
		Color ColorAct = ImagenBotonMenuPrincipal.color;
		ColorAct.a=NuevaOpacidad;
		ImagenBotonMenuPrincipal.color = ColorAct;
		
		float NuevaOpacidad2=0.7f;
		Color ColorAct2 = ImagenBotonVerClasificacionOnline.color;
		ColorAct2.a=NuevaOpacidad2;
		ImagenBotonVerClasificacionOnline.color = ColorAct2;

		float NuevaOpacidad3=0.7f;
		Color ColorAct3 = ImagenBotonSubirPuntuacionOnline.color;
		ColorAct3.a=NuevaOpacidad3;
		ImagenBotonSubirPuntuacionOnline.color = ColorAct3;


		
		//FONDO
		
		GUITexture ImagenFondo=(GUITexture)Fondo.GetComponent(typeof(GUITexture));

		//************ESTABLECEMOS LA ALTURA EN CADA TEXTURA (EL EJE Z POR DEFINICION SIEMPRE DEBE SER 1)PARA MOSTRARLOS ENCIMA DEL OBJETO FONDO*****

		//SITUAMOS LOS 0 para asegurar que posteriormente la POSICION es donde realmente queremos
		ImagenBotonMenuPrincipal.transform.position= Vector3.zero;
		// z sets the draw order of the GUI elements. Buttons and title at 1 draw over the
		// background at 0, and the status text at 2 draws over all of them.
		int Altura=1;
		Vector3 PosActual=ImagenBotonMenuPrincipal.transform.position;
		PosActual.z=Altura;
		ImagenBotonMenuPrincipal.transform.position= PosActual;
		ImagenBotonMenuPrincipal.transform.localScale= Vector3.zero;
		

		//ESTABLECEMOS DIMENSION Y SITUACION PARA CADA BOTON
		float NuevoAnchoBoton=Screen.width/2.2f;
		// On a 1920x1080 screen each button is about 872.7 by 120 pixels (1920/2.2 and 1080/9).
		Rect AreaActivaBoton_ENTEROS=ImagenBotonMenuPrincipal.guiTexture.pixelInset;
		AreaActivaBoton_ENTEROS.width=NuevoAnchoBoton;
		ImagenBotonMenuPrincipal.guiTexture.pixelInset=AreaActivaBoton_ENTEROS;
		
		// Screen.height/9 is integer division: a height of 1080 gives 120, and 1000 gives 111.
		int NuevoAltoBoton=Screen.height/9;
		Rect AreaActivaBoton_ENTEROS2=ImagenBotonMenuPrincipal.guiTexture.pixelInset;
		AreaActivaBoton_ENTEROS2.height=NuevoAltoBoton;
		ImagenBotonMenuPrincipal.guiTexture.pixelInset=AreaActivaBoton_ENTEROS2;
		
		// The main-menu button starts at mid-width (960) and the ranking button at width/25 (76).
		// Both sit about 251 px up (1080/4.3), so the ranking button ends at about 948.7, just
		// left of the menu button.
		int NuevaPosX=Screen.width/2;
		Rect AreaActivaBoton_ENTEROS3=ImagenBotonMenuPrincipal.guiTexture.pixelInset;
		AreaActivaBoton_ENTEROS3.x=NuevaPosX;
		ImagenBotonMenuPrincipal.guiTexture.pixelInset=AreaActivaBoton_ENTEROS3;
		
		float NuevaPosY=Screen.height/4.3f;
		Rect AreaActivaBotonJugar_ENTEROS3=ImagenBotonMenuPrincipal.guiTexture.pixelInset;
		AreaActivaBotonJugar_ENTEROS3.y=NuevaPosY;
		ImagenBotonMenuPrincipal.guiTexture.pixelInset=AreaActivaBotonJugar_ENTEROS3;
		
		
		
		
		//Pasamos al segundo boton (ImagenBotonVerClasificacionOnline)

		//SITUAMOS LOS 0 para asegurar que posteriormente la POSICION es donde realmente queremos
		ImagenBotonVerClasificacionOnline.transform.position= Vector3.zero;
		int Altura2=1;
		Vector3 PosActual2=ImagenBotonVerClasificacionOnline.transform.position;
		PosActual2.z=Altura2;
		ImagenBotonVerClasificacionOnline.transform.position= PosActual2;
		ImagenBotonVerClasificacionOnline.transform.localScale= Vector3.zero;		
		
		float NuevoAnchoBoton2=Screen.width/2.2f;
		Rect AreaActivaBoton_ENTEROS4=ImagenBotonVerClasificacionOnline.guiTexture.pixelInset;
		AreaActivaBoton_ENTEROS4.width=NuevoAnchoBoton2;
		ImagenBotonVerClasificacionOnline.guiTexture.pixelInset=AreaActivaBoton_ENTEROS4;
		
		int NuevoAltoBoton2=Screen.height/9;
		Rect AreaActivaBoton_ENTEROS5=ImagenBotonVerClasificacionOnline.guiTexture.pixelInset;
		AreaActivaBoton_ENTEROS5.height=NuevoAltoBoton2;
		ImagenBotonVerClasificacionOnline.guiTexture.pixelInset=AreaActivaBoton_ENTEROS5;
		
		int NuevaPosX2=Screen.width/25;
		Rect AreaActivaBoton_ENTEROS6=ImagenBotonVerClasificacionOnline.guiTexture.pixelInset;
		AreaActivaBoton_ENTEROS6.x=NuevaPosX2;
		ImagenBotonVerClasificacionOnline.guiTexture.pixelInset=AreaActivaBoton_ENTEROS6;
		
		float NuevaPosY2=Screen.height/4.3f;
		Rect AreaActivaBotonJugar_ENTEROS7=ImagenBotonVerClasificacionOnline.guiTexture.pixelInset;
		AreaActivaBotonJugar_ENTEROS7.y=NuevaPosY2;
		ImagenBotonVerClasificacionOnline.guiTexture.pixelInset=AreaActivaBotonJugar_ENTEROS7;
			
		
		
		//Pasamos al tercer boton (BotonSubirPuntuacionOnline)

		//SITUAMOS LOS 0 para asegurar que posteriormente la POSICION es donde realmente queremos
		ImagenBotonSubirPuntuacionOnline.transform.position= Vector3.zero;
		int Altura3=1;
		Vector3 PosActual3=ImagenBotonSubirPuntuacionOnline.transform.position;
		PosActual3.z=Altura3;
		ImagenBotonSubirPuntuacionOnline.transform.position= PosActual3;
		ImagenBotonSubirPuntuacionOnline.transform.localScale= Vector3.zero;
		
		float NuevoAnchoBoton3=Screen.width/2.2f;
		Rect AreaActivaBoton_ENTEROS8=ImagenBotonSubirPuntuacionOnline.guiTexture.pixelInset;
		AreaActivaBoton_ENTEROS8.width=NuevoAnchoBoton3;
		ImagenBotonSubirPuntuacionOnline.guiTexture.pixelInset=AreaActivaBoton_ENTEROS8;
		
		int NuevoAltoBoton3=Screen.height/9;
		Rect AreaActivaBoton_ENTEROS9=ImagenBotonSubirPuntuacionOnline.guiTexture.pixelInset;
		AreaActivaBoton_ENTEROS9.height=NuevoAltoBoton3;
		ImagenBotonSubirPuntuacionOnline.guiTexture.pixelInset=AreaActivaBoton_ENTEROS9;
		
		
		// This reads back the width stored just above to centre the upload button: 960 - 872.7/2 ≈
		// 523.6. Its y of 1080/2.5 = 432 places it above the other two buttons.
		float NuevaPosX3=(Screen.width/2-ImagenBotonSubirPuntuacionOnline.guiTexture.pixelInset.width/2);
		Rect AreaActivaBoton_ENTEROS10=ImagenBotonSubirPuntuacionOnline.guiTexture.pixelInset;
		AreaActivaBoton_ENTEROS10.x=NuevaPosX3;
		ImagenBotonSubirPuntuacionOnline.guiTexture.pixelInset=AreaActivaBoton_ENTEROS10;
		
		float NuevaPosY3=Screen.height/2.5f;
		Rect AreaActivaBoton_ENTEROS11=ImagenBotonSubirPuntuacionOnline.guiTexture.pixelInset;
		AreaActivaBoton_ENTEROS11.y=NuevaPosY3;
		ImagenBotonSubirPuntuacionOnline.guiTexture.pixelInset=AreaActivaBoton_ENTEROS11;
		
	
		
		
		//******************SITUAMOS, AJUSTAMOS Y REDIMENSIONAMOS EL FONDO
		
		//SITUAMOS LOS 0 para asegurar que posteriormente la POSICION es donde realmente queremos
		ImagenFondo.transform.position= Vector3.zero;
		
		// At z 0 the background draws behind every other element of this screen.
		int Altura4=0;
		Vector3 PosActual4=ImagenFondo.transform.position;
		PosActual4.z=Altura4;
		ImagenFondo.transform.position= PosActual4;
		ImagenFondo.transform.localScale= Vector3.zero;	
		
		int NuevoAnchoFondo=Screen.width;
		Rect AreaActivaFondo_ENTEROS=ImagenFondo.guiTexture.pixelInset;
		AreaActivaFondo_ENTEROS.width=NuevoAnchoFondo;
		ImagenFondo.guiTexture.pixelInset=AreaActivaFondo_ENTEROS;
		// The background spans the full width and is 1080/1.4 ≈ 771.4 px high, starting 1080/5.5 ≈
		// 196.4 px from the bottom.
		float NuevoAltoFondo=Screen.height/1.4f;
		Rect AreaActivaFondo_ENTEROS2=ImagenFondo.guiTexture.pixelInset;
		AreaActivaFondo_ENTEROS2.height=NuevoAltoFondo;
		ImagenFondo.guiTexture.pixelInset=AreaActivaFondo_ENTEROS2;
		
		int NuevaPosXFondo=0;
		Rect AreaActivaFondo_ENTEROS3=ImagenFondo.guiTexture.pixelInset;
		AreaActivaFondo_ENTEROS3.x=NuevaPosXFondo;
		ImagenFondo.guiTexture.pixelInset=AreaActivaFondo_ENTEROS3;
		float NuevaPosYFondo=Screen.height/5.5f;
		Rect AreaActivaFondo_ENTEROS4=ImagenFondo.guiTexture.pixelInset;
		AreaActivaFondo_ENTEROS4.y=NuevaPosYFondo;
		ImagenFondo.guiTexture.pixelInset=AreaActivaFondo_ENTEROS4;
		
		
		
		
		//************TITULO


		//SITUAMOS LOS 0 para asegurar que posteriormente la POSICION es donde realmente queremos
		Titulo.transform.position= Vector3.zero;
		int AlturaT=1;
		Vector3 PosActualT=Titulo.transform.position;
		PosActualT.z=AlturaT;
		Titulo.transform.position= PosActualT;
		Titulo.transform.localScale= Vector3.zero;		
		
		// The title is 1728 px wide on a 1920 screen and is inset 38.4 px from the left (2% of the
		// width).
		float NuevaDimanchox=Screen.width * 0.9f;
		Rect pos=Titulo.guiTexture.pixelInset;
		pos.width=NuevaDimanchox;
		Titulo.guiTexture.pixelInset=pos;
		
		
		//la dimensionY es fija
		int altoNuevoT=(Screen.height)/7;
		Rect pos2=Titulo.guiTexture.pixelInset;
		pos2.height=altoNuevoT;
		Titulo.guiTexture.pixelInset=pos2;
		
	
		float XT=Screen.width * 0.02f;
		Rect pos3=Titulo.guiTexture.pixelInset;
		pos3.x=XT;
		Titulo.guiTexture.pixelInset=pos3;
		
		
		// The y is the screen height minus the title's own height, so its top edge meets the top
		// of the screen: 1080 - 154 = 926, with 1080/7 truncated to 154.
		float YT=(Screen.height-Titulo.guiTexture.pixelInset.height);
		Rect pos4=Titulo.guiTexture.pixelInset;
		pos4.y=YT;
		Titulo.guiTexture.pixelInset=pos4;
		
		
		
		//*****INICIALIZACION TEXTO GUI CONECTANDO
		
	    TextoMensajeConectando=(GUIText)ObjetoTextoMensajeConectando.GetComponent(typeof(GUIText));
	    // Integer division gives the font size, e.g. 1920/40 = 48.
	    TextoMensajeConectando.fontSize=Screen.width/40;		
		
		TextoMensajeConectando.transform.position= Vector3.zero;
		int AlturaTextoGUI=2;
		Vector3 PosActualTexto=TextoMensajeConectando.transform.position;
		PosActualTexto.z=AlturaTextoGUI;
		TextoMensajeConectando.transform.position= PosActualTexto;
		TextoMensajeConectando.transform.localScale= Vector3.zero;
		
		// The pixel offset places the text at about 834.8 by 514.3 on a 1920x1080 screen
		// (width/2.3 and height/2.1).
		float TX=Screen.width/2.3f;
		Vector2 Lp=TextoMensajeConectando.guiText.pixelOffset;
		Lp.x=TX;
		TextoMensajeConectando.guiText.pixelOffset=Lp;
	
		
		float TY=Screen.height/2.1f;
		Vector2 Lp2=TextoMensajeConectando.guiText.pixelOffset;
		Lp2.y=TY;
		TextoMensajeConectando.guiText.pixelOffset=Lp2;
	
		
		TextoMensajeConectando.text="CONNECTING....";
		// The text stays hidden until submit_highscore activates it.
		ObjetoTextoMensajeConectando.SetActive(false);
		
		
	}
	
	
	/// <summary>
	/// OnGUI can run several times per frame and rewrites the shared skin's font sizes each time.
	/// Here GUI rects count y from the top, unlike the pixelInset values above.
	/// </summary>
	public void OnGUI()
	{
		MiSkin.label.fontSize=Screen.width/40;
		MiSkin.textField.fontSize=Screen.width/50;

		GUI.skin=MiSkin;
	
		GUI.Label(new Rect(Posicion_X_MARCADOR,Posicion_Y_MARCADOR,Ancho_GUI_MARCADOR,Alto_GUI_MARCADOR),"Enemys destroyed : "+VariablesGlobales.NavesDestruidas);			
		// TextField returns the edited text, which must be stored back or typing would be lost.
		// Input is capped at 20 characters.
		NombreIntroducidoTextField=GUI.TextField(new Rect(PosX, PosY, AnchoTextField, AltoTextField), NombreIntroducidoTextField, 20); 
	}


}
