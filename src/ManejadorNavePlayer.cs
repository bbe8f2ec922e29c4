/*
 * Aims the player's object with an on-screen joystick by building up pitch and yaw angles. Pitch
 * is clamped to ±30 degrees and yaw to ±60, and the sensitivity is read from PlayerPrefs. Two
 * reticle objects spin in proportion to those angles. Awake finds and lays out the joystick only
 * when ActivarJoystick is set, and Update reads the stick only under the same flag.
 */
using UnityEngine;

[System.Serializable]
public class ManejadorNavePlayer : MonoBehaviour
{
	public int Speed=1;
		
		private Joystick JoystickControl;
		private GUITexture FondoJoystickControl;
		public bool ActivarJoystick=false;
		int xRot = 0;
		float EjeX;
		float EjeY;
		public GameObject Mirilla_1;
		public GameObject Mirilla_2;
		RaycastHit hit;
		
		float SensibilidadControl;
		
		public virtual void Awake()
		{
			if(ActivarJoystick)
			{
   			// The joystick and its background must exist as scene objects named ObjetoJoystick and
   			// FondoJoystick. SituarControles needs both to be found first.
   			JoystickControl = (Joystick)GameObject.Find("ObjetoJoystick").GetComponent("Joystick");	
   			FondoJoystickControl = (GUITexture)GameObject.Find("FondoJoystick").GetComponent(typeof(GUITexture));
   			SituarControles();
			}
			

			// Sensitivity defaults to 0.5 when no value has been saved.
			SensibilidadControl=PlayerPrefs.GetFloat("SensibilidadControles",0.5f);
			
			
			
		}
		
		 public virtual void  Update (){
			
			// The angles only change while the stick is off-center, so the aim holds when the
			// stick is released; without ActivarJoystick there is no stick to read.
			if(ActivarJoystick && (Mathf.Abs(JoystickControl.position.y)>0||Mathf.Abs(JoystickControl.position.x)>0) )
			{
				
				 // Stick input changes the angle at a rate, not to a position. Full stick with
				 // Speed 1 and sensitivity 0.5 adds 0.5 degrees per second.
				 EjeX += JoystickControl.position.y * Speed * Time.deltaTime*SensibilidadControl;
				 EjeY += JoystickControl.position.x * Speed * Time.deltaTime*SensibilidadControl;
				 
				EjeY = Mathf.Clamp(EjeY, -60, 60);
				EjeX = Mathf.Clamp(EjeX, -30, 30);
				
				
				if(EjeY>60){EjeY=60;}
				if(EjeY<-60){EjeY=-60;}
				
				if(EjeX>30){EjeX=30;}
				if(EjeX<-30){EjeX=-30;}
				
				// Pitch is negated so that pushing the stick up raises the nose, because a
				// positive X rotation in Unity tips it down.
				transform.localRotation = Quaternion.Euler(-EjeX, EjeY, 0);
				
				
				// Each reticle spins at five times its angle in degrees per second, so at the
				// 60-degree yaw limit it turns 300 degrees per second.
				Mirilla_1.transform.Rotate(Vector3.forward * EjeY * 5 * Time.deltaTime);
				Mirilla_2.transform.Rotate(Vector3.forward * EjeX * 5 * Time.deltaTime);
			}
		
		}
		
		  public virtual void  SituarControles (){
				JoystickControl.transform.position=Vector3.zero;
				JoystickControl.transform.localScale=Vector3.zero;
				// Sizes come from the screen width. At 700 pixels the knob is 100 pixels square
				// and inset about 43 pixels, and the background is 175 pixels square and inset 7.
				int AuxDimensionProporcional=Screen.width/7;
				Rect InsetJoystick=JoystickControl.guiTexture.pixelInset;
				InsetJoystick.width=AuxDimensionProporcional;
				InsetJoystick.height=InsetJoystick.width;
				InsetJoystick.x=Screen.width*0.061f;
				InsetJoystick.y=Screen.width*0.061f;
				JoystickControl.guiTexture.pixelInset=InsetJoystick;
				
				FondoJoystickControl.transform.position=Vector3.zero;
				FondoJoystickControl.transform.localScale=Vector3.zero;
				int FondoJoystickControlW=Screen.width/4;
				Rect InsetFondo=FondoJoystickControl.guiTexture.pixelInset;
				InsetFondo.width=FondoJoystickControlW;
				InsetFondo.height=InsetFondo.width;
				InsetFondo.x=Screen.width*0.01f;
				InsetFondo.y=Screen.width*0.01f;
				FondoJoystickControl.guiTexture.pixelInset=InsetFondo;
		}
		
}
