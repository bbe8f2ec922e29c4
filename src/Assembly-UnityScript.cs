using System;
using System.Collections;
using Boo.Lang.Runtime;

[System.Serializable]
public class InformacionGUIPartida : UnityEngine.MonoBehaviour
{
	private float Ancho_GUI;
	
	private float Alto_GUI;
	
	private float Posicion_X;
	
	private float Posicion_Y;
	
	public UnityEngine.GUISkin MiSkin;
	
	private string TextoInformacion;
	
	public UnityEngine.Texture2D ImagenInformacion;
	
	public bool MensajeTexto;
	
	private bool MostrarMensaje;
	
	private bool DisminuirGUI;
	
	private bool AumentarGUI;
	
	private float SizeGUI;
	
	private float SizeOriginalGUI;
	
	private float SizeMaximoGUI;
	
	private UnityEngine.AudioSource EfectoSonoroLevelCompletado;
	
	public InformacionGUIPartida() : 
			base()
	{
		// Only the grow flag starts true, so the animation runs a single grow-then-shrink cycle.
		this.AumentarGUI = true;
	}
	
	public virtual  void Awake()
	{
		this.EfectoSonoroLevelCompletado = ((UnityEngine.AudioSource)((UnityEngine.AudioSource)(((UnityEngine.Component)this).GetComponent(typeof(UnityEngine.AudioSource)))));
		if (this.MensajeTexto)
		{
			this.Ancho_GUI = ((float)(((int)(UnityEngine.Screen.width))));
			this.Alto_GUI = ((float)((UnityEngine.Screen.height / 2)));
			this.Posicion_X = ((float)((UnityEngine.Screen.width / 2) - (this.Ancho_GUI / 2)));
			this.Posicion_Y = ((float)(((float)(((int)(UnityEngine.Screen.height))) * 0.3f)));
			// On a 1200 px wide screen the font starts at 40 and peaks at 80.
			this.SizeGUI = ((float)((UnityEngine.Screen.width / 30)));
			this.SizeOriginalGUI = this.SizeGUI;
			this.SizeMaximoGUI = this.SizeGUI * 2;
		}
		else
		{
			// An image starts at half the screen width and peaks at the full width. OnGUI centres
			// it on Posicion_X/Y.
			this.SizeGUI = ((float)((UnityEngine.Screen.width / 2)));
			this.SizeOriginalGUI = this.SizeGUI;
			this.SizeMaximoGUI = this.SizeGUI * 2;
			this.Posicion_X = ((float)(((float)(((int)(UnityEngine.Screen.width))) * 0.51f)));
			this.Posicion_Y = ((float)(((float)(((int)(UnityEngine.Screen.height))) * 0.6f)));
		}
	}
	
	public virtual  void Update()
	{
		if (this.MostrarMensaje)
		{
			this.ModificarSizeGUI();
		}
	}
	
	public virtual  void OnGUI()
	{
		if (this.MostrarMensaje)
		{
			UnityEngine.GUI.skin = this.MiSkin;
			if (this.MensajeTexto)
			{
				UnityEngine.GUI.skin.label.fontSize = ((int)(this.SizeGUI));
				UnityEngine.GUI.Label(new UnityEngine.Rect(this.Posicion_X, this.Posicion_Y, this.Ancho_GUI, this.Alto_GUI), this.TextoInformacion);
			}
			else
			{
				// The height is the width divided by 1.3, which keeps the image's aspect as it
				// scales.
				UnityEngine.GUI.Label(new UnityEngine.Rect(this.Posicion_X - (this.SizeGUI / 2), this.Posicion_Y - (this.SizeGUI / 2), this.SizeGUI, this.SizeGUI / 1.3f), ((UnityEngine.Texture)(this.ImagenInformacion)));
			}
		}
	}
	
	public virtual  void ModificarSizeGUI()
	{
		// The size grows at 600 px/s up to twice its start, then shrinks at 800 px/s back to the
		// start. After that both flags are false and the size stays put.
		if (this.AumentarGUI)
		{
			this.SizeGUI += ((float)((600 * UnityEngine.Time.deltaTime)));
			if (!(this.SizeGUI < this.SizeMaximoGUI))
			{
				this.DisminuirGUI = true;
				this.AumentarGUI = false;
			}
		}
		if (this.DisminuirGUI)
		{
			this.SizeGUI -= ((float)((800 * UnityEngine.Time.deltaTime)));
			if (!(this.SizeGUI > this.SizeOriginalGUI))
			{
				this.DisminuirGUI = false;
				this.AumentarGUI = false;
				// The sound plays once, when the shrink finishes, rather than when the message
				// appears.
				this.EfectoSonoroLevelCompletado.Play();
			}
		}
	}
	
	public virtual  void MostrarNuevoMensaje(string msg)
	{
		this.TextoInformacion = ((string)(msg));
		this.MostrarMensaje = true;
	}
	
	/// <summary>
	/// This shows the image version. The earlier text is left unchanged.
	/// </summary>
	public virtual  void MostrarNuevoMensaje()
	{
		this.MostrarMensaje = true;
	}
	
	public virtual  void Main()
	{
	}
}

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
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)(this.BotonResume.GetComponent(typeof(UnityEngine.GUITexture))))).enabled = false;
		((UnityEngine.GUITexture)((UnityEngine.GUITexture)(this.BotonMenuPrincipal.GetComponent(typeof(UnityEngine.GUITexture))))).enabled = false;
		this.pausa = false;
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
				// Pause is accepted only while not paused, and Resume or Menu only while paused.
				// This stops a hidden button from acting.
				if (this.ImagenBotonPausa.HitTest(((UnityEngine.Vector3)(UnityEngine.Input.GetTouch(index).position))) && !this.pausa)
				{
					this.BotonPausaPulsado = true;
					ManejadorGUIMenuPausa.JuegoPausado = true;
				}
				else if (this.ImagenBotonResume.HitTest(((UnityEngine.Vector3)(UnityEngine.Input.GetTouch(index).position))) && this.pausa)
				{
					UnityEngine.Color colorResume = this.ImagenBotonResume.color;
					// Half alpha marks the button as pressed until release. On release it goes
					// back to the 0.7 resting alpha.
					colorResume.a = 0.5f;
					this.ImagenBotonResume.color = colorResume;
					this.BotonResumePulsado = true;
				}
				else if (this.ImagenBotonMenuPrincipal.HitTest(((UnityEngine.Vector3)(UnityEngine.Input.GetTouch(index).position))) && this.pausa)
				{
					UnityEngine.Color colorMenu = this.ImagenBotonMenuPrincipal.color;
					colorMenu.a = 0.5f;
					this.ImagenBotonMenuPrincipal.color = colorMenu;
					this.BotonMenuPrincipalPulsado = true;
				}
			}
			++index;
		}
		// Actions fire only once every finger has lifted, so a press acts on release. The else-if
		// chain applies at most one pending action per frame.
		if (UnityEngine.Input.touchCount == 0 && this.BotonPausaPulsado)
		{
			this.BotonPausaPulsado = false;
			this.pausa = true;
			// A timeScale of 0 freezes deltaTime-driven motion and scaled waits. Update still
			// runs, so touches are still read while paused.
			UnityEngine.Time.timeScale = 0;
			UnityEngine.AudioListener.volume = 0;
			((UnityEngine.GUITexture)((UnityEngine.GUITexture)(this.BotonResume.GetComponent(typeof(UnityEngine.GUITexture))))).enabled = true;
			((UnityEngine.GUITexture)((UnityEngine.GUITexture)(this.BotonMenuPrincipal.GetComponent(typeof(UnityEngine.GUITexture))))).enabled = true;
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
			((UnityEngine.GUITexture)((UnityEngine.GUITexture)(this.BotonResume.GetComponent(typeof(UnityEngine.GUITexture))))).enabled = false;
			((UnityEngine.GUITexture)((UnityEngine.GUITexture)(this.BotonMenuPrincipal.GetComponent(typeof(UnityEngine.GUITexture))))).enabled = false;
		}
		else if (UnityEngine.Input.touchCount == 0 && this.BotonMenuPrincipalPulsado)
		{
			this.BotonMenuPrincipalPulsado = false;
			ManejadorGUIMenuPausa.JuegoPausado = false;
			UnityEngine.Color colorMenu = this.ImagenBotonMenuPrincipal.color;
			colorMenu.a = 0.7f;
			this.ImagenBotonMenuPrincipal.color = colorMenu;
			// The flag is raised before the scene loads so the next scene can resume music.
			// GameLogic.Awake clears it again on entry.
			VariablesGlobales.ReproducirMusica = true;
			UnityEngine.Application.LoadLevel("ESCENA_INTERMEDIA_INTERSTICIAL");
		}
	}
	
	public virtual  void SituarBotonesMenuPausa()
	{
		this.ImagenBotonPausa = ((UnityEngine.GUITexture)((UnityEngine.GUITexture)(this.BotonPause.GetComponent(typeof(UnityEngine.GUITexture)))));
		this.ImagenBotonResume = ((UnityEngine.GUITexture)((UnityEngine.GUITexture)(this.BotonResume.GetComponent(typeof(UnityEngine.GUITexture)))));
		this.ImagenBotonMenuPrincipal = ((UnityEngine.GUITexture)((UnityEngine.GUITexture)(this.BotonMenuPrincipal.GetComponent(typeof(UnityEngine.GUITexture)))));
		
		UnityEngine.Color colorPausa = this.ImagenBotonPausa.color;
		colorPausa.a = 0.15f;
		this.ImagenBotonPausa.color = colorPausa;
		UnityEngine.Color colorMenu = this.ImagenBotonMenuPrincipal.color;
		colorMenu.a = 0.7f;
		this.ImagenBotonMenuPrincipal.color = colorMenu;
		UnityEngine.Color colorResume = this.ImagenBotonResume.color;
		colorResume.a = 0.7f;
		this.ImagenBotonResume.color = colorResume;
		
		float margen = UnityEngine.Screen.height / 10;
		
		this.ImagenBotonPausa.transform.position = UnityEngine.Vector3.zero;
		// A zero scale with zero position makes pixelInset give the on-screen rectangle in pixels.
		this.ImagenBotonPausa.transform.localScale = UnityEngine.Vector3.zero;
		UnityEngine.Rect rectPausa = this.ImagenBotonPausa.pixelInset;
		rectPausa.width = UnityEngine.Screen.width / 20;
		rectPausa.height = rectPausa.width;
		// The square pause button sits in the top-right corner and is 1/20 of the screen width
		// wide.
		rectPausa.x = UnityEngine.Screen.width - rectPausa.width;
		rectPausa.y = UnityEngine.Screen.height - rectPausa.width;
		this.ImagenBotonPausa.pixelInset = rectPausa;
		
		this.ImagenBotonResume.transform.position = UnityEngine.Vector3.zero;
		this.ImagenBotonResume.transform.localScale = UnityEngine.Vector3.zero;
		UnityEngine.Rect rectResume = this.ImagenBotonResume.pixelInset;
		rectResume.width = UnityEngine.Screen.width / 2.5f;
		rectResume.height = UnityEngine.Screen.height / 11;
		rectResume.x = (UnityEngine.Screen.width / 2) - (rectResume.width / 2);
		// Resume sits one margen (screen height / 10) below two thirds of the height. Menu sits
		// 2.8 margens below it, so the two do not overlap.
		rectResume.y = (UnityEngine.Screen.height / 1.5f) - margen;
		this.ImagenBotonResume.pixelInset = rectResume;
		
		this.ImagenBotonMenuPrincipal.transform.position = UnityEngine.Vector3.zero;
		this.ImagenBotonMenuPrincipal.transform.localScale = UnityEngine.Vector3.zero;
		UnityEngine.Rect rectMenu = this.ImagenBotonMenuPrincipal.pixelInset;
		rectMenu.width = UnityEngine.Screen.width / 2.5f;
		rectMenu.height = UnityEngine.Screen.height / 11;
		rectMenu.x = (UnityEngine.Screen.width / 2) - (rectMenu.width / 2);
		rectMenu.y = (UnityEngine.Screen.height / 1.5f) - (margen * 2.8f);
		this.ImagenBotonMenuPrincipal.pixelInset = rectMenu;
	}
	
	public virtual  void Main()
	{
	}
}

[System.Serializable]
public class GameLogic : UnityEngine.MonoBehaviour
{
	private float Ancho_GUI_LAP;
	
	private float Alto_GUI_LAP;
	
	private float Posicion_X_LAP;
	
	private float Posicion_Y_LAP;
	
	private float AnchoPantalla;
	
	public UnityEngine.GUISkin MiSkin;
	
	private bool FinalPartida;
	
	public int NumeroNavesPasarLevel;
	
	public int NumeroBossPasarLevel;
	
	private UnityEngine.GameObject Player;
	
	private DamageManager ScriptDamagePlayer;
	
	public InformacionGUIPartida ScriptInformacionGUIPartida;
	
	private UnityEngine.AudioSource Musica;
	
	public GameLogic() : 
			base()
	{
	}
	
	public virtual  void Awake()
	{
		// Music is handed back to this scene's own "Musica" object. An object with that name must
		// exist, as must "InformacionGUIPartida".
		VariablesGlobales.ReproducirMusica = false;
		this.Musica = ((UnityEngine.AudioSource)((UnityEngine.AudioSource)(((UnityEngine.GameObject)UnityEngine.GameObject.Find("Musica")).GetComponent(typeof(UnityEngine.AudioSource)))));
		this.Musica.Play();
		// Targets are computed only in Campaign mode. In Survival they keep their Inspector values
		// and are used only for display.
		if (VariablesGlobales.Modo == "Campaign")
		{
			this.EstablecerFinalLevel();
		}
		this.ScriptInformacionGUIPartida = ((InformacionGUIPartida)((InformacionGUIPartida)(((UnityEngine.GameObject)UnityEngine.GameObject.Find("InformacionGUIPartida")).GetComponent(typeof(InformacionGUIPartida)))));
		this.AnchoPantalla = ((float)(((float)(((int)(UnityEngine.Screen.width))))));
		this.Ancho_GUI_LAP = ((float)(((float)(((int)(UnityEngine.Screen.width))))));
		this.Alto_GUI_LAP = ((float)((UnityEngine.Screen.width / 5)));
		// 0.001 of the screen size puts the label almost at the top-left corner.
		this.Posicion_X_LAP = ((float)(((float)(((int)(this.AnchoPantalla)))) * 0.001f));
		this.Posicion_Y_LAP = ((float)(((float)(((int)(UnityEngine.Screen.height)))) * 0.001f));
		this.MiSkin.label.fontSize = UnityEngine.Screen.width / 50;
		this.MiSkin.label.normal.textColor = UnityEngine.Color.white;
	}
	
	public virtual  void Start()
	{
		this.Player = UnityEngine.GameObject.FindGameObjectWithTag("Player");
		this.ScriptDamagePlayer = ((DamageManager)((DamageManager)(this.Player.GetComponent(typeof(DamageManager)))));
		// Kill counters are shared statics, so they are reset at the start of each round.
		VariablesGlobales.NavesDestruidas = 0;
		VariablesGlobales.BossDestruidos = 0;
	}
	
	public virtual  void Update()
	{
		if (!this.FinalPartida)
		{
			// A new coroutine starts every frame until FinalPartida is set. Each branch sets it
			// before its first yield, so only the coroutine that saw the ending goes on to wait
			// and load the next scene.
			this.StartCoroutine_Auto(this.GestionarFinalPartida());
		}
	}
	
	public virtual  IEnumerator GestionarFinalPartida()
	{
		if (VariablesGlobales.Modo == "Survival")
		{
			if (this.ScriptDamagePlayer.HP <= 0)
			{
				this.FinalPartida = true;
				this.Musica.Stop();
				this.ScriptInformacionGUIPartida.MostrarNuevoMensaje("Game Over");
				// This wait uses scaled time, so a timeScale of 0 set by the pause menu holds the
				// Game Over screen.
				yield return new UnityEngine.WaitForSeconds(((float)(4)));
				// The best score is saved only after the message delay, just before the ranking
				// scene loads.
				this.GrabarPuntuacionMaximaSurvival();
				UnityEngine.Application.LoadLevel("PANTALLA_INTRODUCIR_DATOS_RANKING");
			}
		}
		else if (VariablesGlobales.Modo == "Campaign")
		{
			if (this.ScriptDamagePlayer.HP <= 0)
			{
				this.FinalPartida = true;
				this.Musica.Stop();
				this.ScriptInformacionGUIPartida.MostrarNuevoMensaje("Game Over");
				yield return new UnityEngine.WaitForSeconds(((float)(4)));
				UnityEngine.Application.LoadLevel("MENU_PRINCIPAL");
			}
			// Both targets must be reached; a kill count that passes a target still ends the level.
			if (this.NumeroNavesPasarLevel <= VariablesGlobales.NavesDestruidas && this.NumeroBossPasarLevel <= VariablesGlobales.BossDestruidos)
			{
				this.FinalPartida = true;
				this.Musica.Stop();
				this.ScriptInformacionGUIPartida.MostrarNuevoMensaje("Level Completed");
				yield return new UnityEngine.WaitForSeconds(((float)(4)));
				// Levels below 50 unlock the next level and return to the level menu. Level 50
				// records the campaign as complete and returns to the level menu too.
				if (VariablesGlobales.Level < 50)
				{
					this.DesactivarSiguienteNivel(VariablesGlobales.Level + 1);
					UnityEngine.Application.LoadLevel("MENU_LEVELS");
				}
				else if (VariablesGlobales.Level == 50)
				{
					UnityEngine.PlayerPrefs.SetString("CAMPAIGN_COMPLETADA", "true");
					UnityEngine.Application.LoadLevel("MENU_LEVELS");
				}
			}
		}
	}
	
	public virtual  void OnGUI()
	{
		UnityEngine.GUI.skin = this.MiSkin;
		if (VariablesGlobales.Modo == "Campaign")
		{
			// Remaining enemies are targets minus kills, combining ships and bosses.
			UnityEngine.GUI.Label(new UnityEngine.Rect(this.Posicion_X_LAP, this.Posicion_Y_LAP, this.Ancho_GUI_LAP, this.Alto_GUI_LAP), ((string)(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Health: ", this.ScriptDamagePlayer.HP), " Enemies Remaining : "), (this.NumeroNavesPasarLevel + this.NumeroBossPasarLevel) - (VariablesGlobales.NavesDestruidas + VariablesGlobales.BossDestruidos)))));
		}
		else if (VariablesGlobales.Modo == "Survival")
		{
			UnityEngine.GUI.Label(new UnityEngine.Rect(this.Posicion_X_LAP, this.Posicion_Y_LAP, this.Ancho_GUI_LAP, this.Alto_GUI_LAP), ((string)(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Health: ", this.ScriptDamagePlayer.HP), " Enemies : "), VariablesGlobales.NavesDestruidas + VariablesGlobales.BossDestruidos))));
		}
	}
	
	public virtual  void EstablecerFinalLevel()
	{
		// Ships needed grow by 20 per level on top of 100. For example, level 5 gives 100 * (0.2 *
		// 5) + 100 = 200 ships.
		this.NumeroNavesPasarLevel = ((int)(((100 * (0.2f * VariablesGlobales.Level)) + 100)));
		// Only these levels need bosses. Any level not listed, including one out of range, needs
		// none.
		if (VariablesGlobales.Level == 10 || VariablesGlobales.Level == 20 || VariablesGlobales.Level == 30 || VariablesGlobales.Level == 40 || VariablesGlobales.Level == 41 || VariablesGlobales.Level == 42 || VariablesGlobales.Level == 43 || VariablesGlobales.Level == 44 || VariablesGlobales.Level == 45)
		{
			this.NumeroBossPasarLevel = 1;
		}
		else if (VariablesGlobales.Level == 46 || VariablesGlobales.Level == 47 || VariablesGlobales.Level == 48)
		{
			this.NumeroBossPasarLevel = 2;
		}
		else if (VariablesGlobales.Level == 49)
		{
			this.NumeroBossPasarLevel = 2;
		}
		else if (VariablesGlobales.Level == 50)
		{
			this.NumeroBossPasarLevel = 3;
		}
		else
		{
			this.NumeroBossPasarLevel = 0;
		}
	}
	
	public virtual  void DesactivarSiguienteNivel(int level)
	{
		// The key has the form "LEVEL_<n>_ACTIVADO". For example, level 7 unlocks
		// "LEVEL_8_ACTIVADO".
		string str = ((string)(RuntimeServices.op_Addition(RuntimeServices.op_Addition("LEVEL_", level), "_ACTIVADO")));
		UnityEngine.PlayerPrefs.SetString(str, "true");
	}
	
	public virtual  void GrabarPuntuacionMaximaSurvival()
	{
		// The stored best is overwritten only when it is strictly lower. A missing key reads as 0,
		// so the first positive score is always saved.
		if (UnityEngine.PlayerPrefs.GetInt("PUNTUACION_MAXIMA_SURVIVAL", 0) < (VariablesGlobales.NavesDestruidas + VariablesGlobales.BossDestruidos))
		{
			UnityEngine.PlayerPrefs.SetInt("PUNTUACION_MAXIMA_SURVIVAL", VariablesGlobales.NavesDestruidas + VariablesGlobales.BossDestruidos);
		}
	}
	
	public virtual  void Main()
	{
	}
}

[System.Serializable]
public class Autodestruir : UnityEngine.MonoBehaviour
{
	public float nTime;
	
	public Autodestruir() : 
			base()
	{
		this.nTime = 1;
	}
	
	public virtual  void Start()
	{
		// The object is destroyed nTime seconds after Start, 1 by default.
		UnityEngine.Object.Destroy(((UnityEngine.Object)(((UnityEngine.Component)this).gameObject)), this.nTime);
	}
	
	public virtual  void Main()
	{
	}
}

[System.Serializable]
public class Autorotacion : UnityEngine.MonoBehaviour
{
	public float VelocidadRotacion;
	
	public Autorotacion() : 
			base()
	{
	}
	
	public virtual  void Update()
	{
		((UnityEngine.Component)this).transform.Rotate(UnityEngine.Vector3.right * this.VelocidadRotacion * UnityEngine.Time.deltaTime);
		((UnityEngine.Component)this).transform.Rotate(UnityEngine.Vector3.up * this.VelocidadRotacion * UnityEngine.Time.deltaTime);
		((UnityEngine.Component)this).transform.Rotate(UnityEngine.Vector3.forward * this.VelocidadRotacion * UnityEngine.Time.deltaTime);
	}
	
	public virtual  void Main()
	{
	}
}
