using UnityEngine;

[System.Serializable]
public class WeaponLauncher_Torreta : MonoBehaviour {
	public GameObject PrefabBullet;//Bala a instanciar
	
	GameObject Bullet;//Bala o conjunto de balas que el arma ya disparó y están en proceso de retorno
	/// <summary>
	/// The pool holds 8 bullets; when all are in flight a shot activates nothing but still consumes
	/// the cooldown.
	/// </summary>
	GameObject[] ArrayBullets = new GameObject[8];//Array para almacenar conjunto de balas que el arma ya disparó y están en proceso de retorno
	
	
	public float FireRate;//Tasa de disparo del arma
	float FlashRate;//Tasa de duración del resplandor cuando el arma dispara
	float NextFireTime;//Variable para setear cada vez que se dispara y establecer la nueva tasa de disparo
	private float NextFlashTime;//Variable para setear cada vez que se dispara y establecer el nuevo tiempo de cara a que la luz o textura de los bulbos dure más entre disparo y disparo
	private float ModificadorPuntoDisparo;//Para mover los bulbos o luz entre los diferentes cañones disparadores de balas en versiones de armas dobles
	
	public GameObject PuntoDisparo;//Transform vacío para instanciar las balas
	
	public bool FlashActivo;//Para activar o desactivar los bulbos cuando el arma utiliza varios disparos
	
	public GameObject Flash;//Textura bulbo 1
	public GameObject Flash_2;//Textura bulbo 2
	public GameObject Flash_3;//Textura bulbo 3
	public GameObject Flash_4;//Textura bulbo 4
	public GameObject LuzFlash;//Luz a reaparecer en los bulbos cuando el arma dispare varios disparos
	
	public bool ArmaDoble;//Para activar o desactivar los bulbos 3 y 4 cuando el arma dispara en modo doble
	
	
	GameObject BotonDISPARO;//Botón DISPARO en el canvas
	GUITexture ImagenBotonDISPARO;
	
	bool BotonDisparoPulsado;//Variable de estado para comprobar si el boton dispararo está pulsado, por si acaso se permite el disparo sólo cuando el dedo se ha desacionado de la pantalla
	bool Disparar;//Variable de estado para comprobar si el arma puede disparar o no
	
	public GameObject MeshArmaRetroceso;//Parte móvil de cada arma, misma textura primera, el resto de armas varía sólo el modelo de la parte móvil
	public float SpeedRetroceso;//velocidad del retroceso
	Vector3 PosicionInicialArma = Vector3.zero;//POsición inicial de la parte móvil del arma, en todas está ya en la 0
	
	//Materiales para el resplandor del láser, del plasma y del resto de armas
	public Material MaterialLaser;
	public Material MaterialPlasma;
	public Material MaterialOriginalFlash;
	
	public virtual void Awake(){
		
		BotonDISPARO=GameObject.Find("ControlDISPARO");
		SituarControles();
		
	}//FIn Awake
	
	public virtual void Start () {
		
		//Poner texturas bulbo iniciales en caso de ser un laser para el color plasma secundario, o color original para el resto de armas
		EstablecerFlash();
		
		NextFireTime = 0;
		
		if(FlashActivo){//Ocultar nada más iniciar juego los objetos referentes a los bulbos del arma
			
			Flash.renderer.enabled = false;
			Flash_2.renderer.enabled = false;
			
			if(ArmaDoble){
				
				Flash_3.renderer.enabled = false;
				Flash_4.renderer.enabled = false;
			}
		}
		
		LuzFlash.light.enabled = false;
		
		// Flash lasts a third of the fire interval, e.g. FireRate 0.3 gives 0.1 s.
		FlashRate = FireRate/3;//Establecer duración bulbos de disparo en un tercio de la de disparo, para que salga mejor el efecto de resplandor
		
		PosicionInicialArma = MeshArmaRetroceso.transform.localPosition;//Almacenar posición inical de la parte móvil del arma para poder utilizarla en el retroceso con precisión
		
		// The pool is created once; all bullets start inactive under PuntoDisparo.
		for(int i = 0; i < ArrayBullets.Length ; i++){//Instanciar las balas reutilizables del arma
			ArrayBullets[i]=(GameObject) Instantiate(PrefabBullet,PuntoDisparo.transform.position,PuntoDisparo.transform.rotation);
			ArrayBullets[i].transform.parent = PuntoDisparo.transform;//Establecer el PuntoDisparo como padre de las balas para moverlas más fácil
			ArrayBullets[i].SetActive(false);
			
			
			//Si el arma es simple, ocultar líneas de disparo secundarias
			if (ArmaDoble == false){
				
				// Single weapons hide Lines/T3 and T4; the prefab must contain these children or
				// Find returns null and this throws.
				ArrayBullets[i].transform.Find("Lines/T3").gameObject.SetActive(false);
				ArrayBullets[i].transform.Find("Lines/T4").gameObject.SetActive(false);
				
			}//Fin if arma simple
			
		}//Fin for
		
		
	}//Fin start
	
	public virtual void Update () {
		
		//Script para hacer que los bulbos durén menos que el arma, para que se vea más contínuo
		if(FlashActivo){
			
			if(Time.time > NextFlashTime){//Si el tiempo de la instancia actual del disparo ha llegado al tiempo que dura en el aire el bulbo de disparo, ocultar los objetos
				
				Flash.renderer.enabled = false;
				Flash_2.renderer.enabled = false;
				
				
				if(ArmaDoble){
					
					Flash_3.renderer.enabled = false;
					Flash_4.renderer.enabled = false;
				}
				
				LuzFlash.light.enabled = false;
				
			}
			
		}
		
		
		//Botón disparo pulsado
		for (var i = 0; i < Input.touchCount; i++) {
			// Any touch over the button on this frame sets fire; with no touch, only
			// BotonDisparoPulsado is reset, not Disparar.
			if (ImagenBotonDISPARO.HitTest(Input.GetTouch(i).position)) {
				BotonDisparoPulsado= true;
				Disparar = true;
			}
			
		}
		
		//Comprobar que el botón disparo está pulsado para poder disparar el arma
		if(Disparar && BotonDisparoPulsado){
			Shoot();
			
			// Recoil plays every frame the button is held, not only on frames a shot leaves.
			EjecutarRetroceso();
		}
		
		//Reestablecer botones a no pulsados( ya que si no al mantenerlo pulsado, el arma se quedaba en estado de disparo perpetuo)
		BotonDisparoPulsado = false;
		
		
		
	}//Fin Update
	
	public virtual void Shoot (){
		
		// Flash timer is set on the first held frame and not extended until it expires, so the
		// flash is tied to its own cadence.
		if (Time.time > NextFlashTime){
			NextFlashTime = FlashRate + Time.time;		
		}
		
		
		if(Time.time > NextFireTime){//Disparo si ha pasado el tiempo entre disparos
			
			if(ArmaDoble){//Según el tipo de arma, activar una bala y 2 o 4 bulbos cada vez que se genera un disparo
				ActivarBullet();
				
				if(FlashActivo){
					Flash.renderer.enabled = true;
					Flash_2.renderer.enabled = true;
					Flash_3.renderer.enabled = true;
					Flash_4.renderer.enabled = true;
					
					LuzFlash.light.enabled = true;
				}
				
			}
			else{
				ActivarBullet();
				
				
				if(FlashActivo){
					Flash.renderer.enabled = true;
					Flash_2.renderer.enabled = true;
					
					LuzFlash.light.enabled = true;
				}
				
			}
			
			NextFireTime = Time.time + FireRate;
			
		}
		
	}//Fin método Shoot
	
	
	public virtual void EjecutarRetroceso(){
		
		
		// Recoil is chosen by the object name; an unlisted name gets no recoil.
		if(  gameObject.name == "Weapon_0_Simple" 
		   || gameObject.name == "Weapon_0_Doble"
		   ){
			//Nuevo método de retroceso
			var Temporal = Mathf.Sin (Time.time * SpeedRetroceso) * 0.015f + PosicionInicialArma.z;
			
			Vector3 temp = MeshArmaRetroceso.transform.localPosition;
			temp.z = Temporal;
			MeshArmaRetroceso.transform.localPosition = temp;
			
		}
		else if (    gameObject.name == "Weapon_1_Simple" 
				 || gameObject.name == "Weapon_1_Doble"  
				 ){
			
			// Weapon_1 moves along x with a much smaller amplitude, 0.00015.
			var Temporal = Mathf.Sin (Time.time * SpeedRetroceso) * 0.00015f + PosicionInicialArma.x;
			
			Vector3 temp = MeshArmaRetroceso.transform.localPosition;
			temp.x = Temporal;
			MeshArmaRetroceso.transform.localPosition = temp;
			
		}
		else if (   gameObject.name == "Weapon_2_Simple" 
				 || gameObject.name == "Weapon_2_Doble"  ){
			//Nuevo método de retroceso
			var Temporal = Mathf.Sin (Time.time * SpeedRetroceso) * 0.015f + PosicionInicialArma.z;
			
			Vector3 temp = MeshArmaRetroceso.transform.localPosition;
			temp.z = Temporal;
			MeshArmaRetroceso.transform.localPosition = temp;
			
		}
		else if (  gameObject.name == "Weapon_3_Simple" 
				 || gameObject.name == "Weapon_3_Doble" ){
			
			//Nuevo método de retroceso
			var Temporal = Mathf.Sin (Time.time * SpeedRetroceso) * 0.015f + PosicionInicialArma.z;
			
			Vector3 temp = MeshArmaRetroceso.transform.localPosition;
			temp.z = Temporal;
			MeshArmaRetroceso.transform.localPosition = temp;
			
		}
		
		
	}
	
	public virtual void SituarControles(){
		
		
		//Botón Disparo
		ImagenBotonDISPARO=(GUITexture)BotonDISPARO.GetComponent(typeof(GUITexture));	
		
		var Alpha = 0.3f;
		
		var color= ImagenBotonDISPARO.guiTexture.color;
		
		color.a=Alpha;//Canal alpha de la textura del botón a poquito no queremos entorpecer la visión de la pantalla por culpa de los controles
		
		ImagenBotonDISPARO.guiTexture.color=color;
		
		
		// Zeroing position and scale makes pixelInset give the on-screen rect directly in pixels.
		ImagenBotonDISPARO.transform.position = new Vector3(0,0,0);
		ImagenBotonDISPARO.transform.localScale = new Vector3 (0,0,0);
		Rect inset = ImagenBotonDISPARO.guiTexture.pixelInset;
		// Square button an eighth of screen width, e.g. on 800x480 it is 100 px, with x 660 and y
		// 48.
		inset.width = Screen.width/8;
		inset.height = inset.width;
		inset.x = Screen.width*0.95f - inset.width;
		inset.y = Screen.height*0.1f;
		ImagenBotonDISPARO.guiTexture.pixelInset = inset;
		
	}
	
	public virtual void ActivarBullet(){//Activa la primera bala del array que esté inactiva y reinicia su tiempo de vida
		
		for(var i = 0; i < ArrayBullets.Length ; i++){
			
			// Takes the first inactive bullet; because of break, one shot activates only one
			// bullet even for double weapons.
			if(ArrayBullets[i].activeSelf == false){
				
				Bullet = ArrayBullets[i];
				
				((MoverBullet) Bullet.GetComponent(typeof(MoverBullet))).TiempoDesactivar=((MoverBullet) Bullet.GetComponent(typeof(MoverBullet))).Lifetime+Time.time;
				
				Bullet.SetActive(true);
				
				break;
			}
			
		}
		
		
	}
	
	//Script para establecer el tipo de bulbo presente en las armas láser o plasma
	public virtual void EstablecerFlash(){
		
		// Material is chosen by object name; Flash_3 and Flash_4 are touched only on double
		// weapons.
		if(gameObject.name == "Weapon_2_Simple" || gameObject.name == "Weapon_2_Doble"){
			
			Flash.renderer.material = MaterialLaser;
			Flash_2.renderer.material = MaterialLaser; 
			
			if(ArmaDoble){
				
				Flash_3.renderer.material = MaterialLaser;
				Flash_4.renderer.material = MaterialLaser;
			}
			
		}else if(gameObject.name == "Weapon_3_Simple" || gameObject.name == "Weapon_3_Doble"){
			Flash.renderer.material = MaterialPlasma;
			Flash_2.renderer.material = MaterialPlasma; 
			
			if(ArmaDoble){
				
				Flash_3.renderer.material = MaterialPlasma;
				Flash_4.renderer.material = MaterialPlasma;
			}
		}
		else{
			
			Flash.renderer.material = MaterialOriginalFlash;
			Flash_2.renderer.material = MaterialOriginalFlash; 
			
			if(ArmaDoble){
				
				Flash_3.renderer.material = MaterialOriginalFlash;
				Flash_4.renderer.material = MaterialOriginalFlash;
			}
			
		}
	}
	
	
}
