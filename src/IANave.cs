/*
 * Moves an enemy ship along waypoints until an attack timer runs out, then sends it toward the
 * player at a fixed speed of 30. Start turns the inspector time plus the delay into an absolute
 * time. After that, nothing here sets EstadoAtaque back to false, so the ship keeps chasing.
 */
using UnityEngine;

[System.Serializable]
public class IANave : MonoBehaviour
{
		
	    public float Speed;
		private float SpeedAtaque=30;
		public float RotationSpeed=5.0f;
		public float DistanciaMinimaPunto=5.0f;
		public DirectionalWaypoint ActiveWaypoint;
		public string WaypointString;
		GameObject ObjetoWayPoint;
		
		private Vector3 Objetivo;
		private Vector3 Direction;
		
		private CharacterController Controller;
		
		private GameObject Player;
		public bool EstadoAtaque=false;
		
		
		public float TiempoEstadoAtaque;
		public float RetardoEstadoAtaque;
		
		
		public virtual  void Start (){
			
			ObjetoWayPoint=GameObject.Find(WaypointString);
			
		    ActiveWaypoint=(DirectionalWaypoint)ObjetoWayPoint.GetComponent("DirectionalWaypoint");
		    
		    Controller = (CharacterController)GetComponent(typeof(CharacterController));
			
			Player=GameObject.FindGameObjectWithTag("Player");
			
			// This makes the time absolute. For example, 5 + 2 read at time 1 means the ship
			// starts attacking once time is past 8.
			TiempoEstadoAtaque=TiempoEstadoAtaque+RetardoEstadoAtaque+Time.time;
			

		}
		
		 public virtual void  Update (){
			if(Time.time>TiempoEstadoAtaque)
			{
				 EstadoAtaque=true;
			}
			
			if(EstadoAtaque==true)
			{
				// In attack mode the target is the player's current position, recomputed every
				// frame, and the waypoints are no longer advanced.
				Moverse(Player.transform.position,SpeedAtaque);
			}
			else
			{
				Moverse(ActiveWaypoint.transform.position,Speed);
				
				if(ActiveWaypoint.CalculateDistance(transform.position)<DistanciaMinimaPunto)
				{
					ActiveWaypoint=ActiveWaypoint.CalculateTargetPosition(transform.position,DistanciaMinimaPunto);
				}
			}
			
		}
		
		 public virtual void  Moverse (Vector3 position, float s){
			
			 Objetivo = position - transform.position;
			// The ship turns gradually and moves along its current facing, as the boss does. Speed
			// comes from the caller, so patrol and attack can differ.
			transform.rotation = Quaternion.Slerp(transform.rotation,Quaternion.LookRotation (Objetivo),RotationSpeed * Time.deltaTime);
			
			 Direction = transform.TransformDirection (Vector3.forward);
			
			Controller.Move (Direction*Time.deltaTime*s);
			
		}
}
