/*
 * Moves an allied ship along a chain of DirectionalWaypoint objects at a constant Speed. It has no
 * attack or damage logic. Start resolves the first waypoint by name and gets the
 * CharacterController. Update then steers toward the waypoint and hands over to the next one when
 * close.
 */
using UnityEngine;

[System.Serializable]
public class IANavesAlianza : MonoBehaviour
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
		
		
		public virtual  void Start (){
			
			ObjetoWayPoint=GameObject.Find(WaypointString);
			
		    ActiveWaypoint=(DirectionalWaypoint)ObjetoWayPoint.GetComponent("DirectionalWaypoint");
		    
		    Controller = (CharacterController)GetComponent(typeof(CharacterController));
			

		}
		
		 public virtual void  Update (){
				Moverse(ActiveWaypoint.transform.position);
				
				// The switch happens within DistanciaMinimaPunto, which is 5 by default. Because
				// the turning is smoothed, a larger value lets the ship reach a waypoint even if
				// its turning arc would otherwise take it past.
				if(ActiveWaypoint.CalculateDistance(transform.position)<DistanciaMinimaPunto)
				{
					ActiveWaypoint=ActiveWaypoint.CalculateTargetPosition(transform.position,DistanciaMinimaPunto);
				}
			
		}
		
		 public virtual void  Moverse (Vector3 position){
			
			 Objetivo = position - transform.position;
			// Turning covers only a part of the remaining angle each frame, and movement follows
			// the current facing.
			transform.rotation = Quaternion.Slerp(transform.rotation,Quaternion.LookRotation (Objetivo),RotationSpeed * Time.deltaTime);
			
			 Direction = transform.TransformDirection (Vector3.forward);
			
			Controller.Move (Direction*Time.deltaTime*Speed);
			
		}
}
