/*
 * Runs a touch-screen main menu. On load it sets the music flag, lays out five button textures and
 * a title in pixels derived from the screen size, and restores normal time scale and volume. Each
 * frame it marks and dims whichever button lies under a current touch. When every finger has
 * lifted, the marked button decides the action: it stores the game mode in VariablesGlobales where
 * relevant, shows the GUILoading overlay and loads the next scene, or quits. Marks are cleared on
 * the next frame that has touches, so a choice is made on release rather than on press.
 */
using UnityEngine;
using System;

[Serializable]
public class ManejadorPantallaMenuPrincipal : MonoBehaviour {

    //REFERENCIAS DE LAS TEXTURAS DE LOS BOTONES
    public GUITexture ImagenBotonCampaignMode;
    public GUITexture ImagenBotonSurvivalMode;
    public GUITexture ImagenBotonSalir;
    public GUITexture ImagenBotonRankingOnline;
    public GUITexture ImagenBotonSeleccionarControles;
    /// <summary>
    /// Each flag records that a touch was over its button in the most recent frame with touches;
    /// Update reads the flags on the first frame with no touches.
    /// </summary>
    private bool BotonCampaignModePulsado;
    private bool BotonSurvivalModePulsado;
    private bool BotonSalirPulsado;
    private bool BotonRankingOnlinePulsado;
    private bool BotonSeleccionarControlesPulsado;
    public GUITexture Titulo;
    //REFERENCIAS DE LOS SCRIPTS
    private GUILoading ScriptGUILoading;

public virtual void  Awake (){
    // Requires a scene object named ObjetoGUILoading that carries a GUILoading component; the
    // loading overlay is shown through it before each scene change.
    ScriptGUILoading = (GUILoading) GameObject.Find("ObjetoGUILoading").GetComponent("GUILoading");
    //Activar música del juego
    VariablesGlobales.ReproducirMusica = true;
    //COLOCAR LOS BOTONES EN SUS LUGARES
    SituarBotonesMenuInicio();
    //Configurar tiempo del juego en timeScale 1 y audiolistener volume 1
    Time.timeScale = 1.0f;
    // Time.timeScale and AudioListener.volume are static and survive scene loads, so they are
    // reset here in case an earlier scene left the game slowed or silent.
    AudioListener.volume = 1.0f;
}
	
public virtual void  Update (){
        
    //DETECTAR PULSACIONES Y CAMBIO DE ESTADO DE LOS BOTONES
    // The flags are set anew from each frame's touches, so a finger that slides off a button and
    // lifts elsewhere cancels it, and the button's opacity returns.
    if(Input.touchCount > 0)
    {
        BotonCampaignModePulsado = BotonSurvivalModePulsado = BotonSeleccionarControlesPulsado = BotonSalirPulsado = BotonRankingOnlinePulsado = false;
        foreach(GUITexture boton in new GUITexture[]{ImagenBotonCampaignMode, ImagenBotonSurvivalMode, ImagenBotonSeleccionarControles, ImagenBotonSalir, ImagenBotonRankingOnline})
            CambiarOpacidad(boton, 0.7f);
    }
    for(var i=0; i<Input.touchCount; i++)
    {                   
        
        // Buttons are tested in a fixed else-if order, so one touch marks at most one button;
        // several fingers can mark several buttons. A marked button is dimmed to 0.5 alpha while
        // it is held.
        if(ImagenBotonCampaignMode.HitTest(Input.GetTouch(i).position))
        {
            CambiarOpacidad(ImagenBotonCampaignMode, 0.5f);
            BotonCampaignModePulsado = true;
        }
        else if(ImagenBotonSurvivalMode.HitTest(Input.GetTouch(i).position))
        {
            CambiarOpacidad(ImagenBotonSurvivalMode, 0.5f);
            BotonSurvivalModePulsado = true;
        }
        else if(ImagenBotonSeleccionarControles.HitTest(Input.GetTouch(i).position))
        {
            CambiarOpacidad(ImagenBotonSeleccionarControles, 0.5f);
            BotonSeleccionarControlesPulsado = true;
        }
        else if(ImagenBotonSalir.HitTest(Input.GetTouch(i).position))
        {
            CambiarOpacidad(ImagenBotonSalir, 0.5f);
            BotonSalirPulsado = true;
        }
        else if(ImagenBotonRankingOnline.HitTest(Input.GetTouch(i).position))
        {
            CambiarOpacidad(ImagenBotonRankingOnline, 0.5f);
            BotonRankingOnlinePulsado = true;
        }
    }
        
        
    //DETECTAR QUÉ BOTÓN Y CUÁNDO HA DEJADO DE SER PULSADO E IR A LA ESCENA CORRESPONDIENTE
    if(Input.touchCount == 0 && BotonCampaignModePulsado == true)
    {
        // Only a frame with zero touches acts. When several flags are set, the branch order
        // decides which one wins: campaign, survival, controls, quit, then ranking.
        CambiarOpacidad(ImagenBotonCampaignMode, 0.7f);
        ScriptGUILoading.ActivarLoading();
        // Campaign and survival both load MENU_WEAPONS; they differ only in the mode string left
        // in VariablesGlobales.Modo for later scenes.
        VariablesGlobales.Modo = "Campaign";
        Application.LoadLevel("MENU_WEAPONS");
    }
    else if(Input.touchCount == 0 && BotonSurvivalModePulsado == true)
    {
        CambiarOpacidad(ImagenBotonSurvivalMode, 0.7f);
        ScriptGUILoading.ActivarLoading();
        VariablesGlobales.Modo = "Survival";
        Application.LoadLevel("MENU_WEAPONS");
    }
    else if(Input.touchCount == 0 && BotonSeleccionarControlesPulsado == true)
    {
        CambiarOpacidad(ImagenBotonSeleccionarControles, 0.7f);
        ScriptGUILoading.ActivarLoading();
        Application.LoadLevel("MENU_CONTROLES");
    }
    else if(Input.touchCount == 0 && BotonSalirPulsado == true)
    {
        // Application.Quit has no effect when running inside the Unity editor.
        Application.Quit();
    }
    else if(Input.touchCount == 0 && BotonRankingOnlinePulsado == true)
    {
        ScriptGUILoading.ActivarLoading();
        Application.LoadLevel("PANTALLA_LISTADO_SCORES_RANKING");
    }
}

/// <summary>
/// Color is a struct, so the getter returns a copy; the alpha is changed on that copy and assigned
/// back, otherwise the texture would not change.
/// </summary>
private static void CambiarOpacidad (GUITexture textura, float alfa){
    Color color = textura.color;
    color.a = alfa;
    textura.color = color;
}

public virtual void  SituarBotonesMenuInicio (){
    //BOTONCAMPAIGNMODE
    CambiarOpacidad(ImagenBotonCampaignMode, 0.7f); //Set the opacity of the button on normal mode
    // Zero scale with position at the viewport's lower-left corner makes the GUITexture's size and
    // place come only from pixelInset, in screen pixels from the bottom-left; z only orders
    // drawing among GUI elements.
    ImagenBotonCampaignMode.transform.position = new Vector3(0, 0, 1);
    ImagenBotonCampaignMode.transform.localScale = Vector3.zero;
    Rect insetCampaign = ImagenBotonCampaignMode.guiTexture.pixelInset;
    // Example on a 1280x720 screen: width 1280/2.4 = 533.3, height 720/10 = 72 (integer division,
    // as Screen.height is an int), x = 64, y = 360. Every button shares this size, so the columns
    // at 50%, 40% and 30% of the height stack with their edges touching.
    insetCampaign.width = Screen.width/2.4f;
    insetCampaign.height = Screen.height/10;
    insetCampaign.x = Screen.width*0.05f;
    insetCampaign.y = Screen.height*0.5f;
    // Rect is a struct too, so the edited copy must be written back to pixelInset.
    ImagenBotonCampaignMode.guiTexture.pixelInset = insetCampaign;

    //BOTONSURVIVALMODE
    CambiarOpacidad(ImagenBotonSurvivalMode, 0.7f); //Set the opacity of the button on normal mode
    ImagenBotonSurvivalMode.transform.position = new Vector3(0, 0, 1);
    ImagenBotonSurvivalMode.transform.localScale = Vector3.zero;
    Rect insetSurvival = ImagenBotonSurvivalMode.guiTexture.pixelInset;
    insetSurvival.width = Screen.width/2.4f;
    insetSurvival.height = Screen.height/10;
    insetSurvival.x = Screen.width*0.05f;
    insetSurvival.y = Screen.height*0.4f;
    ImagenBotonSurvivalMode.guiTexture.pixelInset = insetSurvival;
    
    //BOTONSALIR
    CambiarOpacidad(ImagenBotonSalir, 0.7f); //Set the opacity of the button on normal mode
    ImagenBotonSalir.transform.position = new Vector3(0, 0, 1);
    ImagenBotonSalir.transform.localScale = Vector3.zero;
    Rect insetSalir = ImagenBotonSalir.guiTexture.pixelInset;
    insetSalir.width = Screen.width/2.4f;
    insetSalir.height = Screen.height/10;
    insetSalir.x = Screen.width*0.05f;
    insetSalir.y = Screen.height*0.3f;
    ImagenBotonSalir.guiTexture.pixelInset = insetSalir;

    //BOTONSELECCIONARCONTROLES
    CambiarOpacidad(ImagenBotonSeleccionarControles, 0.7f); //Set the opacity of the button on normal mode
    ImagenBotonSeleccionarControles.transform.position = new Vector3(0, 0, 1);
    ImagenBotonSeleccionarControles.transform.localScale = Vector3.zero;
    Rect insetControles = ImagenBotonSeleccionarControles.guiTexture.pixelInset;
    insetControles.width = Screen.width/2.4f;
    insetControles.height = Screen.height/10;
    // The right column mirrors the left margin: on a screen 1280 wide, x = 1216 - 533.3 = 682.7,
    // leaving the right edge 5% from the screen edge.
    insetControles.x = Screen.width*0.95f - insetControles.width;
    insetControles.y = Screen.height*0.5f;
    ImagenBotonSeleccionarControles.guiTexture.pixelInset = insetControles;

    //BOTONRANKINGONLINE
    CambiarOpacidad(ImagenBotonRankingOnline, 0.7f); //Set the opacity of the button on normal mode
    ImagenBotonRankingOnline.transform.position = new Vector3(0, 0, 1);
    ImagenBotonRankingOnline.transform.localScale = Vector3.zero;
    Rect insetRanking = ImagenBotonRankingOnline.guiTexture.pixelInset;
    insetRanking.width = Screen.width/2.4f;
    insetRanking.height = Screen.height/10;
    insetRanking.x = Screen.width*0.95f - insetRanking.width;
    insetRanking.y = Screen.height*0.4f;
    ImagenBotonRankingOnline.guiTexture.pixelInset = insetRanking;

    //TÍTULO
    Titulo.transform.position = new Vector3(0, 0, 1);
    Titulo.transform.localScale = Vector3.zero;
    Rect insetTitulo = Titulo.guiTexture.pixelInset;
    insetTitulo.width = Screen.width;
    insetTitulo.height = Screen.height/3;
    insetTitulo.x = 0;
    // The title spans the full width and the top third of the screen: on a screen 720 high, its
    // height is 240 and y is 480.
    insetTitulo.y = Screen.height-insetTitulo.height;
    Titulo.guiTexture.pixelInset = insetTitulo;
}
        
}
