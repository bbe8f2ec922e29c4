/*
 * Moves the boss along a chain of DirectionalWaypoint objects. Each frame it steers toward the
 * active waypoint, and when it gets near, that waypoint picks the next one. Once the meteor count
 * is high enough, it sets Vulnerable on the DamageManager of the same object, not on its own
 * Vulnerable field.
 */
using UnityEngine;

/// <summary>
/// Follows waypoints and becomes vulnerable once MeteorosDestruidos reaches 40.
/// </summary>
[System.Serializable]
public class IABoss : MonoBehaviour
{
	
	
	    public float Speed;
		public float RotationSpeed=5.0f;
		public float DistanciaMinimaPunto=5.0f;
		public DirectionalWaypoint ActiveWaypoint;
		public string WaypointString;
		GameObject ObjetoWayPoint;
		
		private Vector3 Objetivo;
		private Vector3 Direction;
		
		private CharacterController Controller;
		
		public int MeteorosDestruidos=0;
		
		public bool Vulnerable=false;
		
		
		public virtual  void Start (){
			
			// Start needs a scene object named exactly WaypointString that has a
			// DirectionalWaypoint, because Update reads ActiveWaypoint every frame.
			ObjetoWayPoint=GameObject.Find(WaypointString);
			
		    ActiveWaypoint=(DirectionalWaypoint)ObjetoWayPoint.GetComponent("DirectionalWaypoint");
		    
		    Controller = (CharacterController)GetComponent(typeof(CharacterController));
			
			
		}
		
		 public virtual void  Update (){
			
			Moverse(ActiveWaypoint.transform.position);
			
			
			if(ActiveWaypoint.CalculateDistance(transform.position)<DistanciaMinimaPunto)
			{
				// The current waypoint chooses its successor from the boss's position, so the
				// route is decided by the waypoint chain.
				ActiveWaypoint=ActiveWaypoint.CalculateTargetPosition(transform.position,DistanciaMinimaPunto);
			}
			
			// Any count from 40 up turns it vulnerable, and nothing here clears the flag again.
			if(MeteorosDestruidos>=40){
				
				((DamageManager)GetComponent(typeof(DamageManager))).Vulnerable=true;
			}
			
			
		}
		
		 public virtual void  Moverse (Vector3 position){
			
			 Objetivo = position - transform.position;
			// Slerp with RotationSpeed*deltaTime covers only part of the remaining angle each
			// frame. Since the boss moves along its current facing rather than straight at the
			// target, its path bends into curves.
			transform.rotation = Quaternion.Slerp(transform.rotation,Quaternion.LookRotation (Objetivo),RotationSpeed * Time.deltaTime);
			
			 Direction = transform.TransformDirection (Vector3.forward);
			
			Controller.Move (Direction*Time.deltaTime*Speed);
			
		}
}
