/*
 * Shows a vertically scrolling list of nine achievement rows with immediate-mode GUI, plus one
 * GUITexture button that leaves the screen. Awake caches sizes, finds the loading object and
 * places the button through SituarBotones. Update turns the first touch's vertical drag into
 * scrollPosition, which OnGUI then passes to its scroll view. Update also watches the button,
 * which acts only on release: a touch over it sets a flag, and the next frame with no touches
 * shows the loading object and loads another scene.
 */
using UnityEngine;

[System.Serializable]
public class ManejadorPantallaLogros : MonoBehaviour {
	
	public Texture2D ImagenPrueba;
	public Texture2D ImagenLogro;
	
	public GUISkin MiSkin;
	
	/// <summary>
	/// Awake reads the screen size once, so these widths do not follow a later resolution or
	/// orientation change.
	/// </summary>
	int AnchoPantalla;
	/// <summary>
	/// Width of one row column: a fifth of the screen, found by integer division before the float
	/// store, so 1023 px gives 204. Each row uses 0.4 + 1 + 1 + 0.4 = 2.8 of these, about 56% of
	/// the screen.
	/// </summary>
	float AnchoFila;
	
	private int selected = -1;
	
	float scrollVelocity = 0.0f;
    float timeTouchPhaseEnded = 0.0f;
    float previousDelta = 0.0f;
    float inertiaDuration = 0.5f;
	
	/// <summary>
	/// Written by Update from touch drags and by OnGUI from the scroll view's return value, so
	/// touch and GUI scrolling move the same list.
	/// </summary>
	public Vector2 scrollPosition;
	
	public GUITexture ImagenBotonMainMenu;
    
	/// <summary>
	/// Set while a touch is over the button and never cleared in this class, so once it is set, the
	/// next frame with no touches starts the scene load.
	/// </summary>
	bool BotonMainMenuPulsado;
    GameObject ObjetoTextoLoading;
   	

	
	public void Awake () {
		// The screen is read here, as Unity allows no Screen access in a field initializer.
		AnchoPantalla = Screen.width;
		AnchoFila = Screen.width / 5;
        ObjetoTextoLoading = GameObject.Find("GUILoading");
		// SituarBotones reads Screen itself. It must run before the first Update so the button's
		// hit area has its final size.
		SituarBotones();
		// Font size scales with width, so 800 px gives 20.
		MiSkin.label.fontSize = Screen.width / 40;
	}
	
	
	public void Update () {
		
	 
	 // Touch events
        if (Input.touchCount > 0) {
            Touch touch = Input.touches[0];
            if (touch.phase == TouchPhase.Began) {
                previousDelta = 0.0f;
                scrollVelocity = 0.0f;
            } else if (touch.phase == TouchPhase.Canceled) {
                previousDelta = 0.0f;
            } else if (touch.phase == TouchPhase.Moved) {
                // Touch y grows upward while GUI scroll y grows downward, so adding the delta
                // makes the list follow the finger.
                previousDelta = touch.deltaPosition.y;
                scrollPosition.y += touch.deltaPosition.y;
            } else if (touch.phase == TouchPhase.Ended) {
                // Release speed in pixels per second, taken from the last frame's delta and stored
                // with the time the touch ended.
                scrollVelocity = touch.deltaPosition.y / touch.deltaTime;
                timeTouchPhaseEnded = Time.time;
            }
            // Only the first touch is tested. Halving the alpha shows the button as pressed.
            if (ImagenBotonMainMenu.HitTest(Input.GetTouch(0).position)){
				float alfa = 0.5f;
				Color color = ImagenBotonMainMenu.color;
				color.a = alfa; ImagenBotonMainMenu.color = color;
				BotonMainMenuPulsado = true;
			}
        }
		
		
	// Boton Main Menu Pulsado
		
		if (Input.touchCount == 0 && BotonMainMenuPulsado){
			
			// Shown before the load is requested.
			ObjetoTextoLoading.SetActive(true);
			
			float alfa = 0.7f;
			Color color = ImagenBotonMainMenu.color;
			color.a = alfa; ImagenBotonMainMenu.color = color;
			
			Application.LoadLevel("ESCENA_INTERMEDIA_INTERSTICIAL");
			
		}
		
		if (PlayerPrefs.GetInt("CampeonatosGanados") > 0)
		{
			
		}
		
		if (PlayerPrefs.GetInt("CampeonatosGanados") > 2)
		{
			
		}
		
		if (PlayerPrefs.GetInt("CampeonatosGanados") > 9)
		{
			
		}
		if (PlayerPrefs.GetString("Logro_4") == "Conseguido")
		{
			
		}
	}
	
	
	public void SituarBotones ()
	{
		
	// Main Menu Texture
		
		float alfa = 0.7f;
		Color color = ImagenBotonMainMenu.color;
		color.a = alfa; ImagenBotonMainMenu.color = color;
		// Zero position and zero scale make the GUITexture use pixelInset alone as its screen
		// rectangle, in pixels from the bottom-left corner.
		ImagenBotonMainMenu.transform.position = Vector3.zero;
		int ProfundidadNivel = 1;
		// z sets the draw order among GUI textures.
		Vector3 posicion = ImagenBotonMainMenu.transform.position; posicion.z = ProfundidadNivel; ImagenBotonMainMenu.transform.position = posicion;
		ImagenBotonMainMenu.transform.localScale = Vector3.zero;
		// Rect is a struct, so each field is changed on a copy and written back. Width is set
		// before x, which centres on it: at 1024 px wide, width ≈ 465.5 and x ≈ 512 − 232.7 =
		// 279.3.
		Rect inset = ImagenBotonMainMenu.guiTexture.pixelInset; inset.width = Screen.width / 2.2f; ImagenBotonMainMenu.guiTexture.pixelInset = inset;
		inset = ImagenBotonMainMenu.guiTexture.pixelInset; inset.height = Screen.height/9; ImagenBotonMainMenu.guiTexture.pixelInset = inset;
		inset = ImagenBotonMainMenu.guiTexture.pixelInset; inset.x = Screen.width/2 - ImagenBotonMainMenu.guiTexture.pixelInset.width/2; ImagenBotonMainMenu.guiTexture.pixelInset = inset;
		// y sits height/5.5 above the bottom edge, so 768 px gives about 139.6. The height above
		// uses integer division, so 768/9 gives 85.
		inset = ImagenBotonMainMenu.guiTexture.pixelInset; inset.y = Screen.height/5.5f; ImagenBotonMainMenu.guiTexture.pixelInset = inset;
	}
	
	public void OnGUI () {

        // Leaves a top margin of a twelfth of the screen. The scroll view is full width and 55% of
        // the height.
        GUILayout.Space(Screen.height / 12);
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height * 0.55f));

        // Assigned after BeginScrollView, so it applies to the rows but not to that scroll view
        // call.
        GUI.skin = MiSkin;

        // Each row holds a 0.4-column spacer, an image, a text label sized to ImagenPrueba's
        // height, and a closing spacer. The first two rows show ImagenLogro and the rest
        // ImagenPrueba. The texts are fixed, and nothing here reads PlayerPrefs.
        GUILayout.BeginHorizontal();
        GUILayout.Label("", GUILayout.Width(AnchoFila * 0.4f));
        GUILayout.Label(ImagenLogro, GUILayout.Width(AnchoFila));
        GUILayout.Label("LOGRO", GUILayout.Width(AnchoFila), GUILayout.Height(ImagenPrueba.height));
        GUILayout.Label("", GUILayout.Width(AnchoFila * 0.4f));
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        GUILayout.Label("", GUILayout.Width(AnchoFila * 0.4f));
        GUILayout.Label(ImagenLogro, GUILayout.Width(AnchoFila));
        GUILayout.Label("LOGRO", GUILayout.Width(AnchoFila), GUILayout.Height(ImagenPrueba.height));
        GUILayout.Label("", GUILayout.Width(AnchoFila * 0.4f));
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        GUILayout.Label("", GUILayout.Width(AnchoFila * 0.4f));
        GUILayout.Label(ImagenPrueba, GUILayout.Width(AnchoFila));
        GUILayout.Label("LOGRO", GUILayout.Width(AnchoFila), GUILayout.Height(ImagenPrueba.height));
        GUILayout.Label("", GUILayout.Width(AnchoFila * 0.4f));
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        GUILayout.Label("", GUILayout.Width(AnchoFila * 0.4f));
        GUILayout.Label(ImagenPrueba, GUILayout.Width(AnchoFila));
        GUILayout.Label("LOGRO", GUILayout.Width(AnchoFila), GUILayout.Height(ImagenPrueba.height));
        GUILayout.Label("", GUILayout.Width(AnchoFila * 0.4f));
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        GUILayout.Label("", GUILayout.Width(AnchoFila * 0.4f));
        GUILayout.Label(ImagenPrueba, GUILayout.Width(AnchoFila));
        // This row alone shows a different text.
        GUILayout.Label("NOMBRE", GUILayout.Width(AnchoFila), GUILayout.Height(ImagenPrueba.height));
        GUILayout.Label("", GUILayout.Width(AnchoFila * 0.4f));
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        GUILayout.Label("", GUILayout.Width(AnchoFila * 0.4f));
        GUILayout.Label(ImagenPrueba, GUILayout.Width(AnchoFila));
        GUILayout.Label("LOGRO", GUILayout.Width(AnchoFila), GUILayout.Height(ImagenPrueba.height));
        GUILayout.Label("", GUILayout.Width(AnchoFila * 0.4f));
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        GUILayout.Label("", GUILayout.Width(AnchoFila * 0.4f));
        GUILayout.Label(ImagenPrueba, GUILayout.Width(AnchoFila));
        GUILayout.Label("LOGRO", GUILayout.Width(AnchoFila), GUILayout.Height(ImagenPrueba.height));
        GUILayout.Label("", GUILayout.Width(AnchoFila * 0.4f));
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        GUILayout.Label("", GUILayout.Width(AnchoFila * 0.4f));
        GUILayout.Label(ImagenPrueba, GUILayout.Width(AnchoFila));
        GUILayout.Label("LOGRO", GUILayout.Width(AnchoFila), GUILayout.Height(ImagenPrueba.height));
        GUILayout.Label("", GUILayout.Width(AnchoFila * 0.4f));
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();
        GUILayout.Label("", GUILayout.Width(AnchoFila * 0.4f));
        GUILayout.Label(ImagenPrueba, GUILayout.Width(AnchoFila));
        GUILayout.Label("LOGRO", GUILayout.Width(AnchoFila), GUILayout.Height(ImagenPrueba.height));
        GUILayout.Label("", GUILayout.Width(AnchoFila * 0.4f));
        GUILayout.EndHorizontal();

        // Must pair with BeginScrollView, as each EndHorizontal pairs with its BeginHorizontal, or
        // GUILayout reports mismatched layout groups.
        GUILayout.EndScrollView();
	}
	
}
