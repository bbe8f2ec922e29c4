/*
 * Shows a scrollable high-score table fetched from a web script. Start runs a coroutine that posts
 * the request, splits the reply into name/score pairs and sets NumeroScores. OnGUI draws one row
 * per pair, with only the header until the reply arrives. Update scrolls the table by touch drags
 * and tracks a press on the main-menu button, which loads MENU_PRINCIPAL when all touches are
 * released. Awake scales the fonts and button layout to the screen size.
 */
using UnityEngine;
using System.Collections;
using System.Text.RegularExpressions;
using System;

[System.Serializable]
public class ListadoScores : MonoBehaviour
{
		public GUISkin MiSkinTABLA;
		public GUISkin MiSkinTABLACABECERA;
		public GUISkin MiSkinTABLAVACIA;
		public GUISkin MiSkin;
		int AnchoPantalla;
		float AnchoFila;
		float Ancho_GUI_CIRCUITO;
		float Alto_GUI_CIRCUITO;
		float Posicion_X_CIRCUITO;
		float Posicion_Y_CIRCUITO;
		int selected=-1;
		float scrollVelocity;
		float timeTouchPhaseEnded;
		float previousDelta;
		float inertiaDuration=0.5f;
		Vector2 scrollPosition;
		
		public GUITexture ImagenBotonMenuPrincipal;
		bool BotonMenuPrincipalPulsado=false;
		public GUITexture Titulo;
		
		string[] received_data;
		int NumeroScores;
		
		 public virtual void  Awake (){
			// The screen is read here, as Unity allows no Screen access in a field initializer.
			AnchoPantalla = Screen.width;
			AnchoFila=Screen.width/4;
			SituarBotones();
			// Integer division: a 1200-pixel-wide screen gives table fonts of size 20 and the main
			// font size 30.
			MiSkinTABLA.label.fontSize=Screen.width/60;
			MiSkinTABLACABECERA.label.fontSize=Screen.width/60;
			MiSkinTABLAVACIA.label.fontSize=Screen.width/60;
			MiSkin.label.fontSize=Screen.width/40;
			Ancho_GUI_CIRCUITO=Screen.width/2;
			Alto_GUI_CIRCUITO=Screen.width/5;
			Posicion_X_CIRCUITO = AnchoPantalla / 1.3f;
		    Posicion_Y_CIRCUITO = Screen.height / 18;
		
		}
		
		
		 public virtual void  Start (){
			StartCoroutine(show_highscore());
		}
		
		 public virtual void  Update (){
			
			
			if (Input.touchCount > 0)
			{
				Touch touch = Input.touches[0];
				
				if (touch.phase == TouchPhase.Began)
			
				{
					previousDelta = 0;
		           
					scrollVelocity = 0;
				
				}
				//movement cancelled
				else if (touch.phase == TouchPhase.Canceled)
				
				{
					previousDelta = 0;
		           
				}
				//moving
				else if (touch.phase == TouchPhase.Moved)
				
				{
					previousDelta = touch.deltaPosition.y; 
		           
					 // Dragging adds the finger's vertical movement to the scroll offset, and
					 // OnGUI passes that offset to BeginScrollView.
					 scrollPosition.y+=touch.deltaPosition.y;
				}
		        //stop
				else if (touch.phase == TouchPhase.Ended)
		        {
		           
					// The release speed in pixels per second is stored with the time of release.
					scrollVelocity = touch.deltaPosition.y / touch.deltaTime;
					timeTouchPhaseEnded = Time.time;
				}
				
				
				
				
				// Any touch over the button dims it to alpha 0.5 and marks it as pressed. The
				// scene changes only later, once every touch has been lifted.
				if (ImagenBotonMenuPrincipal.HitTest(  Input.GetTouch(0).position  )  )
			{
				
				 float LucesBrillaX=0.5f;
				Color LucesBrillaColorX=ImagenBotonMenuPrincipal.color;
				LucesBrillaColorX.a=LucesBrillaX;
				ImagenBotonMenuPrincipal.color=LucesBrillaColorX;
				
				
				BotonMenuPrincipalPulsado=true;
				
				
			}
				
				
				

			}	
			
			if (Input.touchCount==0)
			{

	            if (BotonMenuPrincipalPulsado)
				{
					 float LucesBrillaY=0.7f;
					Color LucesBrillaColorY=ImagenBotonMenuPrincipal.color;
					LucesBrillaColorY.a=LucesBrillaY;
					ImagenBotonMenuPrincipal.color=LucesBrillaColorY;
					
					// Before the level loads, the alpha goes back to the resting 0.7 that
					// SituarBotones set.
					Application.LoadLevel("MENU_PRINCIPAL");
				}
			}
			
		}
		
		
		 public virtual void  OnGUI (){
			
			
			
			
			GUILayout.Space(Screen.height/6);
			
			scrollPosition=GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(Screen.width),GUILayout.Height(Screen.height*0.5f));
			
			GUILayout.BeginHorizontal();
				GUI.skin=MiSkinTABLAVACIA;
				// A blank column of 0.45*AnchoFila on each side frames the three data columns.
				// Together they span 3.9 quarters of the screen, so 1000 pixels wide uses 975.
				GUILayout.Label(string.Empty,GUILayout.Width(AnchoFila*0.45f));
				GUI.skin=MiSkinTABLACABECERA;
				GUILayout.Label("POSITION",GUILayout.Width(AnchoFila));
				GUILayout.Label("NAME"    ,GUILayout.Width(AnchoFila));
				GUILayout.Label("ENEMIES" ,GUILayout.Width(AnchoFila));
				GUI.skin=MiSkinTABLAVACIA;
				GUILayout.Label(string.Empty,GUILayout.Width(AnchoFila*0.45f));
			GUILayout.EndHorizontal();
			
			// NumeroScores stays 0 until the coroutine finishes, so the loop draws nothing before
			// the data arrives.
			for (int i = 0; i < NumeroScores; i++)
			{
				
				
				// Entries alternate name and score, so row i uses elements 2i and 2i+1.
				string NombreAScorear=received_data[2*i+0];
				string PuntosAScorear=received_data[2*i+1];
				
					
					GUILayout.BeginHorizontal();
						GUI.skin=MiSkinTABLAVACIA;
						GUILayout.Label(string.Empty                   ,GUILayout.Width(AnchoFila*0.45f));	
						GUI.skin=MiSkinTABLA;
						// Positions are numbered from 1 in the order the entries arrive.
						GUILayout.Label(string.Empty+(i+1)      ,GUILayout.Width(AnchoFila));				
						GUILayout.Label(NombreAScorear         ,GUILayout.Width(AnchoFila));
						GUILayout.Label(PuntosAScorear    ,GUILayout.Width(AnchoFila));
					GUILayout.EndHorizontal();
			}
			
			GUILayout.EndScrollView();
			
					GUI.skin=MiSkin;
			
		}
		
		 public virtual IEnumerator show_highscore (){
			WWWForm form = new WWWForm ();
			form.AddField ("action", "show_highscore");
			string url="http://www.highscores.example/Unity3D/DataBaseHighScoreGunnerAlienSpore.php";
			WWW w = new WWW(url,form);
			
			yield return w;
			
			if (w.error != null) {
				// An error is only logged, and the split below still runs on whatever text came
				// back.
				Debug.Log ("ERROR");
			}
			
			received_data=Regex.Split (w.text, "</next>");
			// The reply ends with a separator, which leaves one empty trailing element. For
			// example, A</next>10</next>B</next>7</next> splits into 5 elements, giving (5-1)/2 =
			// 2 scores.
			NumeroScores=(received_data.Length-1)/2;
			
		}
		
		 public virtual void  SituarBotones (){
			
			
			
			 float LucesBrilla=0.7f;
			Color LucesBrillaColor=ImagenBotonMenuPrincipal.color;
			LucesBrillaColor.a=LucesBrilla;
			ImagenBotonMenuPrincipal.color=LucesBrillaColor;
			
			// Zero position and scale make the GUITexture draw purely from pixelInset in screen
			// pixels. A z of 1 sets its draw order.
			ImagenBotonMenuPrincipal.transform.position=Vector3.zero;
			Vector3 PosicionBoton=ImagenBotonMenuPrincipal.transform.position;
			PosicionBoton.z=1;
			ImagenBotonMenuPrincipal.transform.position=PosicionBoton;
			ImagenBotonMenuPrincipal.transform.localScale=Vector3.zero;
			Rect InsetBoton=ImagenBotonMenuPrincipal.guiTexture.pixelInset;
			float anchoBotonMenuPrincipal=Screen.width/2.2f;
			InsetBoton.width=anchoBotonMenuPrincipal;
			int altoBotonMenuPrincipal=Screen.height/9;
			InsetBoton.height=altoBotonMenuPrincipal;
			// The button is centered horizontally. On an 1100-pixel-wide screen it is 500 pixels
			// wide at x 300, with its bottom edge at height/5.5.
			float posBotonMenuPrincipalX=Screen.width/2-InsetBoton.width/2;
			InsetBoton.x=posBotonMenuPrincipalX;
			float posBotonMenuPrincipalY=Screen.height/5.5f;
			InsetBoton.y=posBotonMenuPrincipalY;
			ImagenBotonMenuPrincipal.guiTexture.pixelInset=InsetBoton;
			
			//Titulo
			Titulo.transform.position=Vector3.zero;
			Vector3 PosicionTitulo=Titulo.transform.position;
			PosicionTitulo.z=1;
			Titulo.transform.position=PosicionTitulo;
			Titulo.transform.localScale=Vector3.zero;
			Rect InsetTitulo=Titulo.guiTexture.pixelInset;
			float ImagenTituloW=Screen.width*0.7f;
			InsetTitulo.width=ImagenTituloW;
			int ImagenTituloH=Screen.height/8;
			InsetTitulo.height=ImagenTituloH;
			float PosTituloX=Screen.width/2-InsetTitulo.width/2;
			InsetTitulo.x=PosTituloX;
			// The title is 70% of the screen width and placed so its top edge sits at 98% of the
			// screen height.
			float PosTituloY=Screen.height*0.98f-InsetTitulo.height;
			InsetTitulo.y=PosTituloY;
			Titulo.guiTexture.pixelInset=InsetTitulo;
		}
}
