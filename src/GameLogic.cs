/*
 * Runs the battle's end rules and draws the health line. Awake starts the Musica source and, in
 * Campaign mode, sets the ship and boss targets from VariablesGlobales.Level; Start finds the
 * Player's DamageManager and zeroes the shared kill counters. Every Update until FinalPartida is
 * set starts GestionarFinalPartida, which sets the flag before its four-second wait so later
 * frames start no new ending, then loads the next scene. Results go to PlayerPrefs: the next
 * level's unlock, campaign completion and the Survival best.
 */
using System.Collections;
using Boo.Lang.Runtime;

[System.Serializable]
public class GameLogic : UnityEngine.MonoBehaviour
{
	private float Ancho_GUI_MARCADOR;
	
	private float Alto_GUI_MARCADOR;
	
	private float Posicion_X_MARCADOR;
	
	private float Posicion_Y_MARCADOR;
	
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
		VariablesGlobales.ReproducirMusica = false;
		this.Musica = (UnityEngine.AudioSource)UnityEngine.GameObject.Find("Musica").GetComponent(typeof(UnityEngine.AudioSource));
		this.Musica.Play();
		if (VariablesGlobales.Modo == "Campaign")
		{
			this.EstablecerFinalLevel();
		}
		this.ScriptInformacionGUIPartida = (InformacionGUIPartida)UnityEngine.GameObject.Find("InformacionGUIPartida").GetComponent(typeof(InformacionGUIPartida));
		this.AnchoPantalla = UnityEngine.Screen.width;
		this.Ancho_GUI_MARCADOR = UnityEngine.Screen.width;
		// Screen sizes are ints, so these divisions truncate: a 1280-wide screen gives a label 256
		// high and a font size of 25. The height is taken from the width.
		this.Alto_GUI_MARCADOR = UnityEngine.Screen.width / 5;
		this.Posicion_X_MARCADOR = this.AnchoPantalla * 0.001f;
		this.Posicion_Y_MARCADOR = UnityEngine.Screen.height * 0.001f;
		this.MiSkin.label.fontSize = UnityEngine.Screen.width / 50;
		this.MiSkin.label.normal.textColor = UnityEngine.Color.white;
	}
	
	public virtual  void Start()
	{
		this.Player = UnityEngine.GameObject.FindGameObjectWithTag("Player");
		this.ScriptDamagePlayer = (DamageManager)this.Player.GetComponent(typeof(DamageManager));
		// The counters reset at Start, so each battle counts from zero.
		VariablesGlobales.NavesDestruidas = 0;
		VariablesGlobales.BossDestruidos = 0;
	}
	
	public virtual  void Update()
	{
		if (!this.FinalPartida)
		{
			// A coroutine starts every frame; when no end condition holds, it finishes at once
			// without waiting.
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
				// In Survival the best score is saved only after the four-second message, and then
				// the ranking entry screen loads.
				yield return new UnityEngine.WaitForSeconds(4);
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
				yield return new UnityEngine.WaitForSeconds(4);
				UnityEngine.Application.LoadLevel("MENU_PRINCIPAL");
			}
			// Both targets must be reached; a kill count that passes a target still ends the level.
			if (this.NumeroNavesPasarLevel <= VariablesGlobales.NavesDestruidas && this.NumeroBossPasarLevel <= VariablesGlobales.BossDestruidos)
			{
				this.FinalPartida = true;
				this.Musica.Stop();
				this.ScriptInformacionGUIPartida.MostrarNuevoMensaje("Level Completed");
				yield return new UnityEngine.WaitForSeconds(4);
				// Levels below 50 unlock the next level and return to the level menu. Level 50
				// records the campaign as complete and returns to the level menu too.
				if (VariablesGlobales.Level < 50)
				{
					// Completing level n writes LEVEL_(n+1)_ACTIVADO; for example, level 7 sets
					// LEVEL_8_ACTIVADO.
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
			// Campaign shows the targets left: at level 10 the targets are 300 ships and 1 boss,
			// so after 150 ship kills it reads 151.
			UnityEngine.GUI.Label(new UnityEngine.Rect(this.Posicion_X_MARCADOR, this.Posicion_Y_MARCADOR, this.Ancho_GUI_MARCADOR, this.Alto_GUI_MARCADOR), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Health: ", this.ScriptDamagePlayer.HP), " Enemies Remaining : "), (this.NumeroNavesPasarLevel + this.NumeroBossPasarLevel) - (VariablesGlobales.NavesDestruidas + VariablesGlobales.BossDestruidos)));
		}
		else if (VariablesGlobales.Modo == "Survival")
		{
			// Survival shows the running kill total instead.
			UnityEngine.GUI.Label(new UnityEngine.Rect(this.Posicion_X_MARCADOR, this.Posicion_Y_MARCADOR, this.Ancho_GUI_MARCADOR, this.Alto_GUI_MARCADOR), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Health: ", this.ScriptDamagePlayer.HP), " Enemies : "), VariablesGlobales.NavesDestruidas + VariablesGlobales.BossDestruidos));
		}
	}
	
	public virtual  void EstablecerFinalLevel()
	{
		// The ship target is 100 plus 20 per level: level 1 needs 120, level 10 needs 300 and
		// level 50 needs 1100.
		this.NumeroNavesPasarLevel = (int)((100 * (0.2f * VariablesGlobales.Level)) + 100);
		// The boss target is 1 at levels 10, 20, 30, 40 and 41 to 45, 2 at 46 to 49, 3 at 50, and
		// 0 at every other level.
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
		// Builds the key LEVEL_<level>_ACTIVADO and stores the string true under it.
		string str = RuntimeServices.op_Addition(RuntimeServices.op_Addition("LEVEL_", level), "_ACTIVADO");
		UnityEngine.PlayerPrefs.SetString(str, "true");
	}
	
	public virtual  void GrabarPuntuacionMaximaSurvival()
	{
		// The stored best defaults to 0 and is overwritten only by a strictly higher total, so a
		// run with no kills writes nothing.
		if (UnityEngine.PlayerPrefs.GetInt("PUNTUACION_MAXIMA_SURVIVAL", 0) < (VariablesGlobales.NavesDestruidas + VariablesGlobales.BossDestruidos))
		{
			UnityEngine.PlayerPrefs.SetInt("PUNTUACION_MAXIMA_SURVIVAL", VariablesGlobales.NavesDestruidas + VariablesGlobales.BossDestruidos);
		}
	}
	
	public virtual  void Main()
	{
	}
}
