/*
 * Runs the pause button and the Resume and Main Menu buttons that appear while paused. Awake
 * caches the three GUITextures and lays them out, and Start hides Resume and Main Menu. Update
 * marks a button only on a touch's Began phase and acts once no touches remain, so each action
 * fires on release. Pausing sets Time.timeScale and AudioListener.volume to 0, Resume restores
 * both to 1, and Main Menu loads the intermediate scene. JuegoPausado is a public static flag
 * readable from other classes.
 */
using System;

[System.Serializable]
public class ManejadorGUIMenuPausa : UnityEngine.MonoBehaviour
{
	private bool BotonMenuPrincipalPulsado;
	
	private bool BotonPausaPulsado;
	
	private bool BotonResumePulsado;
	
	public UnityEngine.GameObject BotonMenuPrincipal;
	
	public UnityEngine.GameObject BotonPause;
	
	public UnityEngine.GameObject BotonResume;
	
	private UnityEngine.GUITexture ImagenBotonMenuPrincipal;
	
	private UnityEngine.GUITexture ImagenBotonPausa;
	
	private UnityEngine.GUITexture ImagenBotonResume;
	
	private  bool pausa;
	
	[NonSerialized()]
	public static  bool JuegoPausado;
	
	private UnityEngine.Light Luz_1;
	
	private UnityEngine.Light Luz_2;
	
	private UnityEngine.Light Luz_3;
	
	private UnityEngine.Light Luz_4;
	
	public ManejadorGUIMenuPausa() : 
			base()
	{
	}
	
	static ManejadorGUIMenuPausa()
	{
	}
	
	public virtual  void Awake()
	{
		this.SituarBotonesMenuPausa();
	}
	
	public virtual  void Start()
	{
		((UnityEngine.GUITexture)this.BotonResume.GetComponent(typeof(UnityEngine.GUITexture))).enabled = false;
		((UnityEngine.GUITexture)this.BotonMenuPrincipal.GetComponent(typeof(UnityEngine.GUITexture))).enabled = false;
		this.pausa = false;
		// Start resets the time scale and volume to 1 whatever state a previous scene left.
		UnityEngine.Time.timeScale = 1;
		UnityEngine.AudioListener.volume = 1;
	}
	
	public virtual  void Update()
	{
		int index = 0;
		while (index < UnityEngine.Input.touchCount)
		{
			if (UnityEngine.Input.GetTouch(index).phase == UnityEngine.TouchPhase.Began)
			{
				// The pause button counts only when not paused and the other two only when paused;
				// the else-if order lets the pause button win a touch that lies on it.
				if (this.ImagenBotonPausa.HitTest(UnityEngine.Input.GetTouch(index).position) && !this.pausa)
				{
					this.BotonPausaPulsado = true;
					// JuegoPausado turns true at the touch, while time only stops once every
					// finger lifts.
					ManejadorGUIMenuPausa.JuegoPausado = true;
				}
				else if (this.ImagenBotonResume.HitTest(UnityEngine.Input.GetTouch(index).position) && this.pausa)
				{
					UnityEngine.Color colorResume = this.ImagenBotonResume.color;
					// Half alpha marks the pressed button; release restores 0.7.
					colorResume.a = 0.5f;
					this.ImagenBotonResume.color = colorResume;
					this.BotonResumePulsado = true;
				}
				else if (this.ImagenBotonMenuPrincipal.HitTest(UnityEngine.Input.GetTouch(index).position) && this.pausa)
				{
					UnityEngine.Color colorMenu = this.ImagenBotonMenuPrincipal.color;
					colorMenu.a = 0.5f;
					this.ImagenBotonMenuPrincipal.color = colorMenu;
					this.BotonMenuPrincipalPulsado = true;
				}
			}
			++index;
		}
		// Actions wait for a touchCount of 0, so a second finger held down delays them; only one
		// pending flag acts per frame, pause first.
		if (UnityEngine.Input.touchCount == 0 && this.BotonPausaPulsado)
		{
			this.BotonPausaPulsado = false;
			this.pausa = true;
			UnityEngine.Time.timeScale = 0;
			UnityEngine.AudioListener.volume = 0;
			((UnityEngine.GUITexture)this.BotonResume.GetComponent(typeof(UnityEngine.GUITexture))).enabled = true;
			((UnityEngine.GUITexture)this.BotonMenuPrincipal.GetComponent(typeof(UnityEngine.GUITexture))).enabled = true;
		}
		else if (UnityEngine.Input.touchCount == 0 && this.BotonResumePulsado)
		{
			this.BotonResumePulsado = false;
			ManejadorGUIMenuPausa.JuegoPausado = false;
			UnityEngine.Color colorResume = this.ImagenBotonResume.color;
			colorResume.a = 0.7f;
			this.ImagenBotonResume.color = colorResume;
			this.pausa = false;
			UnityEngine.Time.timeScale = 1;
			UnityEngine.AudioListener.volume = 1;
			((UnityEngine.GUITexture)this.BotonResume.GetComponent(typeof(UnityEngine.GUITexture))).enabled = false;
			((UnityEngine.GUITexture)this.BotonMenuPrincipal.GetComponent(typeof(UnityEngine.GUITexture))).enabled = false;
		}
		else if (UnityEngine.Input.touchCount == 0 && this.BotonMenuPrincipalPulsado)
		{
			this.BotonMenuPrincipalPulsado = false;
			ManejadorGUIMenuPausa.JuegoPausado = false;
			UnityEngine.Color colorMenu = this.ImagenBotonMenuPrincipal.color;
			colorMenu.a = 0.7f;
			this.ImagenBotonMenuPrincipal.color = colorMenu;
			// Main Menu sets ReproducirMusica and then loads the intermission scene.
			VariablesGlobales.ReproducirMusica = true;
			UnityEngine.Application.LoadLevel("ESCENA_INTERMEDIA_INTERSTICIAL");
		}
	}
	
	public virtual  void SituarBotonesMenuPausa()
	{
		this.ImagenBotonPausa = (UnityEngine.GUITexture)this.BotonPause.GetComponent(typeof(UnityEngine.GUITexture));
		this.ImagenBotonResume = (UnityEngine.GUITexture)this.BotonResume.GetComponent(typeof(UnityEngine.GUITexture));
		this.ImagenBotonMenuPrincipal = (UnityEngine.GUITexture)this.BotonMenuPrincipal.GetComponent(typeof(UnityEngine.GUITexture));
		
		UnityEngine.Color colorPausa = this.ImagenBotonPausa.color;
		colorPausa.a = 0.15f;
		this.ImagenBotonPausa.color = colorPausa;
		UnityEngine.Color colorMenu = this.ImagenBotonMenuPrincipal.color;
		colorMenu.a = 0.7f;
		this.ImagenBotonMenuPrincipal.color = colorMenu;
		UnityEngine.Color colorResume = this.ImagenBotonResume.color;
		colorResume.a = 0.7f;
		this.ImagenBotonResume.color = colorResume;
		
		// Integer division: a 720-high screen gives 72.
		float margen = UnityEngine.Screen.height / 10;
		
		// Zero position and scale leave pixelInset alone to place each button in screen pixels.
		this.ImagenBotonPausa.transform.position = UnityEngine.Vector3.zero;
		this.ImagenBotonPausa.transform.localScale = UnityEngine.Vector3.zero;
		UnityEngine.Rect rectPausa = this.ImagenBotonPausa.pixelInset;
		// The pause button is a square width / 20 wide in the top-right corner: on 1280 by 720 it
		// is 64 wide at x 1216, y 656.
		rectPausa.width = UnityEngine.Screen.width / 20;
		rectPausa.height = rectPausa.width;
		rectPausa.x = UnityEngine.Screen.width - rectPausa.width;
		rectPausa.y = UnityEngine.Screen.height - rectPausa.width;
		this.ImagenBotonPausa.pixelInset = rectPausa;
		
		this.ImagenBotonResume.transform.position = UnityEngine.Vector3.zero;
		this.ImagenBotonResume.transform.localScale = UnityEngine.Vector3.zero;
		UnityEngine.Rect rectResume = this.ImagenBotonResume.pixelInset;
		// Resume is width / 2.5 wide and height / 11 high, centred; on 1280 by 720 that is 512 by
		// 65 at x 384, y 480 - 72 = 408.
		rectResume.width = UnityEngine.Screen.width / 2.5f;
		rectResume.height = UnityEngine.Screen.height / 11;
		rectResume.x = (UnityEngine.Screen.width / 2) - (rectResume.width / 2);
		rectResume.y = (UnityEngine.Screen.height / 1.5f) - margen;
		this.ImagenBotonResume.pixelInset = rectResume;
		
		this.ImagenBotonMenuPrincipal.transform.position = UnityEngine.Vector3.zero;
		this.ImagenBotonMenuPrincipal.transform.localScale = UnityEngine.Vector3.zero;
		UnityEngine.Rect rectMenu = this.ImagenBotonMenuPrincipal.pixelInset;
		rectMenu.width = UnityEngine.Screen.width / 2.5f;
		rectMenu.height = UnityEngine.Screen.height / 11;
		rectMenu.x = (UnityEngine.Screen.width / 2) - (rectMenu.width / 2);
		// Main Menu has the same size but sits 2.8 margins below the same baseline: y = 480 -
		// 201.6 = 278.4 on a 720-high screen.
		rectMenu.y = (UnityEngine.Screen.height / 1.5f) - (margen * 2.8f);
		this.ImagenBotonMenuPrincipal.pixelInset = rectMenu;
	}
	
	public virtual  void Main()
	{
	}
}
