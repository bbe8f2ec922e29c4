using UnityEngine;
using System.Collections;

[System.Serializable]
public class DamageManager : MonoBehaviour {
	public GameObject Effect;//Prefab de explosion
	public int HP;
	public int HP_Original;//Vida original que tendrá asigna una nave cuando reaparezca tras ser destruida( no se le devolverá la vida que le quitaron en la anterior instancia)

	IABoss Script_IABoss;
	private IANave Script_IANave;
	private GameObject ObjetoWayPoint;//Para almacenar el objeto que contiene el componente DirectionalWaypoint del que hace uso el script IANave que esté utilizando este script
	private DirectionalWaypoint ActiveWaypoint;

	public GameObject PuntoRespawn;//Lugar donde se reaparecerá la nave tras su muerte
	public bool ActivarCambioMaterial;//Activar material de daño( color rojo) cada vez que reciba un ataque
	public Material MaterialOriginal;//Material de color original
	public Material MaterialDamage;//Material color rojo de daño
	public GameObject MeshObjeto;//Nombre de la cara, en color de la misma, que se cambiará cuando el objeto reciba daño
	public bool Vulnerable;//Dejar a false si no quieres que el objeto reciba daño

	private bool Muriendo;//Variable de estado para comprobar si el objeto está muriendo todavía o no
	GameLogic ScriptGameLogic;
	ConfiguradorPartida ScriptConfiguradorPartida;

	public virtual void Start () {

		ScriptGameLogic = (GameLogic) GameObject.Find("GameLogic").GetComponent(typeof(GameLogic));
		ScriptConfiguradorPartida = (ConfiguradorPartida) GameObject.Find("GameLogic").GetComponent(typeof(ConfiguradorPartida));

			// NaveIA objects cache their waypoint at start so Dead can restore it on respawn; the
			// object named by WaypointString must exist with a DirectionalWaypoint or this throws.
			if (gameObject.tag == "NaveIA"){

				Script_IANave = (IANave) GetComponent(typeof(IANave));
				ObjetoWayPoint = GameObject.Find(Script_IANave.WaypointString);
				ActiveWaypoint = (DirectionalWaypoint) ObjetoWayPoint.GetComponent("DirectionalWaypoint");
				
			}
			else if(gameObject.tag == "EscudoBoss"){//Por problemas con la gestión de colisiones activo en el script del escudo, este sistema sólo sirve para los satélites ahora, para el escudo de la boss ha quedado obsoleto
				// Boss is looked up two levels up the hierarchy, so the shield must sit as a
				// grandchild of the object holding IABoss.
				Script_IABoss = (IABoss) transform.parent.transform.parent.GetComponent(typeof(IABoss));
			}
	}
	
	/// <summary>
	/// The flash plays even when not Vulnerable; a non-vulnerable object with HP already at 0 or
	/// below still dies on any hit.
	/// </summary>
	public virtual void ApplyDamage(float damage){
			
		if(ActivarCambioMaterial){
			StartCoroutine(CambiarMaterial());
		}	
		if(Vulnerable){
			// Fractional damage is truncated toward zero, so 20.9 damage on 100 HP leaves 79.
			HP = (int) (HP - damage);
		}
			
		// A hit at 0 HP calls Dead again; Dead itself ignores the hits that land while the object
		// is still dying.
		if (HP <= 0){//Si por el daño la vida se queda en 0 o menos, el objeto muere
			HP=0;
			Dead();
				
		}
				
	}
	
	/// <summary>
	/// Behaviour depends on tag and VariablesGlobales.Modo; a tag or mode outside these branches
	/// only spawns the effect.
	/// </summary>
	public virtual void Dead(){//Destrucción de un objeto: nave IA, meteorito, boss o escudo de la boss
		// Only the first death of a frame counts; Update ends the dying state on the next frame.
		if (Muriendo)
			return;
		Muriendo = true;
		if (Effect)
			Instantiate(Effect, transform.position, transform.rotation);
		if(gameObject.tag == "NaveIA"){


			if(VariablesGlobales.Modo == "Survival"){//Si estamos en survival									
	
				VariablesGlobales.NavesDestruidas++;//Contador para ver cuantos enemigos llevas destruidos

				// Survival ships never retire: each death is counted and the same object is moved
				// back to PuntoRespawn with full HP.
				transform.position = PuntoRespawn.transform.position;
				transform.rotation = PuntoRespawn.transform.rotation;
				Script_IANave.ActiveWaypoint = ActiveWaypoint;
				Script_IANave.EstadoAtaque = false;
				// Attack state restarts delayed, e.g. RetardoEstadoAtaque 3 at time 40 gives 43.
				Script_IANave.TiempoEstadoAtaque = Script_IANave.RetardoEstadoAtaque+Time.time;
				HP = HP_Original;//Se la vida de la nave ha quedado en cero al necesitar estar el DirectionalWayPoints o al hacerlo invisible se queda en cero, devolvervela al retornar a la vida


			}else if(VariablesGlobales.Modo == "Campaign"){//Si estamos en Campaign

				// Respawns while more than 20 kills remain, e.g. 50 required and 29 destroyed
				// gives 21, so it respawns; at 30 destroyed it retires.
				if(ScriptGameLogic.NumeroNavesPasarLevel - VariablesGlobales.NavesDestruidas > 20){//Si no has destruido 20 naves más que el mínimo de enemigos necesarios a destruir para superar el level reaparece el enemigo

					VariablesGlobales.NavesDestruidas++;//Contador para ver cuantos enemigos llevas destruidos
					
					transform.position = PuntoRespawn.transform.position;
					transform.rotation = PuntoRespawn.transform.rotation;
					Script_IANave.ActiveWaypoint = ActiveWaypoint;
					Script_IANave.EstadoAtaque = false;
					Script_IANave.TiempoEstadoAtaque = Script_IANave.RetardoEstadoAtaque+Time.time;
					HP = HP_Original;//Se la vida de la nave ha quedado en cero al necesitar estar el DirectionalWayPoints o al hacerlo invisible se queda en cero, devolvervela al reaparecer
				
				}
				else{//Si has matado al mínimo de enemigos para pasar la fase o tienes otras 20 naves por destruir para superar el mínimo, ocultar el enemigo actual, no hay más reapariciones
			
					VariablesGlobales.NavesDestruidas++;//Contador para ver cuantos enemigos llevas destruidos
					
					// Deactivated rather than destroyed, so this ship never reappears; the kill is
					// still counted.
					gameObject.SetActive(false);
				
				}
			}

		}
		else if (gameObject.tag == "Meteorito"){//Destruir meteorito directamente
	
			Destroy(gameObject);
			
		}
		else if (gameObject.tag == "BossIA"){

			if(VariablesGlobales.Modo == "Survival"){

				// In Survival a replacement boss is spawned before this one is removed, so a boss
				// is always present.
				ScriptConfiguradorPartida.InstanciarBoss();
				Destroy(gameObject);
			}else if(VariablesGlobales.Modo == "Campaign"){

				VariablesGlobales.BossDestruidos++;
				Destroy(gameObject);
				
			}
			
		}
		else if (gameObject.tag == "EscudoBoss"){
			
			Script_IABoss.MeteorosDestruidos = Script_IABoss.MeteorosDestruidos + 1;//Aumentar contador para ver cuantos escudos llevas destruidos
				
			Destroy(gameObject);//Destruir el escudo de la boss

			
		}//Fin del else if tag Escudo

	}//Fin del método void Dead 
	public virtual void Update(){
		Muriendo = false;
	}
	//Método que al ser la NaveIA la culpable de una colisión entre la nave del jugador y la nave IA y la que ha muerto, llama a ApplyDamage de la nave del jugador y a su propio método Dead
	public virtual void OnControllerColliderHit(ControllerColliderHit hit){

		// Matched by object name, so the player object must be named exactly "Player" and carry a
		// DamageManager.
		if((hit.collider).gameObject.name == "Player"){//Testear que hemos chocado con el jugador

			((DamageManager)hit.collider.gameObject.GetComponent(typeof(DamageManager))).ApplyDamage(10);//Llamar función ApplyDamage del objeto del jugador
			
			Dead();//Llamamos a la función dead de este objeto

		}
			
	}
	//Coroutina para cambiar el objeto que recibirá daño visualmente
	public virtual IEnumerator CambiarMaterial(){

		// Each hit restarts the coroutine; overlapping hits still end on MaterialOriginal after
		// 0.05 s.
		MeshObjeto.renderer.material = MaterialDamage;
		yield return new WaitForSeconds(0.05f);
		MeshObjeto.renderer.material = MaterialOriginal;
	}
}
