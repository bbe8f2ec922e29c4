using UnityEngine;

[System.Serializable]
public class ManejadorBotonesMenuControles : MonoBehaviour
{
	
	private float     sliderValue	   ;
	private float     maxSliderValue   ;
	
	private float     AnchoSlider;
	private float     AltoSlider;
	private float     PosXSlider;
	private float     PosYSlider;
	

	public  GUISkin 	     	MiSkin	      	   ;
	public  GUITexture 		    ImagenBotonMenuPrincipal;
	private bool            BotonMenuPrincipalPulsado;
	
	private 			GUILoading ScriptGUILoading;

	/// <summary>
	/// Layout is computed once from the screen size at Awake; a later resolution or
	/// orientation change is not picked up. Example: on 1200x800 the slider is 800 wide, 53.33
	/// tall, left edge at 200, top at 400.
	/// </summary>
	public ManejadorBotonesMenuControles(){
		maxSliderValue=1;
	}

	public virtual void Awake () {
		// The screen is read here, as Unity allows no Screen access in a constructor.
		AnchoSlider   =Screen.width /1.5f;
		AltoSlider    =Screen.height/15;
		PosXSlider    =(Screen.width/2) - (AnchoSlider/2);
		PosYSlider    =(Screen.height/2);
		ScriptGUILoading = (GUILoading)GameObject.Find("ObjetoGUILoading").GetComponent("GUILoading");
		SituarBotones();
		MiSkin.label.fontSize=Screen.width/40;
	}
	
	public virtual void Start () {
		// Time and audio are restored here in case a previous scene paused or muted them.
		Time.timeScale     = 1;
		AudioListener.volume = 1;
		// Reads the same key written in OnGUI; 0.5 is used when nothing has been stored yet.
		sliderValue=PlayerPrefs.GetFloat("SensibilidadControles",0.5f);
	}
	
	public virtual void Update () {
	    for (int i = 0; i < Input.touchCount; ++i) {
			if(ImagenBotonMenuPrincipal.HitTest(Input.GetTouch(i).position)){
						    float alphaLevel = 0.5f;
							Color tempColor = ImagenBotonMenuPrincipal.color;
							tempColor.a = alphaLevel;
							ImagenBotonMenuPrincipal.color=tempColor;
							BotonMenuPrincipalPulsado=true;
			}
		}
		// Loading starts only once every finger is lifted after a touch on the button, so the
		// scene changes on release, not on press. The flag is never cleared, so this repeats each
		// frame until the level loads.
		if(Input.touchCount==0 && BotonMenuPrincipalPulsado){
			ScriptGUILoading.ActivarLoading();
			float alphaLevel2 = 0.7f;
			Color tempColor2 = ImagenBotonMenuPrincipal.color;
            tempColor2.a = alphaLevel2;
            ImagenBotonMenuPrincipal.color=tempColor2;
			Application.LoadLevel("ESCENA_INTERMEDIA_INTERSTICIAL");
		}
		
		
	}
	
	public virtual void OnGUI () {
		
		// The area is 5% wider than the slider, leaving room for the thumb at the right end.
		GUILayout.BeginArea(new Rect(PosXSlider,PosYSlider,AnchoSlider*1.05f,AltoSlider));
		
		GUILayout.BeginHorizontal();
		GUI.skin=MiSkin;
		MiSkin.horizontalSlider.fixedHeight=Screen.width/40;
		MiSkin.horizontalSliderThumb.fixedHeight=Screen.width/40;
		MiSkin.horizontalSliderThumb.fixedWidth=Screen.width/40;
		
		sliderValue = GUILayout.HorizontalSlider (sliderValue, 0.0f, maxSliderValue);
		// Saved on every OnGUI call, which runs several times per frame, so the stored value
		// always matches the slider.
		PlayerPrefs.SetFloat("SensibilidadControles",sliderValue);
				
        GUILayout.EndHorizontal();
		
		GUILayout.EndArea();

        GUI.Label(new Rect(PosXSlider,Screen.height/3,AnchoSlider,AltoSlider),"ADJUST SENSIBILITY");

	}


	
	public virtual void SituarBotones(){
		//Hacer la captura de invisible a visible(reducimos opacidad)
		float alphaLevel = 0.7f;
		Color tempColor = ImagenBotonMenuPrincipal.color;
		tempColor.a = alphaLevel;
		ImagenBotonMenuPrincipal.color=tempColor;
			
		//Inicializar a cero la posición
		ImagenBotonMenuPrincipal.transform.position = Vector3.zero;
		//En la posicion Z le damos el valor 1 para la captura en modo ortogonal
		Vector3 TempVector3 = ImagenBotonMenuPrincipal.transform.position;
		   TempVector3.z = 1;
		ImagenBotonMenuPrincipal.transform.position = TempVector3;
		//Inicializamos a dimensiones de cero la escala
		ImagenBotonMenuPrincipal.transform.localScale = Vector3.zero;
			
		//Pixeles en dimension horizontal
		float PixelesHorizontalImagenBotonMenuPrincipal = Screen.width/2.2f;
    		Rect InsetAncho = ImagenBotonMenuPrincipal.guiTexture.pixelInset;
    		InsetAncho.width = PixelesHorizontalImagenBotonMenuPrincipal;
    		ImagenBotonMenuPrincipal.guiTexture.pixelInset = InsetAncho;
		//Pixeles en dimension vertical
		int PixelesVerticalImagenBotonMenuPrincipal = Screen.height/9;
    		Rect InsetAlto = ImagenBotonMenuPrincipal.guiTexture.pixelInset;
    		InsetAlto.height = PixelesVerticalImagenBotonMenuPrincipal;
    		ImagenBotonMenuPrincipal.guiTexture.pixelInset = InsetAlto;
    		
    		//Situar la textura
			float PosicionesAplicar = Screen.width/2-ImagenBotonMenuPrincipal.guiTexture.pixelInset.width/2;
    		Rect InsetX = ImagenBotonMenuPrincipal.guiTexture.pixelInset;
    		InsetX.x = PosicionesAplicar;
    		ImagenBotonMenuPrincipal.guiTexture.pixelInset = InsetX;
    		
    		//Situar la textura
			float PosicionesAplicar2 = Screen.height/5.5f;
    		Rect InsetY = ImagenBotonMenuPrincipal.guiTexture.pixelInset;
    		InsetY.y = PosicionesAplicar2;
    		ImagenBotonMenuPrincipal.guiTexture.pixelInset = InsetY;
    		
    		
    		
		}


}
