/*
 * Fires bullets at the object tagged Player while it is closer than 470 units, no faster than once
 * every RatioDeDisparo seconds. Awake looks up the player once, Update checks the range each
 * frame, and FireEnemy spawns, aims and enables each bullet.
 */
using UnityEngine;

[System.Serializable]
public class ControlDisparoIA : MonoBehaviour
{
	public Transform PuntoDisparo;
	public float RatioDeDisparo;
	GameObject CloneFire;
	public GameObject Bullet;
	float nextFire;
	private GameObject Player;
	
	
	  public virtual void  Awake (){
		
		Player=GameObject.FindGameObjectWithTag("Player");
	}
	
	public virtual  void Update (){
		
		if(Player!=null)
		{
			if(Vector3.Distance(transform.position,Player.transform.position)<470)
			{	
			   FireEnemy();	
			}
		}
	}
	
	 public virtual void  FireEnemy (){
		
		if (Time.time>nextFire){
			
			CloneFire = (GameObject)Instantiate(Bullet,PuntoDisparo.position,PuntoDisparo.rotation);
			// The bullet is turned to face the player's position at the moment it is fired, so it
			// is not steered afterwards.
			CloneFire.transform.LookAt(Player.transform.position);
			((MoverBullet)CloneFire.GetComponent(typeof(MoverBullet))).enabled=true;
		
			// With a RatioDeDisparo of 0.5, a shot at time 10 blocks further shots until time is
			// past 10.5.
			nextFire = Time.time+RatioDeDisparo;
		
		}
		
	}
	
	
}
