using UnityEngine;
using System;

[System.Serializable]
public class ConfiguradorPartida : MonoBehaviour {

	// Array de los GameObjects con los puntos para los spawns de las naves
	private GameObject[] ArrayPuntosInstanciarNavesIA;
	private GameObject[] ArrayPuntosInstanciarBossIA;

	// GameObjects para la instanciación y parametrización de las naves
	public GameObject PrefabNaveIA_0;
	public GameObject PrefabNaveIA_1;
	public GameObject PrefabNaveIA_2;
	public GameObject PrefabNaveIA_3;
	public GameObject PrefabNaveIA_4;

	// GameObjects para la instanciación y parametrización del Boss
	public GameObject PrefabBoss_0;
	public GameObject PrefabBoss_1;
	public GameObject PrefabBoss_2;
	public GameObject PrefabBoss_3;
	public GameObject PrefabBoss_4;

	/// <summary>
	/// Index 0..4 maps to PrefabBoss_0..4 and is filled in Awake. Only InstanciarBoss reads it,
	/// picking a random index in 0..4.
	/// </summary>
	private GameObject[] ArrayPrefabBoss;

	// Array de las cadenas WayPoint
	private String[] ArrayWayPointString;

	// Necesitaremos estos GameObjects para instanciar y parametrizar las naves
	// y para los meteoritos
	private GameObject NaveIA;
	private GameObject ContenedorNavesIA;
	private GameObject Meteoritos;
	private ManejadorMeteoritos Script_ManejadorMeteoritos;

	// Renderer del objeto Escenario
	public Material Skybox_1;
	public Material Skybox_2;
	public Material Skybox_3;
	public Material Skybox_4;
	public Material Skybox_5;
	public GameObject Escenario;
	// ====================================================================
	
	// Constructor de la clase
	void Awake(){

		// Array de los prefabs del Boss
		this.ArrayPrefabBoss = new GameObject[5];
		// These copies are taken once in Awake, so the inspector prefab fields must already be
		// assigned by then.
		this.ArrayPrefabBoss[0] = this.PrefabBoss_0;
		this.ArrayPrefabBoss[1] = this.PrefabBoss_1;
		this.ArrayPrefabBoss[2] = this.PrefabBoss_2;
		this.ArrayPrefabBoss[3] = this.PrefabBoss_3;
		this.ArrayPrefabBoss[4] = this.PrefabBoss_4;

		// Construimos el array con las cadenas WayPoint que se asignarán a las IAs
		this.ArrayWayPointString = new String[5];
		// The index matters. AjustarParametrosNave gives regular ships index i/4 (0..4) and gives
		// a boss with i below 4 index i.
		this.ArrayWayPointString[0] = "WayPoint1";
		this.ArrayWayPointString[1] = "WayPoint1_2";
		this.ArrayWayPointString[2] = "WayPoint1_3";
		this.ArrayWayPointString[3] = "WayPoint1_4";
		this.ArrayWayPointString[4] = "WayPoint1_5";

		// Añadimos el Skybox al Escenario (RenderSettings)

		// =====================================   Modo Campaña  =============================
		if (VariablesGlobales.Modo == "Campaign"){
			GestionarSkybox_ModoCampaign();
		}//if Modo == "Campaña"
		// ================================================================================

		// ==================================   Modo Survival  =====================================
		// Giramos el skybox de cada escenario de forma aleatoria
		else if (VariablesGlobales.Modo == "Survival"){
			GestionarSkybox_ModoSurvival();
		} //if Modo == "Survival"
		// ===========================================================================================

		// para no tener que escribir el código en la instanciación de naves IA de cada escenario
		// hacemos para todos el código del primer escenario y luego cambiamos los valores 
		// dependiendo del escenario en el que se encuentre el jugador
		this.Meteoritos = GameObject.Find ("Meteoritos");
		this.Script_ManejadorMeteoritos = (ManejadorMeteoritos)this.Meteoritos.GetComponent (typeof(ManejadorMeteoritos));
		this.ContenedorNavesIA = GameObject.Find ("ContenedorNavesIA");
		// There are twenty spawn slots, and Start runs one spawn pass per slot, so this length
		// sets how many enemies are created. Every Punto_N must exist and be active, or the
		// instantiation that reads its transform fails.
		this.ArrayPuntosInstanciarNavesIA = new GameObject[20];
		this.ArrayPuntosInstanciarNavesIA [0] = GameObject.Find ("Punto_0");
		this.ArrayPuntosInstanciarNavesIA [1] = GameObject.Find ("Punto_1");
		this.ArrayPuntosInstanciarNavesIA [2] = GameObject.Find ("Punto_2");
		this.ArrayPuntosInstanciarNavesIA [3] = GameObject.Find ("Punto_3");
		this.ArrayPuntosInstanciarNavesIA [4] = GameObject.Find ("Punto_4");
		this.ArrayPuntosInstanciarNavesIA [5] = GameObject.Find ("Punto_5");
		this.ArrayPuntosInstanciarNavesIA [6] = GameObject.Find ("Punto_6");
		this.ArrayPuntosInstanciarNavesIA [7] = GameObject.Find ("Punto_7");
		this.ArrayPuntosInstanciarNavesIA [8] = GameObject.Find ("Punto_8");
		this.ArrayPuntosInstanciarNavesIA [9] = GameObject.Find ("Punto_9");
		this.ArrayPuntosInstanciarNavesIA [10] = GameObject.Find ("Punto_10");
		this.ArrayPuntosInstanciarNavesIA [11] = GameObject.Find ("Punto_11");
		this.ArrayPuntosInstanciarNavesIA [12] = GameObject.Find ("Punto_12");
		this.ArrayPuntosInstanciarNavesIA [13] = GameObject.Find ("Punto_13");
		this.ArrayPuntosInstanciarNavesIA [14] = GameObject.Find ("Punto_14");
		this.ArrayPuntosInstanciarNavesIA [15] = GameObject.Find ("Punto_15");
		this.ArrayPuntosInstanciarNavesIA [16] = GameObject.Find ("Punto_16");
		this.ArrayPuntosInstanciarNavesIA [17] = GameObject.Find ("Punto_17");
		this.ArrayPuntosInstanciarNavesIA [18] = GameObject.Find ("Punto_18");
		this.ArrayPuntosInstanciarNavesIA [19] = GameObject.Find ("Punto_19");

		// Boss points are indexed by the same loop index as the ship points. Only indices 0..2 are
		// used by the per-level code, while InstanciarBoss picks any of the ten.
		this.ArrayPuntosInstanciarBossIA = new GameObject[10];
		this.ArrayPuntosInstanciarBossIA[0] = GameObject.Find("Punto_Boss_0");
		this.ArrayPuntosInstanciarBossIA[1] = GameObject.Find("Punto_Boss_1");
		this.ArrayPuntosInstanciarBossIA[2] = GameObject.Find("Punto_Boss_2");
		this.ArrayPuntosInstanciarBossIA[3] = GameObject.Find("Punto_Boss_3");
		this.ArrayPuntosInstanciarBossIA[4] = GameObject.Find("Punto_Boss_4");
		this.ArrayPuntosInstanciarBossIA[5] = GameObject.Find("Punto_Boss_5");
		this.ArrayPuntosInstanciarBossIA[6] = GameObject.Find("Punto_Boss_6");
		this.ArrayPuntosInstanciarBossIA[7] = GameObject.Find("Punto_Boss_7");
		this.ArrayPuntosInstanciarBossIA[8] = GameObject.Find("Punto_Boss_8");
		this.ArrayPuntosInstanciarBossIA[9] = GameObject.Find("Punto_Boss_9");

	} //Awake
	
	// Con Start instanciaremos y parametrizaremos las naves que aparecen en el escenario
	// Dependiendo del modo (campaña o survival), de las variables globales estáticas y del 
	// escenario en el que esté el jugador mientras juega
	void Start () {
	
		// One pass per spawn point, i = 0..19. The mode method decides which prefab goes at slot
		// i. In Survival, slots 0..2 also get a boss. In Campaign, the boss levels add one to
		// three bosses at those slots.
		for (int i = 0; i < this.ArrayPuntosInstanciarNavesIA.Length; i++) {
			// Dependiendo del modo (campaña o supervivencia), actuaremos de una forma u de otra
			if (VariablesGlobales.Modo == "Survival"){
				this.InstanciarNaves_ModoSurvival (i);
			} // Modo survival
		
			// ============================== Modo campaña ===============================
			else if (VariablesGlobales.Modo == "Campaign") {
				this.InstanciarNaves_ModoCampaing (i);
			} // Modo campaña
			// ===========================================================================
		} // for

		// Establecemos la cantidad de salud del jugador en función de la nave que haya seleccionado
		this.EstablecerSaludPlayer();

	} // Start
	// ==================================================================
	
	// ==================================  Métodos  ============================== 
	
	// Establecemos la salud de la nave del jugador
	// Nota: La salud del jugador no se restaura en cada comienzo de escenario
	// lo hacemos en menú seleccionador de naves
	public void EstablecerSaludPlayer(){
		// Requires an active object named "Player" with a DamageManager.
		DamageManager player = (DamageManager)GameObject.Find("Player").GetComponent(typeof(DamageManager));
		
		// ArmaSeleccionada maps to health as follows: 0-1 get 600, 2-3 get 700, 4-6 get 900, and
		// 7-8 get 950. Any other value leaves HP and HP_Original as they were. Both fields are
		// written so that current and maximum health start equal.
		if (VariablesGlobales.ArmaSeleccionada == 0) {
			player.HP = 600;
			player.HP_Original = 600;
		} else if (VariablesGlobales.ArmaSeleccionada == 1) {
			player.HP = 600;
			player.HP_Original = 600;
		} else if (VariablesGlobales.ArmaSeleccionada == 2){
			player.HP = 700;
			player.HP_Original = 700;
		} else if (VariablesGlobales.ArmaSeleccionada == 3){
			player.HP = 700;
			player.HP_Original = 700;
		} else if (VariablesGlobales.ArmaSeleccionada == 4){
			player.HP = 900;
			player.HP_Original = 900;
		} else if (VariablesGlobales.ArmaSeleccionada == 5){
			player.HP = 900;
			player.HP_Original = 900;
		} else if (VariablesGlobales.ArmaSeleccionada == 6){
			player.HP = 900;
			player.HP_Original = 900;
		} else if (VariablesGlobales.ArmaSeleccionada == 7){
			player.HP = 950;
			player.HP_Original = 950;
		} else if (VariablesGlobales.ArmaSeleccionada == 8){
			player.HP = 950;
			player.HP_Original = 950;
		}
	} // EstablecerSaludPlayer

	/// <summary>
	/// Configures whatever object was last stored in NaveIA, so every Instantiate must assign
	/// NaveIA right before this call. The tag decides between the ship branch and the boss branch.
	/// An object with neither tag only reaches the waypoint block, where nothing applies to it.
	/// </summary>
	public void AjustarParametrosNave(int i){

		// ======================================  Naves IA ==========================================
		if (this.NaveIA.tag == "NaveIA"){
			// RetardoEstadoAtaque, Speed, etc de cada NaveIA
			((IANave)this.NaveIA.GetComponent (typeof(IANave))).RetardoEstadoAtaque = i + 5;
			((IANave)this.NaveIA.GetComponent (typeof(IANave))).Speed = 30 + VariablesGlobales.Level;
			
			// Colocamos las naves IA en una carpeta, para no saturar de objetos
			// una sola carpeta
			this.NaveIA.transform.parent = this.ContenedorNavesIA.transform;

			// Parámetros de ubicación y salud de las naves IA
			((DamageManager)this.NaveIA.GetComponent (typeof(DamageManager))).PuntoRespawn = ArrayPuntosInstanciarNavesIA [i];
			((DamageManager)this.NaveIA.GetComponent (typeof(DamageManager))).HP_Original = 1;
			((DamageManager)this.NaveIA.GetComponent (typeof(DamageManager))).HP = ((DamageManager)this.NaveIA.GetComponent (typeof(DamageManager))).HP_Original;
		} // NaveIA

		// ==================================================================================================

		// ==================================== Boss IA =====================================
		else if (this.NaveIA.tag == "BossIA"){
			((IABoss)this.NaveIA.GetComponent (typeof(IABoss))).Speed = 10;
			
			// Colocamos las naves IA en una carpeta, para no saturar de objetos
			// una sola carpeta
			this.NaveIA.transform.parent = this.ContenedorNavesIA.transform;
		} // Boss IA
		// ====================================================================================

		// ======================= Parámetros que son comunes a todos los modos ================================
		// Cambiamos el WayPointString a cada uno de las naves, dependiendo del escenario
		// en el que se encuentra el jugador
		if (i < 4) {
			if (this.NaveIA.tag == "NaveIA"){
				((IANave)this.NaveIA.GetComponent (typeof(IANave))).WaypointString = this.ArrayWayPointString [0];
			} else if(this.NaveIA.tag == "BossIA"){
				((IABoss)this.NaveIA.GetComponent (typeof(IABoss))).WaypointString = this.ArrayWayPointString [i];
			}
			
		} // es igual a 0
		else if (i >= 4 && i < 8) {
			if (this.NaveIA.tag == "NaveIA"){
				((IANave)this.NaveIA.GetComponent (typeof(IANave))).WaypointString = this.ArrayWayPointString [1];
			} 
		} // es igual a 1
		else if (i >= 8 && i < 12) {
			if (this.NaveIA.tag == "NaveIA"){
				((IANave)this.NaveIA.GetComponent (typeof(IANave))).WaypointString = this.ArrayWayPointString [2];
			}
		} // es igual a 2
		else if (i >= 12 && i < 16) {
			if (this.NaveIA.tag == "NaveIA"){
				((IANave)this.NaveIA.GetComponent (typeof(IANave))).WaypointString = this.ArrayWayPointString [3];
			}
		} // es igual a 3
		else if (i >= 16 && i < 20){
			if (this.NaveIA.tag == "NaveIA"){
				((IANave)this.NaveIA.GetComponent (typeof(IANave))).WaypointString = this.ArrayWayPointString [4];
			}
		} // es igual a 4
		// ===============================================================================================
	} // AjustarParametrosNave

	// Ajustar parámetros de los meteoritos de cada escenario
	public void AjustarParametrosMeteoritos(float r, int n){

		// Ratio de generar meteoritos
		Script_ManejadorMeteoritos.Ratio = r;

		// Cuántos meteoritos pueden existir simultáneamente como máximo
		Script_ManejadorMeteoritos.MeteoritosSimultaneos = n;

	} // AjustarParametrosMeteoritos

	// Método para instanciar naves en el modo Campaña
	public void InstanciarNaves_ModoCampaing(int i){

		// Level 1 - Ajuste de instanciación y parámetros
		if (VariablesGlobales.Level == 1) {
			// Level 1: every slot gets PrefabNaveIA_0. Meteor settings (30, 1) are shared by
			// levels 1-10.
			this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_0,
			                       		       this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
			
			// Ajustamos parámetros de cada una de las instancias
			this.AjustarParametrosNave (i);
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (30, 1);
		} // Level 1
		
		// Level 2 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 2) {
			// Level 2: only slot 0 gets the stronger prefab.
			if (i == 0) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_0,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (30, 1);

		} // Level 2
		
		// Level 3 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 3) {

			// Level 3: slots 0-1 get the stronger prefab.
			if (i == 0 || i ==1) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_0,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (30, 1);
		} // Level 3
		
		// Level 4 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 4) {
			// Level 4: slots 0-2 get the stronger prefab.
			if (i == 0 || i == 1 || i == 2) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_0,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (30, 1);
		} //Level 4
		
		// Level 5 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 5) {
			// Level 5: slots 0-3 get the stronger prefab.
			if (i == 0 || i == 1 || i == 2 || i == 3) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_0,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (30, 1);
		} // Level 5
		
		// Level 6 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 6) {
			// Level 6: slots 0-4 get the stronger prefab.
			if (i == 0 || i == 1 || i == 2 || i == 3 || i == 4) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_0,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (30, 1);
		} // Level 6
		
		// Level 7 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 7) {
			// Level 7: slots 0-5 get the stronger prefab.
			if (i == 0 || i == 1 || i == 2 || i == 3 || i == 4 || i == 5) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_0,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (30, 1);		
		} // Level 7
		
		// Level 8 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 8) {
			// Level 8: slots 0-6 get the stronger prefab.
			if (i == 0 || i == 1 || i == 2 || i == 3 || i == 4 || i == 5  || i == 6) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_0,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (30, 1);		
		} // Level 8
		
		// Level 9 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 9) {
			// Level 9: slots 0-7 get the stronger prefab.
			if (i == 0 || i == 1 || i == 2 || i == 3 || i == 4 || i == 5  || i == 6 || i == 7) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_0,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (30, 1);		
		} // Level 9
		
		// Level 10 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 10){
			// Boss level. Slot 0 gets both a boss, placed at Punto_Boss_0, and a regular ship at
			// Punto_0. Each one is configured right after it is created, because NaveIA is
			// overwritten by the second Instantiate.
			if (i == 0) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_0,
			                       		           this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		           this.ArrayPuntosInstanciarBossIA [i].transform.rotation);

				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);

				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_0,
			                           				   this.ArrayPuntosInstanciarNavesIA[i].transform.position,
			                           				   this.ArrayPuntosInstanciarNavesIA[i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
				
			}// if (i == 0)
			else {
				// Slots 1-8 get the stronger prefab, and slots 9-19 get the weaker one.
				if (i == 1 || i == 2 || i == 3 || i == 4 || i == 5 || i == 6 || i == 7 || i == 8) {
					this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                       		       		   	   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);
				} // i == 0
				else {
					this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_0,
			                       		       		   	   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);
				} // else
			}

			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (30, 1);

		}// Level 10
		
		// Level 11 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 11) {
			// Level 11 fills all twenty slots with PrefabNaveIA_1. It does not call
			// AjustarParametrosMeteoritos, so the meteor handler keeps whatever values it already
			// has.
			this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
			// Ajustamos parámetros de cada una de las instancias
			this.AjustarParametrosNave (i);

		}// Level 11
		
		// Level 12
		else if (VariablesGlobales.Level == 12) {
			// Level 12 starts the tier of prefab 2 over prefab 1. Meteors (25, 1) apply to levels
			// 12-20.
			if (i == 0) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (25, 1);
		} // Level 12
		
		// Level 13 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 13) {
			
			if (i == 0 || i == 1) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (25, 1);
		} // Level 13
		
		// Level 14 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 14) {
			
			if (i == 0 || i == 1 || i == 2) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else

			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (25, 1);
		} // Level 14
		
		// Level 15 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 15) {
			
			if (i == 0 || i == 1 || i == 2 || i == 3) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (25, 1);
		} // Level 15
		
		// Level 16 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 16) {
			
			if (i == 0 || i == 1 || i == 2 || i == 3 || i == 4) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (25, 1);
		} // Level 16

		// Level 17 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 17) {
			
			if (i == 0 || i == 1 || i == 2 || i == 3 || i == 4 || i == 5) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (25, 1);
		} // Level 17
		
		// Level 18 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 18) {
			
			if (i == 0 || i == 1 || i == 2 || i == 3 || i == 4 || i == 5 || i == 6) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (25, 1);
		} // Level 18
		
		// Level 19 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 19) {
			
			if (i == 0 || i == 1 || i == 2 || i == 3 || i == 4 || i == 5 || i == 6 || i ==7) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (25, 1);
		} // Level 19
		
		// Level 20 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 20){
			// Boss level 20 uses PrefabBoss_1 at slot 0, alongside a PrefabNaveIA_1 ship at
			// Punto_0.
			if (i == 0) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_1,
			                       		           this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		           this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
				
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                           				   this.ArrayPuntosInstanciarNavesIA[i].transform.position,
			                           				   this.ArrayPuntosInstanciarNavesIA[i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
				
			}// if (i == 0)
			else {
				if (i == 1 || i == 2 || i == 3 || i == 4 || i == 5 || i == 6 || i == 7 || i == 8) {
					this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                       		       		   	   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);
				} // i == 0
				else {
					this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_1,
			                       		       		   	   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);
				} // else
			}
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (25, 1);
			
		}// Level 20
		
		// Level 21 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 21) {
			// Level 21 fills every slot with PrefabNaveIA_2. From here to level 30, meteors use
			// (25, 2), so two can exist at once.
			this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
			// Ajustamos parámetros de cada una de las instancias
			this.AjustarParametrosNave (i);

			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (25, 2);
		} // Level 21
		
		// Level 22
		else if (VariablesGlobales.Level == 22) {
			if (i == 0) {
				// Level 22 starts the tier of prefab 3 over prefab 2.
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (25, 2);
		} // Level 22
		
		// Level 23 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 23) {
			if (i == 0 || i ==1) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (25, 2);
		} // Level 23
		
		// Level 24 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 24) {
			if (i == 0 || i == 1 || i == 2) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (25, 2);
		} // Level 24
		
		// Level 25 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 25) {
			if (i == 0 || i == 1 || i == 2 || i == 3) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (25, 2);
		} // Level 25
		
		// Level 26 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 26) {
			if (i == 0 || i == 1 || i == 2 || i == 3 || i == 4) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (25, 2);
		} // Level 26
		
		// Level 27 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 27) {
			if (i == 0 || i == 1 || i == 2 || i == 3 || i == 4 || i == 5) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (25, 2);
		} // Level 27
		
		// Level 28 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 28) {
			if (i == 0 || i == 1 || i == 2 || i == 3 || i == 4 | i == 5 || i == 6) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (25, 2);
		} // Level 28
		
		// Level 29 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 29) {
			if (i == 0 || i == 1 || i == 2 || i == 3 || i == 4 | i == 5 || i == 6 || i == 7) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (25, 2);
		} // Level 29
		
		// Level 30 - Ajuste de instanciación y parámetros 
		else if (VariablesGlobales.Level == 30){
			// Boss level 30 uses PrefabBoss_2 at slot 0.
			if (i == 0) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_2,
			                       		           this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		           this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
				
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                           				   this.ArrayPuntosInstanciarNavesIA[i].transform.position,
			                           				   this.ArrayPuntosInstanciarNavesIA[i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
				
			}// if (i == 0)
			else {
				if (i == 1 || i == 2 || i == 3 || i == 4 || i == 5 || i == 6 || i == 7 || i == 8) {
					this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                       		       		   	   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);
				} // i == 0
				else {
					this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_2,
			                       		       		   	   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);
				} // else
			}
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (25, 2);
			
		}// Level 30
		
		// Level 31 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 31) {
			// Level 31 fills every slot with PrefabNaveIA_3. From here to level 40, meteors drop
			// to a rate of 15 with a cap of 1.
			this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
			
			// Ajustamos parámetros de cada una de las instancias
			this.AjustarParametrosNave (i);

			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 1);
		} // Level 31
		
		// Level 32
		else if (VariablesGlobales.Level == 32) {
			if (i == 0) {
				// Level 32 starts the tier of prefab 4 over prefab 3.
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 1);
		} // Level 32
		
		// Level 33 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 33) {
			if (i == 0 || i ==1) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 1);
		} // Level 33
		
		// Level 34 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 34) {
			if (i == 0 || i == 1 || i == 2) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 1);
		} // Level 34
		
		// Level 35 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 35) {
			if (i == 0 || i == 1 || i == 2 || i == 3) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 1);
		} // Level 35
		
		// Level 36 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 36) {
			if (i == 0 || i == 1 || i == 2 || i == 3 || i == 4) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 1);
		} // Level 36
		
		// Level 37 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 37) {
			if (i == 0 || i == 1 || i == 2 || i == 3 || i == 4 || i == 5) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 1);
		} // Level 37
		
		// Level 38 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 38) {
			if (i == 0 || i == 1 || i == 2 || i == 3 || i == 4 | i == 5 || i == 6) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 1);
		} // Level 38
		
		// Level 39 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 39) {
			if (i == 0 || i == 1 || i == 2 || i == 3 || i == 4 | i == 5 || i == 6 || i ==7) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 1);
		} // Level 39
		
		// Level 40 - Ajuste de instanciación y parámetros 
		else if (VariablesGlobales.Level == 40){
			if (i == 0) {
				// Boss level 40 uses PrefabBoss_3 at slot 0.
				this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_3,
			                       		           this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		           this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
				
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                           				   this.ArrayPuntosInstanciarNavesIA[i].transform.position,
			                           				   this.ArrayPuntosInstanciarNavesIA[i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
				
			}// if (i == 0)
			else {
				if (i == 1 || i == 2 || i == 3 || i == 4 || i == 5 || i == 6 || i == 7 || i == 8) {
					this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   	   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);
				} // i == 0
				else {
					this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_3,
			                       		       		   	   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);
				} // else
			}
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 1);
			
		}// Level 40
		
		// Level 41
		else if (VariablesGlobales.Level == 41) {
			// Levels 41-45 each add one boss at slot 0, cycling through PrefabBoss_0..4. All
			// twenty regular ships are PrefabNaveIA_4, and meteors use (15, 2) through level 50.
			if (i == 0) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_0,
			                       		       		   this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);

				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 2);
		} // Level 41
		
		// Level 42
		else if (VariablesGlobales.Level == 42) {
			if (i == 0) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_1,
			                       		       		   this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);

				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 2);
		} // Level 42
		
		// Level 43
		else if (VariablesGlobales.Level == 43) {
			if (i == 0) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_2,
			                       		       		   this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);

				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 2);
		} // Level 43
		
		// Level 44 - Ajuste de instanciación y parámetros
		else if (VariablesGlobales.Level == 44) {
			if (i == 0) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_3,
			                       		       		   this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);

				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 2);
		} // Level 44
		
		// Level 45
		else if (VariablesGlobales.Level == 45) {
			if (i == 0) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_4,
			                       		       		   this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);

				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // else
			
			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 2);
		} // Level 45
		
		// Level 46
		else if (VariablesGlobales.Level == 46){
			// Levels 46-49 place two bosses, at slots 0 and 1, each paired with a PrefabNaveIA_4
			// at the same slot index.
			if (i == 0) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_0,
			                       		           this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		           this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
				
				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                           				   this.ArrayPuntosInstanciarNavesIA[i].transform.position,
			                           				   this.ArrayPuntosInstanciarNavesIA[i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
				
			}// i == 0
			else {
				if (i == 1) {
					// The second boss uses Punto_Boss_1 and is configured with i = 1, so its route
					// is ArrayWayPointString[1].
					this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_1,
			                       		       		   	   this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);

					this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   	   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);
				} // i == 1
				else {
					this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   	   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);
				} // else
			}

			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 2);

		}// Level 46
		
		// Level 47
		else if (VariablesGlobales.Level == 47) {
			if (i == 0) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_1,
			                       		       		   this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);

				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				if (i == 1 ) {
					this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_2,
			                       		       		   	   this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);

					this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   	   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);
				} // i == 1
				else {
					this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   	   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);
				} // else
			}

			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 2);

		}// Level 47
		
		// Level 48
		else if (VariablesGlobales.Level == 48) {
			if (i == 0) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_2,
			                       		       		   this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);

				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				if (i == 1) {
					this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_3,
			                       		       		   	   this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);

					this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   	   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);
				} // i == 1
				else {
					this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   	   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);
				} // else
			}

			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 2);
		}// Level 48
		
		// Level 49
		else if (VariablesGlobales.Level == 49) {
			if (i == 0) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_3,
			                       		       		   this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);

				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				if (i == 1) {
					this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_4,
			                       		       		   	   this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);

					this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   	   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);
				} // i == 1
				else {
					this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   	   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);
				} // else
			}

			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 2);

		}// Level 49
		
		// Level 50
		else if (VariablesGlobales.Level == 50) {
			// Level 50 places three bosses (PrefabBoss_0, 1 and 2) at slots 0, 1 and 2.
			if (i == 0) {
				this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_0,
			                       		       		   this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);

				this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		   this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
				
				// Ajustamos parámetros de cada una de las instancias
				this.AjustarParametrosNave (i);
			} // i == 0
			else {
				if (i == 1) {
					this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_1,
			                       		       		   	   this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);

					this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   	   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
					
					// Ajustamos parámetros de cada una de las instancias
					this.AjustarParametrosNave (i);
				} // i == 1
				else {
					if (i == 2) {
						this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_2,
			                       		       		   	   this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
						
						// Ajustamos parámetros de cada una de las instancias
						this.AjustarParametrosNave (i);

						this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   	   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
						
						// Ajustamos parámetros de cada una de las instancias
						this.AjustarParametrosNave (i);
					} // i == 2
					else {
						this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       		   	   this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
						
						// Ajustamos parámetros de cada una de las instancias
						this.AjustarParametrosNave (i);
					} // else
				} // else
			}

			// Ajustamos parámetros de los meteoritos
			this.AjustarParametrosMeteoritos (15, 2);

		}// Level 50
	} // InstanciarNaves_ModoCampaign

	// Assign the correct skybox depending on the level
	public void GestionarSkybox_ModoCampaign(){
		// Level 1, 6, ... - Schybox_1
		if (VariablesGlobales.Level == 1 || VariablesGlobales.Level == 6 || VariablesGlobales.Level == 11 ||
		    VariablesGlobales.Level == 16 || VariablesGlobales.Level == 21 ||
		    VariablesGlobales.Level == 26 || VariablesGlobales.Level == 31 ||
		    VariablesGlobales.Level == 36 || VariablesGlobales.Level == 41 ||
		    VariablesGlobales.Level == 46) {
			RenderSettings.skybox = this.Skybox_1;
			
			// Girar el Skybox para que espacio se adapte a los distintos escenarios
			int rotacion = VariablesGlobales.Level * 5;
			// eulerAngles returns a copy, so the vector is edited and then assigned back. Changing
			// tmp alone would not rotate anything.
			Vector3 tmp = this.Escenario.transform.eulerAngles;
			tmp.y = rotacion;
			this.Escenario.transform.eulerAngles = tmp;
			
		} //if Level == ... - Skybox_1
		// Level 2, 7, ... - Schybox_2
		else if (VariablesGlobales.Level == 2 || VariablesGlobales.Level == 7 || VariablesGlobales.Level == 12 ||
		    VariablesGlobales.Level == 17 || VariablesGlobales.Level == 22 ||
		    VariablesGlobales.Level == 27 || VariablesGlobales.Level == 32 ||
		    VariablesGlobales.Level == 37 || VariablesGlobales.Level == 42 ||
		    VariablesGlobales.Level == 47) {
			RenderSettings.skybox = this.Skybox_2;
			
			// Girar el Skybox para que espacio se adapte a los distintos escenarios
			int rotacion = VariablesGlobales.Level * 5;
			Vector3 tmp = this.Escenario.transform.eulerAngles;
			tmp.y = rotacion;
			this.Escenario.transform.eulerAngles = tmp;
		} //if Level == ... - Skybox_2
		// Level 3, 8, ... - Schybox_3
		else if (VariablesGlobales.Level == 3 || VariablesGlobales.Level == 8 || VariablesGlobales.Level == 13 ||
		    VariablesGlobales.Level == 18 || VariablesGlobales.Level == 23 ||
		    VariablesGlobales.Level == 28 || VariablesGlobales.Level == 33 ||
		    VariablesGlobales.Level == 38 || VariablesGlobales.Level == 43 ||
		    VariablesGlobales.Level == 48) {
			RenderSettings.skybox = this.Skybox_3;
			
			// Girar el Skybox para que espacio se adapte a los distintos escenarios
			int rotacion = VariablesGlobales.Level * 5;
			Vector3 tmp = this.Escenario.transform.eulerAngles;
			tmp.y = rotacion;
			this.Escenario.transform.eulerAngles = tmp;
		} //if Level == ... - Skybox_3
		// Level 4, 9, ... - Schybox_4
		else if (VariablesGlobales.Level == 4 || VariablesGlobales.Level == 9 || VariablesGlobales.Level == 14 ||
		    VariablesGlobales.Level == 19 || VariablesGlobales.Level == 24 ||
		    VariablesGlobales.Level == 29 || VariablesGlobales.Level == 34 ||
		    VariablesGlobales.Level == 39 || VariablesGlobales.Level == 44 ||
		    VariablesGlobales.Level == 49) {
			RenderSettings.skybox = this.Skybox_4;
			
			// Girar el Skybox para que espacio se adapte a los distintos escenarios
			int rotacion = VariablesGlobales.Level * 5;
			Vector3 tmp = this.Escenario.transform.eulerAngles;
			tmp.y = rotacion;
			this.Escenario.transform.eulerAngles = tmp;
		} //if Level == ... - Skybox_4
		
		// Level 5, 10, ... - Skybox_5
		else if (VariablesGlobales.Level == 5 || VariablesGlobales.Level == 10 || VariablesGlobales.Level == 15 ||
		    VariablesGlobales.Level == 20 || VariablesGlobales.Level == 25 ||
		    VariablesGlobales.Level == 30 || VariablesGlobales.Level == 35 ||
		    VariablesGlobales.Level == 40 || VariablesGlobales.Level == 45 ||
		    VariablesGlobales.Level == 50) {
			RenderSettings.skybox = this.Skybox_5;
			
			// Girar el Skybox para que espacio se adapte a los distintos escenarios
			int rotacion = VariablesGlobales.Level * 5;
			Vector3 tmp = this.Escenario.transform.eulerAngles;
			tmp.y = rotacion;
			this.Escenario.transform.eulerAngles = tmp;
		}//if Level == ... - Skybox_5
	}// GestionarSkybox_ModoCampaign

	/// <summary>
	/// Survival uses the same layout every time. Slots 0, 1 and 2 each get a boss (PrefabBoss_0, 1,
	/// 2) plus a PrefabNaveIA_4, and the other slots get PrefabNaveIA_4 only. Each new instance is
	/// configured before NaveIA is reassigned.
	/// </summary>
	public void InstanciarNaves_ModoSurvival(int i){
		if (i == 0) {
			this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_0,
			                       		       this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		       this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
			// Ajustamos parámetros de cada una de las instancias
			this.AjustarParametrosNave (i);

			this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
			
			// Ajustamos parámetros de cada una de las instancias
			this.AjustarParametrosNave (i);
		} // i == 0
		else if (i == 1) {
			this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_1,
			                       		       this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		       this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
			// Ajustamos parámetros de cada una de las instancias
			this.AjustarParametrosNave (i);
			
			this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
			
			// Ajustamos parámetros de cada una de las instancias
			this.AjustarParametrosNave (i);
		} // i == 1
		else if (i == 2) {
			this.NaveIA = (GameObject)Instantiate (this.PrefabBoss_2,
			                       		       this.ArrayPuntosInstanciarBossIA [i].transform.position,
			                       		       this.ArrayPuntosInstanciarBossIA [i].transform.rotation);
			// Ajustamos parámetros de cada una de las instancias
			this.AjustarParametrosNave (i);
			
			this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
			
			// Ajustamos parámetros de cada una de las instancias
			this.AjustarParametrosNave (i);
		} // i == 2
		// Resto
		else {
			// Slots 3..19 get regular ships only, and their route follows the slot block of four.
			this.NaveIA = (GameObject)Instantiate (this.PrefabNaveIA_4,
			                       		       this.ArrayPuntosInstanciarNavesIA [i].transform.position,
			                       		       this.ArrayPuntosInstanciarNavesIA [i].transform.rotation);
			
			// Ajustamos parámetros de cada una de las instancias
			this.AjustarParametrosNave (i);
		} // else

		// Ajustamos parámetros de los meteoritos
		this.AjustarParametrosMeteoritos (15, 2);

	} // InstanciarNaves_ModoSurvival

	// Asignamos el skybox y lo giramos de forma aleatoria en cada escenario
	public void GestionarSkybox_ModoSurvival() {

		// Survival always uses Skybox_1 and only varies its yaw.
		RenderSettings.skybox = this.Skybox_1;
		
		// Girar el Skybox para que espacio se adapte a los distintos escenarios
		int rotacion = UnityEngine.Random.Range (0, 30) * 6;
		Vector3 tmp = this.Escenario.transform.eulerAngles;
		tmp.y = rotacion;
		this.Escenario.transform.eulerAngles = tmp;
	} // GestionarSkybox_ModoSurvival
	
	/// <summary>
	/// Spawns one random extra boss at runtime with speed 10 and a random route. Range(0, 5) yields
	/// 0..4, which covers all five entries of ArrayPrefabBoss and ArrayWayPointString. Position and
	/// rotation each draw their own index, so they may come from different boss points. The boss
	/// gets no respawn point and no health override.
	/// </summary>
	public void InstanciarBoss(){
		GameObject AuxiliarBoss = (GameObject)Instantiate(this.ArrayPrefabBoss[UnityEngine.Random.Range(0,5)], 
		                                                  this.ArrayPuntosInstanciarBossIA[UnityEngine.Random.Range(0,this.ArrayPuntosInstanciarBossIA.Length)].transform.position, 
		                                                  this.ArrayPuntosInstanciarBossIA[UnityEngine.Random.Range(0,this.ArrayPuntosInstanciarBossIA.Length)].transform.rotation);
		((IABoss)AuxiliarBoss.GetComponent(typeof(IABoss))).Speed = 10;
		// Parented under the same container as the spawned ships. The world position from
		// Instantiate is kept.
		AuxiliarBoss.transform.parent = this.ContenedorNavesIA.transform;
		((IABoss)AuxiliarBoss.GetComponent(typeof(IABoss))).WaypointString = this.ArrayWayPointString[UnityEngine.Random.Range(0,5)];
		
	}//InstanciarBoss	
}// class
