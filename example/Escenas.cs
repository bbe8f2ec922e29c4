// The host's scenes: the objects each scene's scripts look up by name or tag, with the fields
// Unity's inspector would fill. The art is blank placeholders (empty textures, clips and materials).
using System;
using UnityEngine;

public static partial class Escenas
{
	/// <summary>
	/// Program installs this as Motor.constructor; each listed name builds its scene and returns
	/// true, and any other name returns false and builds nothing. ESCENA_INTERMEDIA_INTERSTICIAL is
	/// built inline as a single Intersticial object.
	/// </summary>
	public static bool Construir(string nombre)
	{
		switch (nombre)
		{
			case "INTRO": Intro(); return true;
			case "MENU_PRINCIPAL": MenuPrincipal(); return true;
			case "MENU_CONTROLES": MenuControles(); return true;
			case "MENU_WEAPONS": MenuWeapons(); return true;
			case "MENU_LEVELS": MenuLevels(); return true;
			case "LOGROS": Logros(); return true;
			case "CAMPAIGN_ESCENA": Batalla(); return true;
			case "PANTALLA_INTRODUCIR_DATOS_RANKING": IntroducirDatos(); return true;
			case "PANTALLA_LISTADO_SCORES_RANKING": ListadoScores(); return true;
			case "ESCENA_INTERMEDIA_INTERSTICIAL": Agregar<Intersticial>(Objeto("Intersticial")); return true;
			default: return false;
		}
	}

	/// <summary>
	/// Objects get the tag Untagged unless one is given. The position is local, so it is relative
	/// to padre when one is given and is the world position otherwise; that is why the parent is
	/// set first.
	/// </summary>
	static GameObject Objeto(string nombre, Transform padre = null, float x = 0, float y = 0, float z = 0, string tag = "Untagged")
	{
		GameObject go = new GameObject(nombre);
		go.tag = tag;
		if (padre != null) go.transform.parent = padre;
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	/// <summary>
	/// AddComponent returns Component, so the cast gives callers the concrete type.
	/// </summary>
	static T Agregar<T>(GameObject go) where T : Component { return (T)go.AddComponent(typeof(T)); }
	/// <summary>
	/// Placeholders carry only a name; textures are 64 by 64.
	/// </summary>
	static Texture2D Imagen(string nombre) { return new Texture2D(64, 64) { name = nombre }; }
	static AudioClip Sonido(string nombre) { return new AudioClip { name = nombre }; }
	static Material Material(string nombre) { return new Material { name = nombre }; }
	static GUISkin Piel() { return new GUISkin { name = "Skin" }; }

	/// <summary>
	/// Each call makes a new GameObject with a GUITexture, and both the object and its texture are
	/// named nombre.
	/// </summary>
	static GUITexture Textura(string nombre)
	{
		GUITexture t = Agregar<GUITexture>(Objeto(nombre));
		t.texture = Imagen(nombre);
		return t;
	}

	/// <summary>
	/// Most scenes take the default object name; Logros passes GUILoading instead.
	/// </summary>
	static void Loading(string nombre = "ObjetoGUILoading") { Agregar<GUILoading>(Objeto(nombre)).MiSkin = Piel(); }

	static void Intro()
	{
		GameObject go = Objeto("Intro");
		GUIProgresivo progresivo = Agregar<GUIProgresivo>(go);
		progresivo.MiSkin = Piel();
		progresivo.SoundClip = Sonido("Click");
		InformacionGUIPartida info = Agregar<InformacionGUIPartida>(go);
		info.MensajeTexto = false;
		info.ImagenInformacion = Imagen("Logo");
		info.MiSkin = Piel();
		// The logo scene is InformacionGUIPartida in image mode, with its own sound on the same
		// object.
		Agregar<AudioSource>(go).clip = Sonido("SonidoLogo");
	}

	static void MenuPrincipal()
	{
		ManejadorPantallaMenuPrincipal menu = Agregar<ManejadorPantallaMenuPrincipal>(Objeto("MenuPrincipal"));
		menu.ImagenBotonCampaignMode = Textura("BotonCampaign");
		menu.ImagenBotonSurvivalMode = Textura("BotonSurvival");
		menu.ImagenBotonSeleccionarControles = Textura("BotonControls");
		menu.ImagenBotonRankingOnline = Textura("BotonRanking");
		menu.ImagenBotonSalir = Textura("BotonExit");
		menu.Titulo = Textura("Titulo");
		Loading();
		Agregar<ManejadorMusicaFondo>(Objeto("MusicaFondo", tag: "ObjetoMusicaFondo")).SoundClip = Sonido("MusicaMenu");
	}

	static void MenuControles()
	{
		ManejadorBotonesMenuControles menu = Agregar<ManejadorBotonesMenuControles>(Objeto("MenuControles"));
		menu.MiSkin = Piel();
		menu.ImagenBotonMenuPrincipal = Textura("BotonMainMenu");
		Loading();
	}

	static void MenuWeapons()
	{
		ManejadorPantallaMenuWeapons menu = Agregar<ManejadorPantallaMenuWeapons>(Objeto("MenuWeapons"));
		menu.Titulo = Textura("Titulo");
		menu.ImagenBotonContinuar = Textura("BotonContinue");
		menu.ImagenBotonMainMenu = Textura("BotonMainMenu");
		menu.ImagenBotonFlechaIzquierda = Textura("FlechaIzquierda");
		menu.ImagenBotonFlechaDerecha = Textura("FlechaDerecha");
		menu.MiSkin = Piel();
		// Each of the three bars gets a GUI_ header and ten numbered segments, 33 textures in all.
		foreach (string barra in new[] { "Ratio", "Damage", "Resistance" })
		{
			Textura("GUI_" + barra);
			for (int n = 1; n <= 10; n++) Textura(barra + "_Barra_" + n);
		}
		// Empty objects named like the battle scene's eight weapons, Weapon_0 to Weapon_3 in
		// Simple and Doble form.
		for (int i = 0; i < 4; i++) { Objeto("Weapon_" + i + "_Simple"); Objeto("Weapon_" + i + "_Doble"); }
		Agregar<DesbloquearWeapons>(Objeto("DesbloquearWeapons"));
		Loading();
	}

	static void MenuLevels()
	{
		ManejadorBotonesMenuLevels menu = Agregar<ManejadorBotonesMenuLevels>(Objeto("MenuLevels"));
		// Fields ImagenBotonLevel_1 to ImagenBotonLevel_50 are set by reflection. GetField with
		// just a name finds public fields only, and a name it can't find yields null, on which
		// SetValue throws.
		for (int n = 1; n <= 50; n++)
			typeof(ManejadorBotonesMenuLevels).GetField("ImagenBotonLevel_" + n).SetValue(menu, Textura("BotonLevel_" + n));
		Loading();
	}

	static void Logros()
	{
		ManejadorPantallaLogros logros = Agregar<ManejadorPantallaLogros>(Objeto("Logros"));
		logros.ImagenPrueba = Imagen("ImagenPrueba");
		logros.ImagenLogro = Imagen("ImagenLogro");
		logros.MiSkin = Piel();
		logros.ImagenBotonMainMenu = Textura("BotonMainMenu");
		Loading("GUILoading");
	}

	static void IntroducirDatos()
	{
		ManejadorPantallaIntroducirDatos datos = Agregar<ManejadorPantallaIntroducirDatos>(Objeto("IntroducirDatos"));
		datos.MiSkin = Piel();
		datos.BotonMenuPrincipal = Textura("BotonMainMenu").gameObject;
		datos.BotonVerClasificacionOnline = Textura("BotonRanking").gameObject;
		datos.BotonSubirPuntuacionOnline = Textura("BotonSubmit").gameObject;
		datos.Fondo = Textura("Fondo").gameObject;
		datos.Titulo = Textura("Titulo");
		Loading();
		// The connecting message is an otherwise empty GUIText object.
		Agregar<GUIText>(Objeto("GUITextoMensajeConectando"));
	}

	static void ListadoScores()
	{
		ListadoScores listado = Agregar<ListadoScores>(Objeto("ListadoScores"));
		listado.MiSkinTABLA = Piel();
		listado.MiSkinTABLACABECERA = Piel();
		listado.MiSkinTABLAVACIA = Piel();
		listado.MiSkin = Piel();
		listado.ImagenBotonMenuPrincipal = Textura("BotonMainMenu");
		listado.Titulo = Textura("Titulo");
	}
}
