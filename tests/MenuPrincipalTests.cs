/*
 * Drives the main menu with simulated touches and frames. It checks which scene each button
 * requests and the game mode it stores, that exit quits, and that the background music carries
 * across scene changes as one mutable instance.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuPrincipalTests : Prueba
{
	[Theory]
	[InlineData("BotonCampaign", "MENU_WEAPONS", "Campaign")]
	[InlineData("BotonSurvival", "MENU_WEAPONS", "Survival")]
	[InlineData("BotonControls", "MENU_CONTROLES", null)]
	[InlineData("BotonRanking", "PANTALLA_LISTADO_SCORES_RANKING", null)]
	public void SoltarUnBotonAbreSuEscena(string boton, string escena, string modo)
	{
		Cargar("MENU_PRINCIPAL");
		Vector2 c = Centro(boton);
		// A touch that only begins requests nothing. The scene is requested on the next frame,
		// when the finger is gone and the button counts as released.
		Motor.Frame(new[] { new Touch { position = c, phase = TouchPhase.Began } });
		Assert.Empty(pedidas);
		Motor.Frame();
		Assert.Equal(new[] { escena }, pedidas);
		Assert.Equal(modo, VariablesGlobales.Modo);
	}

	[Fact]
	public void ExitCierraYUnToqueFueraNoHaceNada()
	{
		Cargar("MENU_PRINCIPAL");
		Motor.Tocar(640, 100);
		Assert.Empty(pedidas);
		Assert.False(Motor.salir);
		Tocar("BotonExit");
		Assert.True(Motor.salir);
		Assert.Empty(pedidas);
	}

	[Fact]
	public void LaMusicaSigueEntreEscenasUnaSolaVezYCallaEnLaBatalla()
	{
		Cargar("MENU_PRINCIPAL");
		AudioSource musica = Script<AudioSource>("MusicaFondo");
		Assert.True(musica.isPlaying && musica.loop && !musica.mute);
		Tocar("BotonControls");
		Assert.Same(musica, Script<AudioSource>("MusicaFondo"));
		// Reloading the menu must not add a second music object. The frames let the reloaded scene
		// run before the tagged objects are counted.
		Application.LoadLevel("MENU_PRINCIPAL");
		Motor.Frame();
		Motor.Frame();
		Assert.Single(GameObject.FindGameObjectsWithTag("ObjetoMusicaFondo"));
		Assert.Same(musica, Script<AudioSource>("MusicaFondo"));
		// Muting follows the global flag on the next frame, in both directions.
		VariablesGlobales.ReproducirMusica = false;
		Motor.Frame();
		Assert.True(musica.mute);
		VariablesGlobales.ReproducirMusica = true;
		Motor.Frame();
		Assert.False(musica.mute);
		Assert.Contains("sound MusicaMenu playing", Motor.Pantalla());
	}
}
