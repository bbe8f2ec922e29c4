/*
 * Exercises the intro, controls, weapons, levels and achievements scenes by loading each one,
 * touching named objects and reading the engine's drawn-output lines. Preferences saved beforehand
 * decide what is unlocked, and tests read preferences back to see what the menus stored or
 * unlocked.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class MenusTests : Prueba
{
	/// <summary>
	/// Logo width in the current frame's drawn output, parsed from the number before the x, so a
	/// line containing " 1280.5x" yields 1280.5. A frame with no logo line gives 0.
	/// </summary>
	static float AnchoLogo()
	{
		string linea = Motor.dibujado.FirstOrDefault(l => l.StartsWith("image Logo"));
		return linea == null ? 0 : float.Parse(Regex.Match(linea, @" ([\d.]+)x").Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
	}

	[Fact]
	public void LaIntroEscribeLetraALetraYDespuesElLogoCreceYVuelveConSuSonido()
	{
		Cargar("INTRO");
		// The click source is a private field, read by reflection so the test can count one click
		// per revealed letter.
		AudioSource click = (AudioSource)typeof(GUIProgresivo).GetField("SoundSource", BindingFlags.NonPublic | BindingFlags.Instance)
			.GetValue(Script<GUIProgresivo>("Intro"));
		Motor.Esperar(0.1f);
		Assert.True(Muestra("label \"E\""));
		Motor.Esperar(0.1f);
		Assert.True(Muestra("label \"EX\""));
		Assert.Equal(2, click.oneShots);
		Motor.Esperar(2.1f);
		Assert.True(Muestra("label \"EXAMPLE STUDIO PRESENTA\""));
		Motor.Esperar(1.1f);
		Assert.True(Muestra("label \"\""));
		List<float> anchos = new List<float>();
		AudioSource sonido = Script<AudioSource>("Intro");
		// Frames run until the intro sound starts, capped at 500 so a sound that never plays fails
		// the asserts instead of hanging. Zero widths from frames without a logo are then dropped.
		while (!sonido.isPlaying && anchos.Count < 500) { Motor.Frame(); anchos.Add(AnchoLogo()); }
		anchos.RemoveAll(a => a == 0);
		Assert.InRange(anchos.Max(), 1260, 1300);
		Assert.True(anchos.Last() <= 640 && anchos.Last() > 600);
		Assert.True(sonido.isPlaying);
	}

	[Fact]
	public void ElSliderGuardaLaSensibilidadYMainMenuVaALaIntersticial()
	{
		Cargar("MENU_CONTROLES");
		Assert.True(Muestra("slider 0.5"));
		// x lands a quarter of the way along a track taken to start at 213.3 and span 896, giving
		// a value near 0.25. The y of 380 from the top is flipped into bottom-up touch
		// coordinates.
		Motor.Tocar(213.3f + 0.25f * 896, 720 - 380);
		Assert.InRange(PlayerPrefs.GetFloat("SensibilidadControles", 0.5f), 0.24f, 0.26f);
		Tocar("BotonMainMenu");
		Assert.Equal(new[] { "ESCENA_INTERMEDIA_INTERSTICIAL" }, pedidas);
	}

	[Fact]
	public void LasFlechasRecorrenLasArmasYContinueRechazaUnaBloqueada()
	{
		VariablesGlobales.Modo = "Campaign";
		Cargar("MENU_WEAPONS");
		Assert.True(Muestra("label \"Machine Gun\""));
		Tocar("FlechaDerecha");
		Assert.True(Muestra("label \"Cannon\"") && Muestra("[LEVEL 21]"));
		Assert.True(GameObject.Find("Weapon_1_Simple") && !GameObject.Find("Weapon_0_Simple"));
		// An alpha of 0.2 marks continue as unavailable for the locked Cannon.
		Assert.Equal(0.2f, Script<GUITexture>("BotonContinue").color.a);
		Tocar("BotonContinue");
		Assert.Empty(pedidas);
		// Two steps left from Cannon pass Machine Gun and wrap to the last weapon. One step right
		// then wraps back to the first.
		Tocar("FlechaIzquierda");
		Tocar("FlechaIzquierda");
		Assert.True(Muestra("label \"Double Plasma\"") && Muestra("[SCORE SURVIVAL +3000]"));
		Tocar("FlechaDerecha");
		Assert.True(Muestra("label \"Machine Gun\""));
	}

	[Theory]
	[InlineData("Campaign", "MENU_LEVELS")]
	[InlineData("Survival", "CAMPAIGN_ESCENA")]
	public void UnArmaDesbloqueadaSeEligeYAbreLaEscenaDelModo(string modo, string escena)
	{
		PlayerPrefs.SetString("LEVEL_21_ACTIVADO", "true");
		VariablesGlobales.Modo = modo;
		Cargar("MENU_WEAPONS");
		Tocar("FlechaDerecha");
		Assert.True(Muestra("label \"Cannon\"") && Muestra("label \"\""));
		Tocar("BotonContinue");
		Assert.Equal(escena, pedidas.First());
		Assert.Equal(1, VariablesGlobales.ArmaSeleccionada);
	}

	[Theory]
	[InlineData(499, "")]
	[InlineData(1500, "56")]
	[InlineData(3000, "567")]
	public void LaPuntuacionSurvivalDesbloqueaArmasPorUmbral(int puntuacion, string armas)
	{
		PlayerPrefs.SetInt("PUNTUACION_MAXIMA_SURVIVAL", puntuacion);
		Cargar("MENU_WEAPONS");
		// Joins the numbers of weapons 1 to 7 saved as unlocked, so 1500 points opening weapons 5
		// and 6 gives "56".
		string abiertas = string.Concat(Enumerable.Range(1, 7).Where(n => PlayerPrefs.GetString("Weapon_" + n + "_Activado", "false") == "true"));
		Assert.Equal(armas, abiertas);
	}

	[Fact]
	public void ElProgresoDeCampanaDesbloqueaLasArmasUnoACuatro()
	{
		PlayerPrefs.SetString("LEVEL_31_ACTIVADO", "true");
		PlayerPrefs.SetString("CAMPAIGN_COMPLETADA", "true");
		Cargar("MENU_WEAPONS");
		string abiertas = string.Concat(Enumerable.Range(1, 7).Where(n => PlayerPrefs.GetString("Weapon_" + n + "_Activado", "false") == "true"));
		// With this campaign progress, only weapons 2 and 4 end up unlocked.
		Assert.Equal("24", abiertas);
	}

	[Theory]
	[InlineData(null, 1)]
	[InlineData("LEVEL_2_ACTIVADO", 2)]
	public void UnNivelAbiertoGuardaLevelYAbreLaBatalla(string clave, int nivel)
	{
		// Level 1 needs no saved key to be open.
		if (clave != null) PlayerPrefs.SetString(clave, "true");
		Cargar("MENU_LEVELS");
		Tocar("BotonLevel_" + nivel);
		Assert.Equal(new[] { "CAMPAIGN_ESCENA" }, pedidas);
		Assert.Equal(nivel, VariablesGlobales.Level);
	}

	[Fact]
	public void LosNivelesBloqueadosSeVenApagadosYNoResponden()
	{
		PlayerPrefs.SetString("LEVEL_2_ACTIVADO", "true");
		Cargar("MENU_LEVELS");
		// Open levels are drawn at alpha 0.7 and locked ones at 0.2.
		Assert.Equal(0.7f, Script<GUITexture>("BotonLevel_1").color.a);
		Assert.Equal(0.7f, Script<GUITexture>("BotonLevel_2").color.a);
		Assert.Equal(0.2f, Script<GUITexture>("BotonLevel_3").color.a);
		Assert.Equal(0.2f, Script<GUITexture>("BotonLevel_50").color.a);
		Tocar("BotonLevel_3");
		// The extra frame gives the locked button the release frame an open one would act on.
		Motor.Frame();
		Assert.Empty(pedidas);
	}

	[Fact]
	public void LaTablaDeLogrosSeDesplazaConElDedo()
	{
		Cargar("LOGROS");
		Assert.True(Muestra("scroll 0"));
		Assert.Equal(9, Motor.dibujado.Count(l => l.StartsWith("row: [Imagen")));
		// A drag with a vertical offset of -150 moves the scroll position by the same amount.
		Motor.Arrastrar(640, 400, 0, -150);
		Assert.True(Muestra("scroll -150"));
		Tocar("BotonMainMenu");
		Assert.Equal(new[] { "ESCENA_INTERMEDIA_INTERSTICIAL" }, pedidas);
	}
}
