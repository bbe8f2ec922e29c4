using UnityEngine;

[System.Serializable]
public class Damage : MonoBehaviour {
    public int v = 20;//Daño de cada proyectil
	public GameObject Effect;//Prefab explosion
   
    BulletRespawner ScriptRespawnBullet;//Script respawn bala

    public void Awake(){
            
            // Required for tag "Bullet"; without a BulletRespawner on the same object, the respawn
            // call on impact fails.
            ScriptRespawnBullet = (BulletRespawner) GetComponent(typeof(BulletRespawner));
            
            
    }
    /// <summary>
    /// Damage is applied only when the hit object carries a DamageManager; anything else takes no
    /// damage from this projectile.
    /// </summary>
    public virtual void NormalDamage(Collision collision){
        if (collision.gameObject.GetComponent(typeof(DamageManager))) {//Si objeto contra el que se choca tiene script DamageManager el daño se llamara desde DamageManager no desde este script
            ((DamageManager) collision.gameObject.GetComponent(typeof(DamageManager))).ApplyDamage(v);
        }
    }
    
    public virtual void OnCollisionEnter(Collision collision){
        NormalDamage(collision);

        // Bullet-on-bullet contacts deal damage but spawn no explosion and neither side is
        // recycled or destroyed.
        if (collision.gameObject.tag != "Bullet"){ //Si el objeto contra el que se choca no es de tipo bala tanto este script como el del objeto contra el que se ha chocado realizan comportamiento especial sobre el modelo al que están asociados
            if (Effect)
                 Instantiate(Effect, transform.position, transform.rotation);
         
            // Player bullets are returned to the pool rather than destroyed, so the weapon's fixed
            // array of bullets stays intact.
            if (gameObject.tag == "Bullet")
                 ScriptRespawnBullet.RespawnBullet();
            else if (gameObject.tag == "Meteorito")
                 Destroy(gameObject);
            
        }
    }
        
}
