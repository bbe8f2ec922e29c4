// The battle scene CAMPAIGN_ESCENA: the player with its eight weapons, the on-screen controls,
// the spawn points, routes and prefabs ConfiguradorPartida uses, meteors, an ally and the pause menu.
using System;
using UnityEngine;

public static partial class Escenas
{
	// A loop of four DirectionalWaypoints; the first is named as the route and holds the script
	// the ships look up.
	static void Ruta(string nombre, float x, float y, float z, float lado)
	{
		// Corner offsets walk a square of side lado in the x/z plane at height y, starting from
		// (x, z); for WayPoint1 (-60, 0, 150, 120) the points fall at x/z (-60, 150), (60, 150),
		// (60, 270) and (-60, 270).
		DirectionalWaypoint[] puntos = new DirectionalWaypoint[4];
		float[,] esquinas = { { 0, 0 }, { lado, 0 }, { lado, lado }, { 0, lado } };
		// Only point 0 takes the bare route name; points 1 to 3 get the suffix _punto_ and their
		// index, so only the first is named as the route.
		for (int i = 0; i < 4; i++)
			puntos[i] = Agregar<DirectionalWaypoint>(Objeto(i == 0 ? nombre : nombre + "_punto_" + i, null, x + esquinas[i, 0], y, z + esquinas[i, 1]));
		// Links are set in a second pass because each point needs its successor to exist already;
		// (i + 1) % 4 sends point 3 back to point 0, closing the loop.
		for (int i = 0; i < 4; i++) puntos[i].next = puntos[(i + 1) % 4];
	}

	/// <summary>
	/// Each call builds a fresh Explosion object, which Autodestruir removes one second after
	/// Start, and returns what Motor.Prefab gives back for it; every bullet, ship, boss and meteor
	/// below calls it separately.
	/// </summary>
	static GameObject Explosion()
	{
		GameObject go = Objeto("Explosion");
		Agregar<Autodestruir>(go).nTime = 1;
		return Motor.Prefab(go);
	}

	static GameObject BalaJugador()
	{
		// The player bullet is tagged Bullet, flies at 600 for 1.5 seconds and carries Damage with
		// its own explosion effect.
		GameObject go = Objeto("Bala", tag: "Bullet");
		MoverBullet mover = Agregar<MoverBullet>(go);
		mover.Lifetime = 1.5f;
		mover.Speed = 600;
		Agregar<BulletRespawner>(go);
		Agregar<Damage>(go).Effect = Explosion();
		Agregar<Rigidbody>(go);
		Agregar<Collider>(go).radius = 1;
		GameObject lineas = Objeto("Lines", go.transform);
		// The Lines child gets four empty children named T1 to T4.
		for (int i = 1; i <= 4; i++) Objeto("T" + i, lineas.transform);
		return Motor.Prefab(go);
	}

	static GameObject BalaEnemiga()
	{
		// The enemy bullet's mover starts disabled; Autodestruir still removes the object three
		// seconds after Start, the same span as the mover's Lifetime.
		GameObject go = Objeto("BalaEnemiga");
		MoverBullet mover = Agregar<MoverBullet>(go);
		mover.Lifetime = 3;
		mover.Speed = 600;
		mover.enabled = false;
		Agregar<Rigidbody>(go);
		Agregar<Autodestruir>(go).nTime = 3;
		return Motor.Prefab(go);
	}

	static GameObject Nave(int i)
	{
		// The index changes only the name and the fire rate: RatioDeDisparo is 2 + i, so ship 0
		// gets 2 and ship 4 gets 6.
		GameObject go = Objeto("NaveIA_" + i, tag: "NaveIA");
		IANave ia = Agregar<IANave>(go);
		ia.DistanciaMinimaPunto = 15;
		ia.TiempoEstadoAtaque = 20;
		DamageManager dano = Agregar<DamageManager>(go);
		dano.Effect = Explosion();
		dano.Vulnerable = true;
		dano.ActivarCambioMaterial = true;
		dano.MaterialOriginal = Material("NaveOriginal");
		dano.MaterialDamage = Material("NaveDamage");
		// The Mesh child is the object handed to DamageManager as MeshObjeto and also gets the
		// renderer, which starts on the original material.
		dano.MeshObjeto = Objeto("Mesh", go.transform);
		Agregar<Renderer>(dano.MeshObjeto).material = dano.MaterialOriginal;
		Agregar<CharacterController>(go).radius = 8;
		ControlDisparoIA disparo = Agregar<ControlDisparoIA>(go);
		disparo.PuntoDisparo = Objeto("PuntoDisparo", go.transform, 0, 0, 12).transform;
		disparo.RatioDeDisparo = 2 + i;
		disparo.Bullet = BalaEnemiga();
		return Motor.Prefab(go);
	}

	static GameObject Boss(int i)
	{
		GameObject go = Objeto("Boss_" + i, tag: "BossIA");
		IABoss ia = Agregar<IABoss>(go);
		ia.RotationSpeed = 2;
		ia.DistanciaMinimaPunto = 30;
		DamageManager dano = Agregar<DamageManager>(go);
		dano.Effect = Explosion();
		dano.HP = dano.HP_Original = 100;
		Agregar<CharacterController>(go).radius = 20;
		GameObject escudos = Objeto("Escudos", go.transform);
		// Forty shields, each tagged EscudoBoss with 1 HP, sit on a ring of radius 25 in the
		// boss's local x/y plane; the step is PI/20, so k = 10 lands at angle PI/2, position (0,
		// 25, 0), and k = 20 near (-25, 0, 0).
		for (int k = 0; k < 40; k++)
		{
			double angulo = k * Math.PI / 20;
			GameObject escudo = Objeto("Escudo_" + k, escudos.transform, 25 * (float)Math.Cos(angulo), 25 * (float)Math.Sin(angulo), 0, "EscudoBoss");
			DamageManager danoEscudo = Agregar<DamageManager>(escudo);
			danoEscudo.HP = danoEscudo.HP_Original = 1;
			danoEscudo.Vulnerable = true;
			Agregar<Collider>(escudo).radius = 3;
		}
		return Motor.Prefab(go);
	}

	static GameObject Meteorito()
	{
		// A meteor has both Damage and a vulnerable 1 HP DamageManager, each with its own
		// explosion; it moves at 60 for 12 seconds while its Roca child spins at 30 on every axis.
		GameObject go = Objeto("Meteorito", tag: "Meteorito");
		MoverBullet mover = Agregar<MoverBullet>(go);
		mover.Lifetime = 12;
		mover.Speed = 60;
		Agregar<Damage>(go).Effect = Explosion();
		DamageManager dano = Agregar<DamageManager>(go);
		dano.HP = dano.HP_Original = 1;
		dano.Vulnerable = true;
		dano.Effect = Explosion();
		Agregar<Rigidbody>(go);
		Agregar<Collider>(go).radius = 4;
		Agregar<Autorotacion>(Objeto("Roca", go.transform)).VelocidadRotacion = 30;
		return Motor.Prefab(go);
	}

	static void Arma(Transform player, string nombre, bool doble)
	{
		// Every weapon gets its own bullet prefab from BalaJugador; double weapons get a FireRate
		// of 0.15 against 0.2 for single ones.
		GameObject go = Objeto(nombre, player);
		WeaponLauncher_Torreta arma = Agregar<WeaponLauncher_Torreta>(go);
		arma.PrefabBullet = BalaJugador();
		arma.PuntoDisparo = Objeto("PuntoDisparo", go.transform, 0, 0, 6);
		arma.FlashActivo = true;
		arma.ArmaDoble = doble;
		GameObject[] flashes = new GameObject[4];
		for (int i = 0; i < 4; i++)
		{
			// i % 2 picks x = -1 or 1 and i < 2 picks y = 0 or 1, so the four flashes sit at (-1,
			// 0), (1, 0), (-1, 1) and (1, 1), all at the muzzle depth of 6.
			flashes[i] = Objeto("Flash_" + (i + 1), go.transform, i % 2 == 0 ? -1 : 1, i < 2 ? 0 : 1, 6);
			Agregar<Renderer>(flashes[i]);
		}
		arma.Flash = flashes[0]; arma.Flash_2 = flashes[1]; arma.Flash_3 = flashes[2]; arma.Flash_4 = flashes[3];
		arma.LuzFlash = Objeto("LuzFlash", go.transform, 0, 0, 6);
		Agregar<Light>(arma.LuzFlash);
		arma.MeshArmaRetroceso = Objeto("MeshArma", go.transform);
		arma.MaterialLaser = Material("FlashLaser");
		arma.MaterialPlasma = Material("FlashPlasma");
		arma.MaterialOriginalFlash = Material("FlashOriginal");
		arma.FireRate = doble ? 0.15f : 0.2f;
		arma.SpeedRetroceso = 30;
	}

	static void Batalla()
	{
		// GameLogic finds Musica and InformacionGUIPartida by name in Awake and the Player tag in
		// Start, so those names and the tag must stay as built below.
		GameObject logica = Objeto("GameLogic");
		Agregar<GameLogic>(logica).MiSkin = Piel();
		ConfiguradorPartida configurador = Agregar<ConfiguradorPartida>(logica);
		configurador.PrefabNaveIA_0 = Nave(0); configurador.PrefabNaveIA_1 = Nave(1); configurador.PrefabNaveIA_2 = Nave(2);
		configurador.PrefabNaveIA_3 = Nave(3); configurador.PrefabNaveIA_4 = Nave(4);
		configurador.PrefabBoss_0 = Boss(0); configurador.PrefabBoss_1 = Boss(1); configurador.PrefabBoss_2 = Boss(2);
		configurador.PrefabBoss_3 = Boss(3); configurador.PrefabBoss_4 = Boss(4);
		configurador.Skybox_1 = Material("Skybox_1"); configurador.Skybox_2 = Material("Skybox_2"); configurador.Skybox_3 = Material("Skybox_3");
		configurador.Skybox_4 = Material("Skybox_4"); configurador.Skybox_5 = Material("Skybox_5");
		configurador.Escenario = Objeto("Escenario");

		AudioSource musica = Agregar<AudioSource>(Objeto("Musica"));
		musica.clip = Sonido("MusicaBatalla");
		musica.loop = true;
		GameObject informacion = Objeto("InformacionGUIPartida");
		InformacionGUIPartida info = Agregar<InformacionGUIPartida>(informacion);
		info.MensajeTexto = true;
		info.MiSkin = Piel();
		// This AudioSource is the one InformacionGUIPartida fetches from its own object and plays
		// once its message has shrunk back.
		Agregar<AudioSource>(informacion).clip = Sonido("LevelCompletado");

		ManejadorMeteoritos meteoritos = Agregar<ManejadorMeteoritos>(Objeto("Meteoritos"));
		meteoritos.PrefabMeteorito = Meteorito();
		meteoritos.ArrayPuntos = new GameObject[16];
		// Sixteen meteor points run x from -300 to 300 in steps of 40 while y falls from 60 to
		// -60, all at z 600.
		for (int i = 0; i < 16; i++) meteoritos.ArrayPuntos[i] = Objeto("PuntoMeteorito_" + i, null, -300 + 40 * i, 60 - 8 * i, 600);
		Objeto("ContenedorNavesIA");
		// Twenty ship points run x from -190 to 190 in steps of 20 with y cycling 40, 45, 50, 55
		// at z 350; ten boss points follow at x -225 to 225, y 100, z 550.
		for (int i = 0; i < 20; i++) Objeto("Punto_" + i, null, -190 + 20 * i, 40 + 5 * (i % 4), 350);
		for (int i = 0; i < 10; i++) Objeto("Punto_Boss_" + i, null, -225 + 50 * i, 100, 550);
		Ruta("WayPoint1", -60, 0, 150, 120);
		Ruta("WayPoint1_2", -70, 4, 170, 140);
		Ruta("WayPoint1_3", -50, -4, 190, 100);
		Ruta("WayPoint1_4", -80, 6, 140, 160);
		Ruta("WayPoint1_5", -40, -6, 210, 80);
		// The ally's route name matches WaypointString below, and the ally starts at this route's
		// first corner, (-100, -30, 150).
		Ruta("RutaAlianza", -100, -30, 150, 200);

		GameObject player = Objeto("Player", tag: "Player");
		DamageManager salud = Agregar<DamageManager>(player);
		salud.Vulnerable = true;
		Agregar<Collider>(player).radius = 5;
		ManejadorNavePlayer nave = Agregar<ManejadorNavePlayer>(player);
		nave.ActivarJoystick = true;
		nave.Speed = 100;
		nave.Mirilla_1 = Objeto("Mirilla_1", player.transform, 0, 0, 40);
		nave.Mirilla_2 = Objeto("Mirilla_2", player.transform, 0, 0, 40);
		Agregar<Weapons>(Objeto("Weapons", player.transform));
		// Eight weapons hang off the player, Weapon_0 to Weapon_3 in a Simple and a Doble form,
		// the same names the weapons menu builds.
		for (int i = 0; i < 4; i++) Arma(player.transform, "Weapon_" + i + "_Simple", false);
		for (int i = 0; i < 4; i++) Arma(player.transform, "Weapon_" + i + "_Doble", true);
		Agregar<Joystick>(Textura("ObjetoJoystick").gameObject);
		Textura("FondoJoystick");
		Textura("ControlDISPARO");

		GameObject aliado = Objeto("NaveAlianza", null, -100, -30, 150);
		IANavesAlianza alianza = Agregar<IANavesAlianza>(aliado);
		alianza.Speed = 20;
		alianza.WaypointString = "RutaAlianza";
		Agregar<CharacterController>(aliado).radius = 8;

		// The pause menu reads a GUITexture from each of these three objects, which Textura
		// supplies.
		ManejadorGUIMenuPausa pausa = Agregar<ManejadorGUIMenuPausa>(Objeto("MenuPausa"));
		pausa.BotonPause = Textura("BotonPause").gameObject;
		pausa.BotonResume = Textura("BotonResume").gameObject;
		pausa.BotonMenuPrincipal = Textura("BotonMenu").gameObject;
	}
}
