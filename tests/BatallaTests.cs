/*
 * Tests of the battle scene. Each test sets the mode, level and weapon in VariablesGlobales, loads
 * CAMPAIGN_ESCENA and runs one frame beyond the loading frame. It then drives the engine with
 * plain frames, touches, held touches and timed waits. The checks cover objects found by name or
 * tag, the global kill counters, PlayerPrefs, the text on screen and the scene requests that the
 * base class records.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BatallaTests : Prueba
{
	static void Batalla(string modo, int nivel, int arma = 0)
	{
		VariablesGlobales.Modo = modo;
		VariablesGlobales.Level = nivel;
		VariablesGlobales.ArmaSeleccionada = arma;
		Cargar("CAMPAIGN_ESCENA");
		Motor.Frame();
	}

	static int Cuantos(string tag) { return GameObject.FindGameObjectsWithTag(tag).Length; }
	static GameLogic Logica() { return Script<GameLogic>("GameLogic"); }
	static DamageManager Jugador() { return Script<DamageManager>("Player"); }
	static GameObject[] Naves() { return GameObject.FindGameObjectsWithTag("NaveIA"); }

	[Fact]
	public void CampanaConJefesColocaNavesJefesRutasMeteoritosCieloArmaYObjetivos()
	{
		Batalla("Campaign", 46, 5);
		Assert.Equal(20, Cuantos("NaveIA"));
		GameObject[] jefes = GameObject.FindGameObjectsWithTag("BossIA");
		Assert.Equal(new[] { "WayPoint1", "WayPoint1_2" }, jefes.Select(j => ((IABoss)j.GetComponent(typeof(IABoss))).WaypointString));
		Assert.Equal("WayPoint1_5", ((IANave)Naves()[19].GetComponent(typeof(IANave))).WaypointString);
		ManejadorMeteoritos meteoritos = Script<ManejadorMeteoritos>("Meteoritos");
		Assert.Equal(15, meteoritos.Ratio);
		Assert.Equal(2, meteoritos.MeteoritosSimultaneos);
		Assert.Equal("Skybox_1", RenderSettings.skybox.name);
		Assert.Equal(230, GameObject.Find("Escenario").transform.eulerAngles.y, 2);
		// Of the eight weapon objects, named Weapon_0 to Weapon_3 in Simple and Doble versions,
		// only the one for the chosen weapon is still in the scene.
		Assert.Equal(new[] { "Weapon_1_Doble" }, Enumerable.Range(0, 4).SelectMany(i => new[] { "Weapon_" + i + "_Simple", "Weapon_" + i + "_Doble" }).Where(n => GameObject.Find(n)));
		Assert.Equal(900, Jugador().HP);
		Assert.Equal(1020, Logica().NumeroNavesPasarLevel);
		Assert.Equal(2, Logica().NumeroBossPasarLevel);
		// The remaining count is the ship target plus the boss target: 1020 + 2 = 1022, with
		// nothing destroyed yet.
		Assert.True(Muestra("Health: 900 Enemies Remaining : 1022"));
	}

	[Fact]
	public void SurvivalColocaTresJefesYMeteoritosDobles()
	{
		Batalla("Survival", 0, 7);
		Assert.Equal(20, Cuantos("NaveIA"));
		Assert.Equal(3, Cuantos("BossIA"));
		Assert.Equal(15, Script<ManejadorMeteoritos>("Meteoritos").Ratio);
		// The scenery's yaw must be a multiple of 6 degrees, to within two decimal places.
		Assert.Equal(0, GameObject.Find("Escenario").transform.eulerAngles.y % 6, 2);
		Assert.Equal(950, Jugador().HP);
		Assert.True(Muestra("Health: 950 Enemies : 0"));
	}

	[Theory]
	[InlineData(1, 600)]
	[InlineData(3, 700)]
	[InlineData(4, 900)]
	[InlineData(8, 950)]
	public void LaSaludDelJugadorDependeDelArma(int arma, int salud)
	{
		// Weapon 8 is not used to load the scene. The selection is changed afterwards so that
		// EstablecerSaludPlayer is called directly with that value, and both current and original
		// health must match the expected value.
		Batalla("Survival", 0, arma < 8 ? arma : 0);
		VariablesGlobales.ArmaSeleccionada = arma;
		Script<ConfiguradorPartida>("GameLogic").EstablecerSaludPlayer();
		Assert.Equal(salud, Jugador().HP);
		Assert.Equal(salud, Jugador().HP_Original);
	}

	[Theory]
	[InlineData(5, 200, 0)]
	[InlineData(45, 1000, 1)]
	[InlineData(49, 1080, 2)]
	[InlineData(50, 1100, 3)]
	public void LosObjetivosDelNivelSonLosQueElNivelColoca(int nivel, int naves, int jefes)
	{
		Batalla("Campaign", nivel);
		Assert.Equal(naves, Logica().NumeroNavesPasarLevel);
		Assert.Equal(jefes, Logica().NumeroBossPasarLevel);
		Assert.Equal(jefes, Cuantos("BossIA"));
	}

	[Fact]
	public void ElMandoGiraLaNaveHastaLosTopesYLasMirillasGiran()
	{
		Batalla("Campaign", 1);
		Quaternion mirilla = GameObject.Find("Mirilla_1").transform.rotation;
		Vector2 c = Centro("ObjetoJoystick");
		// Holding 80 pixels right of and above the joystick's centre for half a second turns the
		// ship only partly. Yaw is between 10 and 59 degrees and pitch between -5 and -29 degrees,
		// shown as 360 minus the x angle.
		Motor.Mantener(c.x + 80, c.y + 80, 0.5f);
		Vector3 giro = GameObject.Find("Player").transform.localEulerAngles;
		Assert.InRange(giro.y, 10, 59);
		Assert.InRange(360 - giro.x, 5, 29);
		// After three more seconds the turn stops at the limits: yaw 60 and x 330, which is a
		// pitch of -30.
		Motor.Mantener(c.x + 80, c.y + 80, 3);
		giro = GameObject.Find("Player").transform.localEulerAngles;
		Assert.Equal(60, giro.y, 1);
		Assert.Equal(330, giro.x, 1);
		Assert.NotEqual(mirilla.z, GameObject.Find("Mirilla_1").transform.rotation.z);
		// A ManejadorNavePlayer on an object that has no controls must still run a frame without
		// logging an error.
		new GameObject("NaveSinMando").AddComponent(typeof(ManejadorNavePlayer));
		Motor.Frame();
		Assert.Empty(Motor.errores);
	}

	[Fact]
	public void ElBotonDeDisparoActivaBalasDelPoolALaCadenciaYVuelvenAlAgotarse()
	{
		Batalla("Campaign", 1);
		// The enemy ships are deactivated so that no bullet is spent on a hit while the pool is
		// being counted.
		GameObject.Find("ContenedorNavesIA").SetActive(false);
		Vector2 c = Centro("ControlDISPARO");
		Motor.Frame(new[] { new Touch { position = c, phase = TouchPhase.Began } });
		Assert.True(Script<Light>("LuzFlash").enabled);
		// Holding fire for 24 frames leaves three pooled bullets active. As each bullet runs out
		// it is returned to the pool and drops out of the "Bullet" count: 2 after 1.1 s, none
		// after a further 0.5 s.
		for (int i = 0; i < 24; i++) Motor.Frame(new[] { new Touch { position = c, phase = TouchPhase.Stationary } });
		Assert.Equal(3, Cuantos("Bullet"));
		Assert.NotEqual(0, GameObject.Find("MeshArma").transform.localPosition.z);
		Motor.Esperar(1.1f);
		Assert.Equal(2, Cuantos("Bullet"));
		Motor.Esperar(0.5f);
		Assert.Equal(0, Cuantos("Bullet"));
	}

	[Fact]
	public void LasNavesSiguenSuRutaYLuegoCarganContraElJugador()
	{
		Batalla("Campaign", 1);
		IANave nave = (IANave)Naves()[0].GetComponent(typeof(IANave));
		DirectionalWaypoint primero = nave.ActiveWaypoint;
		// The loop waits at most 1000 frames for the ship to move to another waypoint. The next
		// assertion checks that it went to the first waypoint's successor and not to some other
		// one.
		for (int i = 0; i < 1000 && nave.ActiveWaypoint == primero; i++) Motor.Frame();
		Assert.Same(primero.next, nave.ActiveWaypoint);
		Assert.False(nave.EstadoAtaque);
		// Setting the attack time to the current time switches the ship into its attack state on
		// the next frame.
		nave.TiempoEstadoAtaque = Time.time;
		Motor.Frame();
		Assert.True(nave.EstadoAtaque);
		float antes = Vector3.Distance(nave.transform.position, Vector3.zero);
		Motor.Esperar(1);
		// Within one second the ship must be more than 20 units closer to the origin, or a ship
		// must already have been destroyed, for example by ramming.
		Assert.True(Vector3.Distance(nave.transform.position, Vector3.zero) < antes - 20 || VariablesGlobales.NavesDestruidas > 0);
	}

	[Fact]
	public void UnJefeSeVuelveVulnerableAlCaerSuEscudoCuarenta()
	{
		Batalla("Campaign", 10);
		GameObject jefe = GameObject.FindGameObjectWithTag("BossIA");
		GameObject[] escudos = GameObject.FindGameObjectsWithTag("EscudoBoss");
		Assert.Equal(40, escudos.Length);
		// Every shield but the first takes one hit of 20, and the boss stays invulnerable.
		foreach (GameObject escudo in escudos.Skip(1)) ((DamageManager)escudo.GetComponent(typeof(DamageManager))).ApplyDamage(20);
		Motor.Frame();
		Assert.False(((DamageManager)jefe.GetComponent(typeof(DamageManager))).Vulnerable);
		((DamageManager)escudos[0].GetComponent(typeof(DamageManager))).ApplyDamage(20);
		((DamageManager)escudos[0].GetComponent(typeof(DamageManager))).ApplyDamage(20);
		// The destroyed-shield count reaches 40, all of the shields, only after the first shield
		// has taken its second hit. On the next frame no shield is left and the boss becomes
		// vulnerable.
		Assert.Equal(40, ((IABoss)jefe.GetComponent(typeof(IABoss))).MeteorosDestruidos);
		Motor.Frame();
		Assert.Equal(0, Cuantos("EscudoBoss"));
		Assert.True(((DamageManager)jefe.GetComponent(typeof(DamageManager))).Vulnerable);
	}

	[Fact]
	public void LosMeteoritosLleganAlRitmoYVuelanHaciaElJugador()
	{
		Batalla("Survival", 0);
		Assert.Equal(2, Cuantos("Meteorito"));
		GameObject meteorito = GameObject.FindGameObjectWithTag("Meteorito");
		float antes = meteorito.transform.position.magnitude;
		Motor.Esperar(2);
		// Over two seconds the meteor must get 115 to 125 units closer, roughly 60 units per
		// second.
		Assert.InRange(meteorito.transform.position.magnitude, antes - 125, antes - 115);
		// Ratio is 15 and MeteoritosSimultaneos is 2. The count is taken at 14.9 s and again at
		// 15.1 s after the first wave, and the wave in between adds exactly two meteors.
		Motor.Esperar(12.9f);
		int previos = Cuantos("Meteorito");
		Motor.Esperar(0.2f);
		Assert.Equal(previos + 2, Cuantos("Meteorito"));
	}

	[Fact]
	public void UnaBalaQueAlcanzaUnaNaveLaMataCuentaYLaHaceReaparecer()
	{
		Batalla("Campaign", 1);
		GameObject nave = Naves()[0];
		((IANave)nave.GetComponent(typeof(IANave))).enabled = false;
		nave.transform.position = new Vector3(0, 0, 40);
		Motor.Mantener(Centro("ControlDISPARO").x, Centro("ControlDISPARO").y, 0.1f);
		Motor.Esperar(0.5f);
		Assert.Equal(1, VariablesGlobales.NavesDestruidas);
		Assert.Equal(GameObject.Find("Punto_0").transform.position, nave.transform.position);
		Assert.True(nave.activeSelf);
		// The count is still 20, so the killed ship stayed in the scene as a NaveIA and was not
		// replaced by a new object.
		Assert.Equal(1, Cuantos("NaveIA") - 19);
	}

	[Theory]
	[InlineData("Campaign", 99, true)]
	[InlineData("Campaign", 100, false)]
	[InlineData("Survival", 5000, true)]
	public void UnaNaveMuertaReapareceORetiraSegunElModo(string modo, int destruidas, bool reaparece)
	{
		Batalla(modo, 1);
		VariablesGlobales.NavesDestruidas = destruidas;
		GameObject nave = Naves()[3];
		DamageManager dano = (DamageManager)nave.GetComponent(typeof(DamageManager));
		// Two hits of 20 destroy a ship. In Campaign, a ship killed with 99 prior kills respawns
		// and one killed with 100 is withdrawn. In Survival it respawns even at 5000.
		dano.ApplyDamage(20);
		dano.ApplyDamage(20);
		Assert.Equal(destruidas + 1, VariablesGlobales.NavesDestruidas);
		Assert.Equal(reaparece, nave.activeSelf);
		Assert.True(GameObject.Find("Explosion(Clone)"));
		// A respawned ship wears the damage material until the explosion clone is gone 1.1 s
		// later, and then it gets its original material back.
		if (reaparece) Assert.Equal("NaveDamage", nave.transform.Find("Mesh").renderer.material.name);
		Motor.Esperar(1.1f);
		Assert.False(GameObject.Find("Explosion(Clone)"));
		if (reaparece) Assert.Equal("NaveOriginal", nave.transform.Find("Mesh").renderer.material.name);
		// A further hit adds a kill only if the ship came back. A withdrawn ship leaves the count
		// unchanged.
		dano.ApplyDamage(20);
		Assert.Equal(destruidas + (reaparece ? 2 : 1), VariablesGlobales.NavesDestruidas);
	}

	[Fact]
	public void UnEmbisteLeQuitaDiezAlJugadorYLaNaveMuere()
	{
		Batalla("Campaign", 1);
		Naves()[0].transform.position = new Vector3(0, 0, 10);
		Motor.Frame();
		Motor.Frame();
		// Ramming costs the player 10 health, from 600 down to 590, and counts as one kill.
		Assert.Equal(590, Jugador().HP);
		Assert.Equal(1, VariablesGlobales.NavesDestruidas);
	}

	[Fact]
	public void EnSurvivalUnJefeMuertoEsReemplazado()
	{
		Batalla("Survival", 0);
		DamageManager jefe = (DamageManager)GameObject.FindGameObjectWithTag("BossIA").GetComponent(typeof(DamageManager));
		jefe.Vulnerable = true;
		jefe.ApplyDamage(1000);
		jefe.ApplyDamage(1000);
		Motor.Frame();
		// The implicit bool conversion reports the destroyed boss as false, while a new boss keeps
		// the total at three.
		Assert.False(jefe);
		Assert.Equal(3, Cuantos("BossIA"));
	}

	[Theory]
	[InlineData(49, 0)]
	[InlineData(50, 0)]
	[InlineData(49, 2)]
	public void AlcanzarAmbosObjetivosCompletaElNivel(int nivel, int sobrantes)
	{
		Batalla("Campaign", nivel);
		// Kills above the target, as in the sobrantes case, still complete the level.
		VariablesGlobales.NavesDestruidas = Logica().NumeroNavesPasarLevel + sobrantes;
		foreach (GameObject jefe in GameObject.FindGameObjectsWithTag("BossIA"))
		{
			DamageManager dano = (DamageManager)jefe.GetComponent(typeof(DamageManager));
			dano.Vulnerable = true;
			dano.ApplyDamage(1000);
		}
		Motor.Frame();
		Assert.True(Muestra("Level Completed"));
		Motor.Esperar(4.1f);
		Assert.Equal(new[] { "MENU_LEVELS" }, pedidas);
		// Finishing level 49 unlocks level 50, and finishing level 50 marks the campaign as
		// completed. In both cases the game then asks for MENU_LEVELS after about four seconds.
		Assert.Equal(nivel == 49 ? "true" : "false", PlayerPrefs.GetString("LEVEL_50_ACTIVADO", "false"));
		Assert.Equal(nivel == 50 ? "true" : "false", PlayerPrefs.GetString("CAMPAIGN_COMPLETADA", "false"));
	}

	[Fact]
	public void SinVidaEnCampanaVuelveAlMenuPrincipal()
	{
		Batalla("Campaign", 1);
		Jugador().HP = 0;
		Motor.Frame();
		Assert.True(Muestra("Game Over"));
		Assert.False(Script<AudioSource>("Musica").isPlaying);
		Motor.Esperar(4.1f);
		Assert.Equal(new[] { "MENU_PRINCIPAL" }, pedidas);
	}

	[Theory]
	[InlineData(2, 3)]
	[InlineData(5, 5)]
	public void SinVidaEnSurvivalGuardaSoloUnRecordMayor(int record, int guardado)
	{
		PlayerPrefs.SetInt("PUNTUACION_MAXIMA_SURVIVAL", record);
		Batalla("Survival", 0);
		VariablesGlobales.NavesDestruidas = 2;
		VariablesGlobales.BossDestruidos = 1;
		Jugador().HP = 0;
		Motor.Esperar(4.1f);
		Assert.Equal(guardado, PlayerPrefs.GetInt("PUNTUACION_MAXIMA_SURVIVAL", 0));
		Assert.Equal(new[] { "PANTALLA_INTRODUCIR_DATOS_RANKING" }, pedidas);
	}

	[Fact]
	public void LaPausaCongelaYResumeDevuelveElTiempoYElSonido()
	{
		Batalla("Campaign", 1);
		Tocar("BotonPause");
		// Pausing sets the time scale and the listener volume to zero, so the ships stay in place
		// through a one-second wait.
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(0, AudioListener.volume);
		Assert.True(Script<GUITexture>("BotonResume").enabled && Script<GUITexture>("BotonMenu").enabled);
		Vector3 nave = Naves()[0].transform.position;
		Motor.Esperar(1);
		Assert.Equal(nave, Naves()[0].transform.position);
		Tocar("BotonResume");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(1, AudioListener.volume);
		Assert.False(Script<GUITexture>("BotonResume").enabled);
		Tocar("BotonPause");
		Tocar("BotonMenu");
		Assert.True(VariablesGlobales.ReproducirMusica);
		Motor.Esperar(0.04f);
		// The menu button asks for the interstitial scene first and then the main menu. The menu's
		// buttons and its music must be showing after 0.04 s.
		Assert.Equal(new[] { "ESCENA_INTERMEDIA_INTERSTICIAL", "MENU_PRINCIPAL" }, pedidas);
		Assert.True(Muestra("texture BotonCampaign") && Muestra("texture BotonExit"));
		Assert.Contains("sound MusicaMenu playing", Motor.Pantalla());
	}
}
