/// <summary>
/// Runs a touch-driven weapon selection screen with eight weapons, each shown as a 3D model, three
/// ten-bar stat rows, a name label, and four buttons: main menu, continue, and left and right
/// arrows. Awake finds the scene objects by name, fills the bar arrays and the eight-entry model
/// array, makes only the first model active, and calls SituarMenu to size and place every widget
/// from the current screen resolution. Update marks a button as pressed when a touch begins over
/// it, and acts on it only on a later frame with no touches, so a press means touch down followed
/// by release. The arrows step Contador around the eight slots with wraparound, swap the active
/// model, and then refresh the bars, the continue button's alpha and the label text, in that order.
/// OnGUI draws the two label strings every GUI pass, and continue stores Contador in
/// VariablesGlobales before loading the next scene for the current mode.
/// </summary>
[System.Serializable]
public class ManejadorPantallaMenuWeapons : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Header image. SituarMenu gives it the full screen width and pins it to the top edge.
	/// </summary>
	public UnityEngine.GUITexture Titulo;
	
	/// <summary>
	/// Label images for the Resistance, Damage and Ratio rows. Awake finds them by object name, and
	/// SituarMenu stacks them at 37%, 49% and 61% of screen height.
	/// </summary>
	private UnityEngine.GUITexture ImagenBotonGUI_Resistance;
	
	private UnityEngine.GUITexture ImagenBotonGUI_Damage;
	
	private UnityEngine.GUITexture ImagenBotonGUI_Ratio;
	
	private UnityEngine.GUITexture ImagenBarraResistance_1;
	
	private UnityEngine.GUITexture ImagenBarraResistance_2;
	
	private UnityEngine.GUITexture ImagenBarraResistance_3;
	
	private UnityEngine.GUITexture ImagenBarraResistance_4;
	
	private UnityEngine.GUITexture ImagenBarraResistance_5;
	
	private UnityEngine.GUITexture ImagenBarraResistance_6;
	
	private UnityEngine.GUITexture ImagenBarraResistance_7;
	
	private UnityEngine.GUITexture ImagenBarraResistance_8;
	
	private UnityEngine.GUITexture ImagenBarraResistance_9;
	
	private UnityEngine.GUITexture ImagenBarraResistance_10;
	
	private UnityEngine.GUITexture ImagenBarraDamage_1;
	
	private UnityEngine.GUITexture ImagenBarraDamage_2;
	
	private UnityEngine.GUITexture ImagenBarraDamage_3;
	
	private UnityEngine.GUITexture ImagenBarraDamage_4;
	
	private UnityEngine.GUITexture ImagenBarraDamage_5;
	
	private UnityEngine.GUITexture ImagenBarraDamage_6;
	
	private UnityEngine.GUITexture ImagenBarraDamage_7;
	
	private UnityEngine.GUITexture ImagenBarraDamage_8;
	
	private UnityEngine.GUITexture ImagenBarraDamage_9;
	
	private UnityEngine.GUITexture ImagenBarraDamage_10;
	
	private UnityEngine.GUITexture ImagenBarraRatio_1;
	
	private UnityEngine.GUITexture ImagenBarraRatio_2;
	
	private UnityEngine.GUITexture ImagenBarraRatio_3;
	
	private UnityEngine.GUITexture ImagenBarraRatio_4;
	
	private UnityEngine.GUITexture ImagenBarraRatio_5;
	
	private UnityEngine.GUITexture ImagenBarraRatio_6;
	
	private UnityEngine.GUITexture ImagenBarraRatio_7;
	
	private UnityEngine.GUITexture ImagenBarraRatio_8;
	
	private UnityEngine.GUITexture ImagenBarraRatio_9;
	
	private UnityEngine.GUITexture ImagenBarraRatio_10;
	
	/// <summary>
	/// Ten bars per stat row. Entry i is found as "..._Barra_{i+1}" in Awake and placed at
	/// posicionesBarras[i] by SituarMenu.
	/// </summary>
	private UnityEngine.GUITexture[] ArrayBarrasResistance;
	
	private UnityEngine.GUITexture[] ArrayBarrasDamage;
	
	private UnityEngine.GUITexture[] ArrayBarrasRatio;
	
	/// <summary>
	/// Raised by a touch that begins over continue, but only when the shown weapon is selectable.
	/// It is acted on when touchCount drops to zero.
	/// </summary>
	private bool BotonContinuarPulsado;
	
	/// <summary>
	/// Raised by a touch that begins over the main menu button. It is never cleared, because acting
	/// on it loads another scene.
	/// </summary>
	private bool BotonMainMenuPulsado;
	
	public UnityEngine.GUITexture ImagenBotonContinuar;
	
	public UnityEngine.GUITexture ImagenBotonMainMenu;
	
	/// <summary>
	/// Weapon models found by name in Awake. Modelo_0 to Modelo_3 are the "Simple" objects and
	/// Modelo_4 to Modelo_7 the "Doble" ones, and all eight are copied into ArrayModelosWeapons.
	/// </summary>
	private UnityEngine.GameObject Modelo_0;
	
	private UnityEngine.GameObject Modelo_1;
	
	private UnityEngine.GameObject Modelo_2;
	
	private UnityEngine.GameObject Modelo_3;
	
	private UnityEngine.GameObject Modelo_4;
	
	private UnityEngine.GameObject Modelo_5;
	
	private UnityEngine.GameObject Modelo_6;
	
	private UnityEngine.GameObject Modelo_7;
	
	private UnityEngine.GameObject[] ArrayModelosCars;
	
	/// <summary>
	/// Indexed by Contador. Under the arrow logic in Update exactly one entry is active: the old
	/// one is deactivated before the index moves and the new one is activated after.
	/// </summary>
	private UnityEngine.GameObject[] ArrayModelosWeapons;
	
	public UnityEngine.GUITexture ImagenBotonFlechaIzquierda;
	
	public UnityEngine.GUITexture ImagenBotonFlechaDerecha;
	
	/// <summary>
	/// Set on touch-down over an arrow and cleared on release, so each press moves the selection by
	/// exactly one step.
	/// </summary>
	private bool BotonFlechaIzquierdaPulsado;
	
	private bool BotonFlechaDerechaPulsado;
	
	/// <summary>
	/// Index 0..7 of the weapon shown. It starts at its default of 0, which matches Modelo_0 being
	/// the only model activated in Awake and the bars drawn by SituarMenu.
	/// </summary>
	private int Contador;
	
	private bool CambioGUI;
	
	/// <summary>
	/// Width, height and origin of the label rectangle drawn in OnGUI. They are computed once in
	/// Awake from the screen size and are not recomputed if the resolution changes.
	/// </summary>
	private float Ancho_GUI;
	
	private float Alto_GUI;
	
	private float Posicion_X;
	
	private float Posicion_Y;
	
	/// <summary>
	/// Skin assigned to GUI on every OnGUI pass. Its label style's font size and text colour are
	/// overwritten twice per pass.
	/// </summary>
	public UnityEngine.GUISkin MiSkin;
	
	/// <summary>
	/// Weapon name drawn in white by OnGUI, rewritten by EstablecerInformacionWeapon whenever
	/// Contador changes.
	/// </summary>
	private string InformacionWeapon;
	
	/// <summary>
	/// Second label, drawn smaller and in red. It is empty for an unlocked weapon; for a locked one
	/// it holds a newline followed by the unlock requirement.
	/// </summary>
	private string InformacionAdicionalWeapon;
	
	/// <summary>
	/// Loading overlay component. Its ActivarLoading is called just before every scene load in
	/// Update.
	/// </summary>
	private GUILoading ScriptGUILoading;
	
	/// <summary>
	/// Seeds the label with the same text that EstablecerInformacionWeapon sets for index 0,
	/// because Awake never calls that method and Contador starts at 0.
	/// </summary>
	public ManejadorPantallaMenuWeapons()
	{
		this.InformacionWeapon = "Machine Gun";
		this.InformacionAdicionalWeapon = string.Empty;
	}
	
	/// <summary>
	/// Every lookup here is by exact object name. GameObject.Find returns null when nothing
	/// matches, so the chained GetComponent or SetActive call would throw and stop the setup.
	/// </summary>
	public virtual void Awake()
	{
		// The loading overlay lives on a separate object named "ObjetoGUILoading" and is fetched
		// by component type name.
		this.ScriptGUILoading = (GUILoading)UnityEngine.GameObject.Find("ObjetoGUILoading").GetComponent("GUILoading");
		// Screen.width / 2 is integer division done before the result becomes a float, so a width
		// of 1025 gives 512. The label rectangle is half the screen on each axis.
		this.Ancho_GUI = UnityEngine.Screen.width / 2;
		this.Alto_GUI = UnityEngine.Screen.height / 2;
		// At 1280x720 the label origin works out to (51.2, 144).
		this.Posicion_X = UnityEngine.Screen.width * 0.04f;
		this.Posicion_Y = UnityEngine.Screen.height * 0.2f;
		this.ImagenBotonGUI_Ratio = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("GUI_Ratio").GetComponent(typeof(UnityEngine.GUITexture));
		this.ImagenBotonGUI_Damage = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("GUI_Damage").GetComponent(typeof(UnityEngine.GUITexture));
		this.ImagenBotonGUI_Resistance = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("GUI_Resistance").GetComponent(typeof(UnityEngine.GUITexture));
		// Builds a length-10 UnityScript array and converts it to a built-in GUITexture[] whose
		// ten slots start null and are filled by the lookups below.
		this.ArrayBarrasResistance = (UnityEngine.GUITexture[])new UnityScript.Lang.Array(10).ToBuiltin(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasDamage = (UnityEngine.GUITexture[])new UnityScript.Lang.Array(10).ToBuiltin(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasRatio = (UnityEngine.GUITexture[])new UnityScript.Lang.Array(10).ToBuiltin(typeof(UnityEngine.GUITexture));
		// Object names are 1-based while the array indices are 0-based: "Resistance_Barra_1" goes
		// to index 0.
		this.ArrayBarrasResistance[0] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Resistance_Barra_1").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasResistance[1] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Resistance_Barra_2").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasResistance[2] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Resistance_Barra_3").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasResistance[3] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Resistance_Barra_4").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasResistance[4] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Resistance_Barra_5").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasResistance[5] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Resistance_Barra_6").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasResistance[6] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Resistance_Barra_7").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasResistance[7] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Resistance_Barra_8").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasResistance[8] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Resistance_Barra_9").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasResistance[9] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Resistance_Barra_10").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasDamage[0] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Damage_Barra_1").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasDamage[1] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Damage_Barra_2").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasDamage[2] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Damage_Barra_3").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasDamage[3] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Damage_Barra_4").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasDamage[4] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Damage_Barra_5").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasDamage[5] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Damage_Barra_6").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasDamage[6] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Damage_Barra_7").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasDamage[7] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Damage_Barra_8").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasDamage[8] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Damage_Barra_9").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasDamage[9] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Damage_Barra_10").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasRatio[0] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Ratio_Barra_1").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasRatio[1] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Ratio_Barra_2").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasRatio[2] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Ratio_Barra_3").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasRatio[3] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Ratio_Barra_4").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasRatio[4] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Ratio_Barra_5").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasRatio[5] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Ratio_Barra_6").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasRatio[6] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Ratio_Barra_7").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasRatio[7] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Ratio_Barra_8").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasRatio[8] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Ratio_Barra_9").GetComponent(typeof(UnityEngine.GUITexture));
		this.ArrayBarrasRatio[9] = (UnityEngine.GUITexture)UnityEngine.GameObject.Find("Ratio_Barra_10").GetComponent(typeof(UnityEngine.GUITexture));
		// Index mapping: "Weapon_k_Simple" goes to slot k and "Weapon_k_Doble" to slot k + 4, for
		// k from 0 to 3. This is the slot order that Contador, MostrarBarritas and
		// EstablecerInformacionWeapon all assume.
		this.Modelo_0 = UnityEngine.GameObject.Find("Weapon_0_Simple");
		this.Modelo_1 = UnityEngine.GameObject.Find("Weapon_1_Simple");
		this.Modelo_2 = UnityEngine.GameObject.Find("Weapon_2_Simple");
		this.Modelo_3 = UnityEngine.GameObject.Find("Weapon_3_Simple");
		this.Modelo_4 = UnityEngine.GameObject.Find("Weapon_0_Doble");
		this.Modelo_5 = UnityEngine.GameObject.Find("Weapon_1_Doble");
		this.Modelo_6 = UnityEngine.GameObject.Find("Weapon_2_Doble");
		this.Modelo_7 = UnityEngine.GameObject.Find("Weapon_3_Doble");
		// Only the first model stays visible, matching Contador's starting value of 0.
		this.Modelo_0.SetActive(true);
		this.Modelo_1.SetActive(false);
		this.Modelo_2.SetActive(false);
		this.Modelo_3.SetActive(false);
		this.Modelo_4.SetActive(false);
		this.Modelo_5.SetActive(false);
		this.Modelo_6.SetActive(false);
		this.Modelo_7.SetActive(false);
		// All eight models must be in this array before Update runs, because the arrow handlers
		// index it directly with Contador.
		this.ArrayModelosWeapons = new UnityEngine.GameObject[8];
		this.ArrayModelosWeapons[0] = this.Modelo_0;
		this.ArrayModelosWeapons[1] = this.Modelo_1;
		this.ArrayModelosWeapons[2] = this.Modelo_2;
		this.ArrayModelosWeapons[3] = this.Modelo_3;
		this.ArrayModelosWeapons[4] = this.Modelo_4;
		this.ArrayModelosWeapons[5] = this.Modelo_5;
		this.ArrayModelosWeapons[6] = this.Modelo_6;
		this.ArrayModelosWeapons[7] = this.Modelo_7;
		// Must come after the arrays are filled, because SituarMenu loops over all three bar
		// arrays and calls MostrarBarritas.
		this.SituarMenu();
	}
	
	/// <summary>
	/// Works in two phases each frame. First, touches that began this frame are hit-tested and only
	/// dim a button and raise its flag. Then, on a frame with no touches at all, the first raised
	/// flag in the chain is acted on.
	/// </summary>
	public virtual void Update()
	{
		int indiceToque = default(int);
		UnityEngine.Color colorBoton = default(UnityEngine.Color);
		// Each touch in its Began phase is tested against main menu, continue, left arrow and
		// right arrow in that order, and only the first hit counts for that touch. Dimming to
		// alpha 0.5 is the pressed look; SituarMenu's resting values of 0.7 and 0.6 are restored
		// on release.
		if (UnityEngine.Input.touchCount > 0) for (indiceToque = 0; indiceToque < UnityEngine.Input.touchCount; indiceToque++) if (UnityEngine.Input.GetTouch(indiceToque).phase == UnityEngine.TouchPhase.Began) if (this.ImagenBotonMainMenu.HitTest(UnityEngine.Input.GetTouch(indiceToque).position)) {
				colorBoton = this.ImagenBotonMainMenu.color;
				colorBoton.a = 0.5f;
				this.ImagenBotonMainMenu.color = colorBoton;
				this.BotonMainMenuPulsado = true;
			}
			else if (this.ImagenBotonContinuar.HitTest(UnityEngine.Input.GetTouch(indiceToque).position)) {
				// Weapon 0 needs no PlayerPrefs check. Slots 1 to 7 require the key
				// "Weapon_N_Activado" to equal "true", and a missing key defaults to "false".
				// Touching continue on a locked weapon does nothing: no dimming and no flag.
				if (this.Contador == 0) {
					colorBoton = this.ImagenBotonContinuar.color;
					colorBoton.a = 0.5f;
					this.ImagenBotonContinuar.color = colorBoton;
					this.BotonContinuarPulsado = true;
				}
				else if (this.Contador == 1 && UnityEngine.PlayerPrefs.GetString("Weapon_1_Activado", "false") == "true") {
					colorBoton = this.ImagenBotonContinuar.color;
					colorBoton.a = 0.5f;
					this.ImagenBotonContinuar.color = colorBoton;
					this.BotonContinuarPulsado = true;
				}
				else if (this.Contador == 2 && UnityEngine.PlayerPrefs.GetString("Weapon_2_Activado", "false") == "true") {
					colorBoton = this.ImagenBotonContinuar.color;
					colorBoton.a = 0.5f;
					this.ImagenBotonContinuar.color = colorBoton;
					this.BotonContinuarPulsado = true;
				}
				else if (this.Contador == 3 && UnityEngine.PlayerPrefs.GetString("Weapon_3_Activado", "false") == "true") {
					colorBoton = this.ImagenBotonContinuar.color;
					colorBoton.a = 0.5f;
					this.ImagenBotonContinuar.color = colorBoton;
					this.BotonContinuarPulsado = true;
				}
				else if (this.Contador == 4 && UnityEngine.PlayerPrefs.GetString("Weapon_4_Activado", "false") == "true") {
					colorBoton = this.ImagenBotonContinuar.color;
					colorBoton.a = 0.5f;
					this.ImagenBotonContinuar.color = colorBoton;
					this.BotonContinuarPulsado = true;
				}
				else if (this.Contador == 5 && UnityEngine.PlayerPrefs.GetString("Weapon_5_Activado", "false") == "true") {
					colorBoton = this.ImagenBotonContinuar.color;
					colorBoton.a = 0.5f;
					this.ImagenBotonContinuar.color = colorBoton;
					this.BotonContinuarPulsado = true;
				}
				else if (this.Contador == 6 && UnityEngine.PlayerPrefs.GetString("Weapon_6_Activado", "false") == "true") {
					colorBoton = this.ImagenBotonContinuar.color;
					colorBoton.a = 0.5f;
					this.ImagenBotonContinuar.color = colorBoton;
					this.BotonContinuarPulsado = true;
				}
				else if (this.Contador == 7 && UnityEngine.PlayerPrefs.GetString("Weapon_7_Activado", "false") == "true") {
					colorBoton = this.ImagenBotonContinuar.color;
					colorBoton.a = 0.5f;
					this.ImagenBotonContinuar.color = colorBoton;
					this.BotonContinuarPulsado = true;
				}
			}
			else if (this.ImagenBotonFlechaIzquierda.HitTest(UnityEngine.Input.GetTouch(indiceToque).position)) {
				this.BotonFlechaIzquierdaPulsado = true;
				colorBoton = this.ImagenBotonFlechaIzquierda.color;
				colorBoton.a = 0.5f;
				this.ImagenBotonFlechaIzquierda.color = colorBoton;
			}
			else if (this.ImagenBotonFlechaDerecha.HitTest(UnityEngine.Input.GetTouch(indiceToque).position)) {
				this.BotonFlechaDerechaPulsado = true;
				colorBoton = this.ImagenBotonFlechaDerecha.color;
				colorBoton.a = 0.5f;
				this.ImagenBotonFlechaDerecha.color = colorBoton;
			}
		// The release phase runs only when no finger is down. Because this is an else-if chain,
		// one flag is handled per frame, with main menu first, then continue, then left, then
		// right.
		if (UnityEngine.Input.touchCount == 0 && this.BotonMainMenuPulsado) {
			this.ScriptGUILoading.ActivarLoading();
			UnityEngine.Application.LoadLevel("ESCENA_INTERMEDIA_INTERSTICIAL");
		}
		else if (UnityEngine.Input.touchCount == 0 && this.BotonContinuarPulsado) {
			// Continue's alpha goes back to its resting 0.7 before the load begins.
			colorBoton = this.ImagenBotonContinuar.color;
			colorBoton.a = 0.7f;
			this.ImagenBotonContinuar.color = colorBoton;
			this.ScriptGUILoading.ActivarLoading();
			// The chosen index is published globally before the scene change so the next scene can
			// read it.
			VariablesGlobales.ArmaSeleccionada = this.Contador;
			// The next scene depends on VariablesGlobales.Modo. If Modo equals neither string,
			// nothing loads and the flag stays raised, so this branch runs again on every frame
			// with no touches.
			if (VariablesGlobales.Modo == "Campaign") UnityEngine.Application.LoadLevel("MENU_LEVELS");
			else if (VariablesGlobales.Modo == "Survival") UnityEngine.Application.LoadLevel("CAMPAIGN_ESCENA");
		}
		else if (UnityEngine.Input.touchCount == 0 && this.BotonFlechaIzquierdaPulsado) {
			// The flag is cleared at once so a single press moves the selection only one slot.
			this.BotonFlechaIzquierdaPulsado = false;
			colorBoton = this.ImagenBotonFlechaIzquierda.color;
			colorBoton.a = 0.6f;
			this.ImagenBotonFlechaIzquierda.color = colorBoton;
			// Left from slot 0 wraps to slot 7. Every step follows the same order: deactivate the
			// current model, change Contador, recolour the bars, activate the new model, set
			// continue's alpha, then update the text.
			if (this.Contador == 0) {
				this.ArrayModelosWeapons[this.Contador].SetActive(false);
				this.Contador = 7;
				this.MostrarBarritas(this.Contador);
				this.ArrayModelosWeapons[this.Contador].SetActive(true);
				this.ComprobarEstadoBotonContinuar();
				this.EstablecerInformacionWeapon();
			}
			else {
				this.ArrayModelosWeapons[this.Contador].SetActive(false);
				this.Contador--;
				this.MostrarBarritas(this.Contador);
				this.ArrayModelosWeapons[this.Contador].SetActive(true);
				this.ComprobarEstadoBotonContinuar();
				this.EstablecerInformacionWeapon();
			}
		}
		else if (UnityEngine.Input.touchCount == 0 && this.BotonFlechaDerechaPulsado) {
			this.BotonFlechaDerechaPulsado = false;
			colorBoton = this.ImagenBotonFlechaDerecha.color;
			colorBoton.a = 0.6f;
			this.ImagenBotonFlechaDerecha.color = colorBoton;
			// Right from slot 7 wraps to slot 0. For example, slot 3 goes to 4, showing
			// "Weapon_0_Doble" and the Damage bars for index 4.
			if (this.Contador == 7) {
				this.ArrayModelosWeapons[this.Contador].SetActive(false);
				this.Contador = 0;
				this.MostrarBarritas(this.Contador);
				this.ArrayModelosWeapons[this.Contador].SetActive(true);
				this.ComprobarEstadoBotonContinuar();
				this.EstablecerInformacionWeapon();
			}
			else {
				this.ArrayModelosWeapons[this.Contador].SetActive(false);
				this.Contador++;
				this.MostrarBarritas(this.Contador);
				this.ArrayModelosWeapons[this.Contador].SetActive(true);
				this.ComprobarEstadoBotonContinuar();
				this.EstablecerInformacionWeapon();
			}
		}
	}
	
	/// <summary>
	/// Recolours the upper part of each stat row for weapon NumeroWeapon, with white for a filled
	/// bar and black for an empty one. Only Resistance 5–9, Damage 3–9 and Ratio 5–9 are written;
	/// lower indices keep the colour they have in the scene. An index outside 0–7 changes nothing.
	/// </summary>
	public virtual void MostrarBarritas(int NumeroWeapon)
	{
		// Weapon 0: Resistance has white at 5 only, Damage 3–9 are all black, and Ratio is white
		// at 5–8. Across slots 1 to 7, Damage gains one white bar per slot, from bar 3 alone at
		// slot 1 to bars 3–9 at slot 7.
		if (NumeroWeapon == 0) {
			this.ArrayBarrasResistance[5].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[6].color = UnityEngine.Color.black;
			this.ArrayBarrasResistance[7].color = UnityEngine.Color.black;
			this.ArrayBarrasResistance[8].color = UnityEngine.Color.black;
			this.ArrayBarrasResistance[9].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[3].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[4].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[5].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[6].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[7].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[8].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[9].color = UnityEngine.Color.black;
			this.ArrayBarrasRatio[5].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[6].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[7].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[8].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[9].color = UnityEngine.Color.black;
		}
		else if (NumeroWeapon == 1) {
			this.ArrayBarrasResistance[5].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[6].color = UnityEngine.Color.black;
			this.ArrayBarrasResistance[7].color = UnityEngine.Color.black;
			this.ArrayBarrasResistance[8].color = UnityEngine.Color.black;
			this.ArrayBarrasResistance[9].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[3].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[4].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[5].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[6].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[7].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[8].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[9].color = UnityEngine.Color.black;
			this.ArrayBarrasRatio[5].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[6].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[7].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[8].color = UnityEngine.Color.black;
			this.ArrayBarrasRatio[9].color = UnityEngine.Color.black;
		}
		else if (NumeroWeapon == 2) {
			this.ArrayBarrasResistance[5].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[6].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[7].color = UnityEngine.Color.black;
			this.ArrayBarrasResistance[8].color = UnityEngine.Color.black;
			this.ArrayBarrasResistance[9].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[3].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[4].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[5].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[6].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[7].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[8].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[9].color = UnityEngine.Color.black;
			this.ArrayBarrasRatio[5].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[6].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[7].color = UnityEngine.Color.black;
			this.ArrayBarrasRatio[8].color = UnityEngine.Color.black;
			this.ArrayBarrasRatio[9].color = UnityEngine.Color.black;
		}
		else if (NumeroWeapon == 3) {
			this.ArrayBarrasResistance[5].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[6].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[7].color = UnityEngine.Color.black;
			this.ArrayBarrasResistance[8].color = UnityEngine.Color.black;
			this.ArrayBarrasResistance[9].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[3].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[4].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[5].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[6].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[7].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[8].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[9].color = UnityEngine.Color.black;
			this.ArrayBarrasRatio[5].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[6].color = UnityEngine.Color.black;
			this.ArrayBarrasRatio[7].color = UnityEngine.Color.black;
			this.ArrayBarrasRatio[8].color = UnityEngine.Color.black;
			this.ArrayBarrasRatio[9].color = UnityEngine.Color.black;
		}
		else if (NumeroWeapon == 4) {
			this.ArrayBarrasResistance[5].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[6].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[7].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[8].color = UnityEngine.Color.black;
			this.ArrayBarrasResistance[9].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[3].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[4].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[5].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[6].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[7].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[8].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[9].color = UnityEngine.Color.black;
			this.ArrayBarrasRatio[5].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[6].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[7].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[8].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[9].color = UnityEngine.Color.black;
		}
		else if (NumeroWeapon == 5) {
			this.ArrayBarrasResistance[5].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[6].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[7].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[8].color = UnityEngine.Color.black;
			this.ArrayBarrasResistance[9].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[3].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[4].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[5].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[6].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[7].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[8].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[9].color = UnityEngine.Color.black;
			this.ArrayBarrasRatio[5].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[6].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[7].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[8].color = UnityEngine.Color.black;
			this.ArrayBarrasRatio[9].color = UnityEngine.Color.black;
		}
		else if (NumeroWeapon == 6) {
			this.ArrayBarrasResistance[5].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[6].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[7].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[8].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[9].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[3].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[4].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[5].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[6].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[7].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[8].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[9].color = UnityEngine.Color.black;
			this.ArrayBarrasRatio[5].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[6].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[7].color = UnityEngine.Color.black;
			this.ArrayBarrasRatio[8].color = UnityEngine.Color.black;
			this.ArrayBarrasRatio[9].color = UnityEngine.Color.black;
		}
		else if (NumeroWeapon == 7) {
			this.ArrayBarrasResistance[5].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[6].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[7].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[8].color = UnityEngine.Color.white;
			this.ArrayBarrasResistance[9].color = UnityEngine.Color.black;
			this.ArrayBarrasDamage[3].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[4].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[5].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[6].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[7].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[8].color = UnityEngine.Color.white;
			this.ArrayBarrasDamage[9].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[5].color = UnityEngine.Color.white;
			this.ArrayBarrasRatio[6].color = UnityEngine.Color.black;
			this.ArrayBarrasRatio[7].color = UnityEngine.Color.black;
			this.ArrayBarrasRatio[8].color = UnityEngine.Color.black;
			this.ArrayBarrasRatio[9].color = UnityEngine.Color.black;
		}
	}
	
	/// <summary>
	/// Places and sizes every widget in screen pixels from the current Screen size. It is called
	/// once from Awake, so a later change of resolution is not picked up.
	/// </summary>
	public virtual void SituarMenu()
	{
		// Integer division: at 1280x720 each bar is 21 pixels wide and 28 high.
		int anchoBarra = UnityEngine.Screen.width / 60;
		int altoBarra = UnityEngine.Screen.height / 25;
		// Ten bar x positions spaced 2% of the width apart, from 5% to 23%. At width 1280 they run
		// 64, 89.6, 115.2 and on up to 294.4, and all three rows share them.
		float[] posicionesBarras = new float[10];
		posicionesBarras[0] = UnityEngine.Screen.width * 0.05f;
		posicionesBarras[1] = UnityEngine.Screen.width * 0.07f;
		posicionesBarras[2] = UnityEngine.Screen.width * 0.09f;
		posicionesBarras[3] = UnityEngine.Screen.width * 0.11f;
		posicionesBarras[4] = UnityEngine.Screen.width * 0.13f;
		posicionesBarras[5] = UnityEngine.Screen.width * 0.15f;
		posicionesBarras[6] = UnityEngine.Screen.width * 0.17f;
		posicionesBarras[7] = UnityEngine.Screen.width * 0.19f;
		posicionesBarras[8] = UnityEngine.Screen.width * 0.21f;
		posicionesBarras[9] = UnityEngine.Screen.width * 0.23f;
		// At 1280x720 a row label is about 336.8x48 pixels and a button about 365.7x48.
		float anchoEtiqueta = UnityEngine.Screen.width / 3.8f;
		int altoEtiqueta = UnityEngine.Screen.height / 15;
		float anchoBoton = UnityEngine.Screen.width / 3.5f;
		int altoBoton = UnityEngine.Screen.height / 15;
		int indice = default(int);
		UnityEngine.Rect marco = default(UnityEngine.Rect);
		UnityEngine.Color colorBoton = default(UnityEngine.Color);
		// Zero position and zero scale make the transform add nothing, so pixelInset alone places
		// the texture, measured in pixels from the bottom-left corner. The same pair of lines is
		// repeated for each widget below.
		this.ImagenBotonMainMenu.transform.position = UnityEngine.Vector3.zero;
		this.ImagenBotonMainMenu.transform.localScale = UnityEngine.Vector3.zero;
		// Rect is a struct, so each field change is done on a copy that is then assigned back.
		// Changing only the local copy would not reach the texture.
		marco = this.ImagenBotonMainMenu.guiTexture.pixelInset;
		marco.width = anchoBoton;
		this.ImagenBotonMainMenu.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonMainMenu.guiTexture.pixelInset;
		marco.height = altoBoton;
		this.ImagenBotonMainMenu.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonMainMenu.guiTexture.pixelInset;
		// Main menu sits at 40% of the width and continue at 70%, both with their bottom edge at
		// 20% of the height.
		marco.x = UnityEngine.Screen.width * 0.4f;
		this.ImagenBotonMainMenu.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonMainMenu.guiTexture.pixelInset;
		marco.y = UnityEngine.Screen.height * 0.2f;
		this.ImagenBotonMainMenu.guiTexture.pixelInset = marco;
		this.ImagenBotonContinuar.transform.position = UnityEngine.Vector3.zero;
		this.ImagenBotonContinuar.transform.localScale = UnityEngine.Vector3.zero;
		marco = this.ImagenBotonContinuar.guiTexture.pixelInset;
		marco.width = anchoBoton;
		this.ImagenBotonContinuar.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonContinuar.guiTexture.pixelInset;
		marco.height = altoBoton;
		this.ImagenBotonContinuar.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonContinuar.guiTexture.pixelInset;
		marco.x = UnityEngine.Screen.width * 0.7f;
		this.ImagenBotonContinuar.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonContinuar.guiTexture.pixelInset;
		marco.y = UnityEngine.Screen.height * 0.2f;
		this.ImagenBotonContinuar.guiTexture.pixelInset = marco;
		this.ImagenBotonFlechaDerecha.transform.position = UnityEngine.Vector3.zero;
		this.ImagenBotonFlechaDerecha.transform.localScale = UnityEngine.Vector3.zero;
		marco = this.ImagenBotonFlechaDerecha.guiTexture.pixelInset;
		// The arrows are square: the height copies the width set just above, so the width must be
		// assigned first. At width 1280, Screen.width / 15 gives 85.
		marco.width = UnityEngine.Screen.width / 15;
		this.ImagenBotonFlechaDerecha.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonFlechaDerecha.guiTexture.pixelInset;
		marco.height = this.ImagenBotonFlechaDerecha.guiTexture.pixelInset.width;
		this.ImagenBotonFlechaDerecha.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonFlechaDerecha.guiTexture.pixelInset;
		// The right arrow's left edge is at 90% of the width and the left arrow's at width / 2.5,
		// which is 40%. Both arrows sit at one third of the height.
		marco.x = UnityEngine.Screen.width * 0.9f;
		this.ImagenBotonFlechaDerecha.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonFlechaDerecha.guiTexture.pixelInset;
		marco.y = UnityEngine.Screen.height / 3;
		this.ImagenBotonFlechaDerecha.guiTexture.pixelInset = marco;
		this.ImagenBotonFlechaIzquierda.transform.position = UnityEngine.Vector3.zero;
		this.ImagenBotonFlechaIzquierda.transform.localScale = UnityEngine.Vector3.zero;
		marco = this.ImagenBotonFlechaIzquierda.guiTexture.pixelInset;
		marco.width = UnityEngine.Screen.width / 15;
		this.ImagenBotonFlechaIzquierda.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonFlechaIzquierda.guiTexture.pixelInset;
		marco.height = this.ImagenBotonFlechaIzquierda.guiTexture.pixelInset.width;
		this.ImagenBotonFlechaIzquierda.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonFlechaIzquierda.guiTexture.pixelInset;
		marco.x = UnityEngine.Screen.width / 2.5f;
		this.ImagenBotonFlechaIzquierda.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonFlechaIzquierda.guiTexture.pixelInset;
		marco.y = UnityEngine.Screen.height / 3;
		this.ImagenBotonFlechaIzquierda.guiTexture.pixelInset = marco;
		// Resting alphas: 0.7 for the two buttons and 0.6 for the arrows. Update dims a pressed
		// button to 0.5 and restores these same values on release.
		colorBoton = this.ImagenBotonContinuar.color;
		colorBoton.a = 0.7f;
		this.ImagenBotonContinuar.color = colorBoton;
		colorBoton = this.ImagenBotonMainMenu.color;
		colorBoton.a = 0.7f;
		this.ImagenBotonMainMenu.color = colorBoton;
		colorBoton = this.ImagenBotonFlechaDerecha.color;
		colorBoton.a = 0.6f;
		this.ImagenBotonFlechaDerecha.color = colorBoton;
		colorBoton = this.ImagenBotonFlechaIzquierda.color;
		colorBoton.a = 0.6f;
		this.ImagenBotonFlechaIzquierda.color = colorBoton;
		// Each stat row has its label and, 5% of the height lower, its bars. Resistance has its
		// label at 37% and bars at 32%, Damage 49% and 44%, and Ratio 61% and 56%.
		this.ImagenBotonGUI_Resistance.transform.position = UnityEngine.Vector3.zero;
		this.ImagenBotonGUI_Resistance.transform.localScale = UnityEngine.Vector3.zero;
		marco = this.ImagenBotonGUI_Resistance.guiTexture.pixelInset;
		marco.width = anchoEtiqueta;
		this.ImagenBotonGUI_Resistance.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonGUI_Resistance.guiTexture.pixelInset;
		marco.height = altoEtiqueta;
		this.ImagenBotonGUI_Resistance.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonGUI_Resistance.guiTexture.pixelInset;
		marco.x = UnityEngine.Screen.width * 0.028f;
		this.ImagenBotonGUI_Resistance.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonGUI_Resistance.guiTexture.pixelInset;
		marco.y = UnityEngine.Screen.height * 0.37f;
		this.ImagenBotonGUI_Resistance.guiTexture.pixelInset = marco;
		// Every Resistance bar gets the same size and y, and the x for its own index.
		for (indice = 0; indice < this.ArrayBarrasResistance.Length; indice++) {
			this.ArrayBarrasResistance[indice].transform.position = UnityEngine.Vector3.zero;
			this.ArrayBarrasResistance[indice].transform.localScale = UnityEngine.Vector3.zero;
			marco = this.ArrayBarrasResistance[indice].guiTexture.pixelInset;
			marco.width = anchoBarra;
			this.ArrayBarrasResistance[indice].guiTexture.pixelInset = marco;
			marco = this.ArrayBarrasResistance[indice].guiTexture.pixelInset;
			marco.height = altoBarra;
			this.ArrayBarrasResistance[indice].guiTexture.pixelInset = marco;
			marco = this.ArrayBarrasResistance[indice].guiTexture.pixelInset;
			marco.x = posicionesBarras[indice];
			this.ArrayBarrasResistance[indice].guiTexture.pixelInset = marco;
			marco = this.ArrayBarrasResistance[indice].guiTexture.pixelInset;
			marco.y = UnityEngine.Screen.height * 0.32f;
			this.ArrayBarrasResistance[indice].guiTexture.pixelInset = marco;
		}
		this.ImagenBotonGUI_Damage.transform.position = UnityEngine.Vector3.zero;
		this.ImagenBotonGUI_Damage.transform.localScale = UnityEngine.Vector3.zero;
		marco = this.ImagenBotonGUI_Damage.guiTexture.pixelInset;
		marco.width = anchoEtiqueta;
		this.ImagenBotonGUI_Damage.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonGUI_Damage.guiTexture.pixelInset;
		marco.height = altoEtiqueta;
		this.ImagenBotonGUI_Damage.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonGUI_Damage.guiTexture.pixelInset;
		marco.x = UnityEngine.Screen.width * 0.028f;
		this.ImagenBotonGUI_Damage.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonGUI_Damage.guiTexture.pixelInset;
		marco.y = UnityEngine.Screen.height * 0.49f;
		this.ImagenBotonGUI_Damage.guiTexture.pixelInset = marco;
		for (indice = 0; indice < this.ArrayBarrasDamage.Length; indice++) {
			this.ArrayBarrasDamage[indice].transform.position = UnityEngine.Vector3.zero;
			this.ArrayBarrasDamage[indice].transform.localScale = UnityEngine.Vector3.zero;
			marco = this.ArrayBarrasDamage[indice].guiTexture.pixelInset;
			marco.width = anchoBarra;
			this.ArrayBarrasDamage[indice].guiTexture.pixelInset = marco;
			marco = this.ArrayBarrasDamage[indice].guiTexture.pixelInset;
			marco.height = altoBarra;
			this.ArrayBarrasDamage[indice].guiTexture.pixelInset = marco;
			marco = this.ArrayBarrasDamage[indice].guiTexture.pixelInset;
			marco.x = posicionesBarras[indice];
			this.ArrayBarrasDamage[indice].guiTexture.pixelInset = marco;
			marco = this.ArrayBarrasDamage[indice].guiTexture.pixelInset;
			marco.y = UnityEngine.Screen.height * 0.44f;
			this.ArrayBarrasDamage[indice].guiTexture.pixelInset = marco;
		}
		this.ImagenBotonGUI_Ratio.transform.position = UnityEngine.Vector3.zero;
		this.ImagenBotonGUI_Ratio.transform.localScale = UnityEngine.Vector3.zero;
		marco = this.ImagenBotonGUI_Ratio.guiTexture.pixelInset;
		marco.width = anchoEtiqueta;
		this.ImagenBotonGUI_Ratio.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonGUI_Ratio.guiTexture.pixelInset;
		marco.height = altoEtiqueta;
		this.ImagenBotonGUI_Ratio.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonGUI_Ratio.guiTexture.pixelInset;
		marco.x = UnityEngine.Screen.width * 0.028f;
		this.ImagenBotonGUI_Ratio.guiTexture.pixelInset = marco;
		marco = this.ImagenBotonGUI_Ratio.guiTexture.pixelInset;
		marco.y = UnityEngine.Screen.height * 0.61f;
		this.ImagenBotonGUI_Ratio.guiTexture.pixelInset = marco;
		for (indice = 0; indice < this.ArrayBarrasDamage.Length; indice++) {
			this.ArrayBarrasRatio[indice].transform.position = UnityEngine.Vector3.zero;
			this.ArrayBarrasRatio[indice].transform.localScale = UnityEngine.Vector3.zero;
			marco = this.ArrayBarrasRatio[indice].guiTexture.pixelInset;
			marco.width = anchoBarra;
			this.ArrayBarrasRatio[indice].guiTexture.pixelInset = marco;
			marco = this.ArrayBarrasRatio[indice].guiTexture.pixelInset;
			marco.height = altoBarra;
			this.ArrayBarrasRatio[indice].guiTexture.pixelInset = marco;
			marco = this.ArrayBarrasRatio[indice].guiTexture.pixelInset;
			marco.x = posicionesBarras[indice];
			this.ArrayBarrasRatio[indice].guiTexture.pixelInset = marco;
			marco = this.ArrayBarrasRatio[indice].guiTexture.pixelInset;
			marco.y = UnityEngine.Screen.height * 0.56f;
			this.ArrayBarrasRatio[indice].guiTexture.pixelInset = marco;
		}
		// Bars start with weapon 0's pattern, matching Contador's starting value and the model
		// left active by Awake.
		this.MostrarBarritas(0);
		// The title's z is set to 1 while the other textures stay at z 0, which sets its drawing
		// order relative to them.
		this.Titulo.transform.position = UnityEngine.Vector3.zero;
		UnityEngine.Vector3 posicionTitulo = this.Titulo.transform.position;
		posicionTitulo.z = 1;
		this.Titulo.transform.position = posicionTitulo;
		this.Titulo.transform.localScale = UnityEngine.Vector3.zero;
		marco = this.Titulo.guiTexture.pixelInset;
		marco.width = UnityEngine.Screen.width;
		this.Titulo.guiTexture.pixelInset = marco;
		marco = this.Titulo.guiTexture.pixelInset;
		marco.height = UnityEngine.Screen.height / 6;
		this.Titulo.guiTexture.pixelInset = marco;
		marco = this.Titulo.guiTexture.pixelInset;
		// The width is the full screen but x starts at 5%, so the right 5% of the title image lies
		// past the screen edge.
		marco.x = UnityEngine.Screen.width * 0.05f;
		this.Titulo.guiTexture.pixelInset = marco;
		marco = this.Titulo.guiTexture.pixelInset;
		// The bottom edge is set to screen height minus the title's height, which pins it to the
		// top. At height 720 the title is 120 high and starts at y 600.
		marco.y = UnityEngine.Screen.height - this.Titulo.guiTexture.pixelInset.height;
		this.Titulo.guiTexture.pixelInset = marco;
	}
	
	/// <summary>
	/// Sets continue's alpha to 0.2 when the shown weapon in slots 1–7 has its PlayerPrefs key
	/// stored as "false" or missing, and to 0.7 otherwise. Slot 0 always gets 0.7.
	/// </summary>
	public virtual void ComprobarEstadoBotonContinuar()
	{
		UnityEngine.Color colorBoton = this.ImagenBotonContinuar.color;
		if (this.Contador == 1 && UnityEngine.PlayerPrefs.GetString("Weapon_1_Activado", "false") == "false") {
			colorBoton.a = 0.2f;
			this.ImagenBotonContinuar.color = colorBoton;
		}
		else if (this.Contador == 2 && UnityEngine.PlayerPrefs.GetString("Weapon_2_Activado", "false") == "false") {
			colorBoton.a = 0.2f;
			this.ImagenBotonContinuar.color = colorBoton;
		}
		else if (this.Contador == 3 && UnityEngine.PlayerPrefs.GetString("Weapon_3_Activado", "false") == "false") {
			colorBoton.a = 0.2f;
			this.ImagenBotonContinuar.color = colorBoton;
		}
		else if (this.Contador == 4 && UnityEngine.PlayerPrefs.GetString("Weapon_4_Activado", "false") == "false") {
			colorBoton.a = 0.2f;
			this.ImagenBotonContinuar.color = colorBoton;
		}
		else if (this.Contador == 5 && UnityEngine.PlayerPrefs.GetString("Weapon_5_Activado", "false") == "false") {
			colorBoton.a = 0.2f;
			this.ImagenBotonContinuar.color = colorBoton;
		}
		else if (this.Contador == 6 && UnityEngine.PlayerPrefs.GetString("Weapon_6_Activado", "false") == "false") {
			colorBoton.a = 0.2f;
			this.ImagenBotonContinuar.color = colorBoton;
		}
		else if (this.Contador == 7 && UnityEngine.PlayerPrefs.GetString("Weapon_7_Activado", "false") == "false") {
			colorBoton.a = 0.2f;
			this.ImagenBotonContinuar.color = colorBoton;
		}
		else {
			colorBoton.a = 0.7f;
			this.ImagenBotonContinuar.color = colorBoton;
		}
	}
	
	/// <summary>
	/// Sets the name and, for a locked weapon, the unlock requirement text, using the same per-slot
	/// PlayerPrefs keys as Update. Each requirement starts with "\n" so it is drawn one line lower
	/// inside its label rectangle. If Contador is outside 0–7, both strings keep their previous
	/// values.
	/// </summary>
	public virtual void EstablecerInformacionWeapon()
	{
		if (this.Contador == 0) {
			this.InformacionWeapon = "Machine Gun";
			this.InformacionAdicionalWeapon = string.Empty;
		}
		else if (this.Contador == 1) if (UnityEngine.PlayerPrefs.GetString("Weapon_1_Activado", "false") == "true") {
				this.InformacionWeapon = "Cannon";
				this.InformacionAdicionalWeapon = string.Empty;
			}
			else {
				this.InformacionWeapon = "Cannon";
				this.InformacionAdicionalWeapon = "\n[LEVEL 21]";
			}
		else if (this.Contador == 2) if (UnityEngine.PlayerPrefs.GetString("Weapon_2_Activado", "false") == "true") {
				this.InformacionWeapon = "Laser";
				this.InformacionAdicionalWeapon = string.Empty;
			}
			else {
				this.InformacionWeapon = "Laser";
				this.InformacionAdicionalWeapon = "\n[LEVEL 31]";
			}
		else if (this.Contador == 3) if (UnityEngine.PlayerPrefs.GetString("Weapon_3_Activado", "false") == "true") {
				this.InformacionWeapon = "Plasma";
				this.InformacionAdicionalWeapon = string.Empty;
			}
			else {
				this.InformacionWeapon = "Plasma";
				this.InformacionAdicionalWeapon = "\n[LEVEL 41]";
			}
		else if (this.Contador == 4) if (UnityEngine.PlayerPrefs.GetString("Weapon_4_Activado", "false") == "true") {
				this.InformacionWeapon = "Double Machine Gun";
				this.InformacionAdicionalWeapon = string.Empty;
			}
			else {
				this.InformacionWeapon = "Double Machine Gun";
				this.InformacionAdicionalWeapon = "\n[CAMPAIGN COMPLETED]";
			}
		else if (this.Contador == 5) if (UnityEngine.PlayerPrefs.GetString("Weapon_5_Activado", "false") == "true") {
				this.InformacionWeapon = "Double Cannon";
				this.InformacionAdicionalWeapon = string.Empty;
			}
			else {
				this.InformacionWeapon = "Double Cannon";
				this.InformacionAdicionalWeapon = "\n[SCORE SURVIVAL +500]";
			}
		else if (this.Contador == 6) if (UnityEngine.PlayerPrefs.GetString("Weapon_6_Activado", "false") == "true") {
				this.InformacionWeapon = "Double Laser";
				this.InformacionAdicionalWeapon = string.Empty;
			}
			else {
				this.InformacionWeapon = "Double Laser";
				this.InformacionAdicionalWeapon = "\n[SCORE SURVIVAL +1500]";
			}
		else if (this.Contador == 7) if (UnityEngine.PlayerPrefs.GetString("Weapon_7_Activado", "false") == "true") {
				this.InformacionWeapon = "Double Plasma";
				this.InformacionAdicionalWeapon = string.Empty;
			}
			else {
				this.InformacionWeapon = "Double Plasma";
				this.InformacionAdicionalWeapon = "\n[SCORE SURVIVAL +3000]";
			}
	}
	
	/// <summary>
	/// Can run more than once per frame. It reassigns the skin each time and edits that shared
	/// skin's label style before each label, so the second label's size and colour do not carry
	/// over to the first.
	/// </summary>
	public virtual void OnGUI()
	{
		UnityEngine.GUI.skin = this.MiSkin;
		// The name font is width / 45 in integer math, so 28 at width 1280; the second line uses
		// width / 60, which is 21.
		UnityEngine.GUI.skin.label.fontSize = UnityEngine.Screen.width / 45;
		UnityEngine.GUI.skin.label.normal.textColor = UnityEngine.Color.white;
		UnityEngine.GUI.Label(new UnityEngine.Rect(this.Posicion_X, this.Posicion_Y, this.Ancho_GUI, this.Alto_GUI), this.InformacionWeapon);
		UnityEngine.GUI.skin.label.fontSize = UnityEngine.Screen.width / 60;
		UnityEngine.GUI.skin.label.normal.textColor = UnityEngine.Color.red;
		// The second label uses the same rectangle moved down by a factor of 1.12 in y, so 144
		// becomes 161.28 at 720 high. Its leading newline then puts the requirement text one line
		// below that.
		UnityEngine.GUI.Label(new UnityEngine.Rect(this.Posicion_X, this.Posicion_Y * 1.12f, this.Ancho_GUI, this.Alto_GUI), this.InformacionAdicionalWeapon);
	}
}
