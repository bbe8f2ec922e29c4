/// <summary>
/// Shows a message that grows and then shrinks back: text when MensajeTexto is set, otherwise the
/// ImagenInformacion image centred near 51% across and 60% down the screen. Nothing draws until
/// MostrarNuevoMensaje sets MostrarMensaje. From then on each Update grows SizeGUI at 600 per
/// second up to twice its start, shrinks it at 800 per second back to the start, and then plays the
/// attached AudioSource.
/// </summary>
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
		this.AumentarGUI = true;
	}
	
	public virtual  void Awake()
	{
		// ModificarSizeGUI plays this source, so the object needs an AudioSource.
		this.EfectoSonoroLevelCompletado = (UnityEngine.AudioSource)this.GetComponent(typeof(UnityEngine.AudioSource));
		if (this.MensajeTexto)
		{
			this.Ancho_GUI = UnityEngine.Screen.width;
			this.Alto_GUI = UnityEngine.Screen.height / 2;
			this.Posicion_X = (UnityEngine.Screen.width / 2) - (this.Ancho_GUI / 2);
			this.Posicion_Y = UnityEngine.Screen.height * 0.3f;
			// Text starts at width / 30, truncated: a 1280-wide screen gives 42, peaking at 84.
			this.SizeGUI = UnityEngine.Screen.width / 30;
			this.SizeOriginalGUI = this.SizeGUI;
			this.SizeMaximoGUI = this.SizeGUI * 2;
		}
		else
		{
			this.SizeGUI = UnityEngine.Screen.width / 2;
			this.SizeOriginalGUI = this.SizeGUI;
			this.SizeMaximoGUI = this.SizeGUI * 2;
			this.Posicion_X = UnityEngine.Screen.width * 0.51f;
			this.Posicion_Y = UnityEngine.Screen.height * 0.6f;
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
				UnityEngine.GUI.skin.label.fontSize = (int)this.SizeGUI;
				UnityEngine.GUI.Label(new UnityEngine.Rect(this.Posicion_X, this.Posicion_Y, this.Ancho_GUI, this.Alto_GUI), this.TextoInformacion);
			}
			else
			{
				// Subtracting half of SizeGUI centres the image on Posicion_X and Posicion_Y; its
				// height is SizeGUI / 1.3.
				UnityEngine.GUI.Label(new UnityEngine.Rect(this.Posicion_X - (this.SizeGUI / 2), this.Posicion_Y - (this.SizeGUI / 2), this.SizeGUI, this.SizeGUI / 1.3f), this.ImagenInformacion);
			}
		}
	}
	
	public virtual  void ModificarSizeGUI()
	{
		if (this.AumentarGUI)
		{
			this.SizeGUI += 600 * UnityEngine.Time.deltaTime;
			if (!(this.SizeGUI < this.SizeMaximoGUI))
			{
				this.DisminuirGUI = true;
				this.AumentarGUI = false;
			}
		}
		if (this.DisminuirGUI)
		{
			this.SizeGUI -= 800 * UnityEngine.Time.deltaTime;
			if (!(this.SizeGUI > this.SizeOriginalGUI))
			{
				// With both flags false, later calls change nothing, so the sound plays once per
				// object.
				this.DisminuirGUI = false;
				this.AumentarGUI = false;
				this.EfectoSonoroLevelCompletado.Play();
			}
		}
	}
	
	public virtual  void MostrarNuevoMensaje(string msg)
	{
		this.TextoInformacion = msg;
		this.MostrarMensaje = true;
	}
	
	/// <summary>
	/// Keeps the previous text and only starts the display.
	/// </summary>
	public virtual  void MostrarNuevoMensaje()
	{
		this.MostrarMensaje = true;
	}
	
	public virtual  void Main()
	{
	}
}
