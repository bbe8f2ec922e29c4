using UnityEngine;

[System.Serializable]
public class BulletRespawner : MonoBehaviour {
	GameObject PuntoRespawn;//Posición en la que el arma debe re-aparecer tras el disparo
	
	
	public void Awake(){
		
		PuntoRespawn = GameObject.Find("PuntoDisparo");
		
	}
	
	/// <summary>
	/// Deactivates first, then clears velocity and moves the bullet back to the muzzle so the next
	/// activation starts there.
	/// </summary>
	public virtual void RespawnBullet(){
		
		gameObject.SetActive(false);
		rigidbody.velocity = Vector3.zero;
		transform.position = PuntoRespawn.transform.position;
		// Local angles are zeroed because the bullet is parented to the muzzle point, so it points
		// wherever the muzzle faces.
		transform.localEulerAngles = Vector3.zero;
		
	}
}
