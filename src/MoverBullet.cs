using UnityEngine;

[System.Serializable]
public class MoverBullet : MonoBehaviour {
	public float Lifetime;//Vida de cada proyectil lanzado por el arma
	public int Speed= 80;//Velocidad de los proyectiles lanzados por las armas
	public float TiempoDesactivar;//Tiempo en el que el proyectil se desactivará y se le hará reaparecer
	
	
	BulletRespawner ScriptRespawnBullet;//Script RespawnBullet

	public void Awake(){
		ScriptRespawnBullet = (BulletRespawner) GetComponent(typeof(BulletRespawner));
	}

	public virtual void Start(){

		//que los meteoritos se destruyan automáticamente para no cargar el juego para nada
		if(gameObject.tag == "Meteorito"){
			// Meteors are destroyed after Lifetime; bullets are instead pooled and recycled.
			Destroy(gameObject,Lifetime);
		}
		
		TiempoDesactivar = Lifetime+Time.time;
		
	}
	
	// Update is called once per frame
	public virtual void Update () {

		if (gameObject.tag == "Meteorito"){//Los meteoritos avanzan a velocidad constante, el resto de proyectiles acumulan la nueva fuerza a cada momento
			// Meteors are reset to a constant speed each frame; other projectiles add forward
			// speed every frame and keep accelerating.
			rigidbody.velocity = transform.forward * Speed;
		}
		else{
			rigidbody.velocity = rigidbody.velocity + transform.forward*Time.deltaTime*Speed;
		}

		if(gameObject.tag == "Bullet"){
			
			// Timeout is reset on each activation by ActivarBullet, so a reused bullet gets a full
			// Lifetime.
			if(Time.time > TiempoDesactivar){//Si las balas que disparo el jugador llevan un cierto tiempo activas,sin llegar a colisionar contra nada, se desactivaran y resetearan a estado inicial.
				ScriptRespawnBullet.RespawnBullet();
			}
			
		}
	}
}
