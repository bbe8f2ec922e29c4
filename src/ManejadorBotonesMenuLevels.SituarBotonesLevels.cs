/*
 * Lays out fifty level-select images as a grid of five rows by ten columns and resets how
 * transparent they are. SituarBotonesLevels first sets each image's alpha to 0.7 while keeping its
 * own RGB, then calls DarAspectoDesactivadoBoton, and only after that sizes and places each image.
 * Each image is anchored at the bottom-left corner of the screen through its transform, and its
 * GUITexture pixelInset then holds its whole size and offset in pixels. Sizes and column offsets
 * come from Screen.width and row offsets from Screen.height, so a later call rebuilds the same
 * layout for a new resolution. Level n goes to row (n-1)/10 counted from the top and to column
 * (n-1)%10 counted from the left, and the tenth image of each row is half again as wide as the
 * others.
 */
using UnityEngine;

public partial class ManejadorBotonesMenuLevels : MonoBehaviour {
	


	/// <summary>
	/// Needs all fifty ImagenBotonLevel_ fields assigned and each object carrying a GUITexture,
	/// because every block uses them without any check. An unassigned one ends the method with an
	/// exception at that point, which leaves the earlier images moved and the later ones untouched.
	/// No value depends on the previous layout. Each one is written from the current screen size,
	/// so repeated calls at one resolution give the same result. Because the method is virtual, a
	/// subclass can replace the whole layout.
	/// </summary>
	public virtual void  SituarBotonesLevels (){



		//---------
		//-Tamaños-
		//---------
		float tamanoY = Screen.width / 12;	//ancho
						
		//--------
		//-Huecos-
		//--------
		float huecoInicio = Screen.width*0.045f;
		// Gives the bottom edge of the top row, measured upward from the bottom of the screen
		// because pixelInset y grows upward from the anchor. The lower rows use 0.82, 0.64, 0.46
		// and 0.28 of it, a fixed step of 0.18 of this value, or 0.153 of the screen height. At
		// 1280x720 this is 612 px, and the top row reaches 612 + 106 = 718 px. The top row stays
		// on screen only while width/12 is at most 0.15 of the height, that is while the width is
		// at most about 1.8 times the height.
		float huecoVertical = Screen.height*0.85f;


		// Every button starts with this alpha before the disabled look is applied.
		//Nos aseguramos de que el alpha base esta bien puesto al poner las imagenes en el mapa
		float nivelAlpha = 0.7f;

		//Color blanco de las imagenes a usar
		Color blanco = ImagenBotonLevel_1.color;
		// Color is a struct, so the local holds a copy. Changing its alpha does nothing to the
		// image until the assignment below writes it back.
		blanco.a = nivelAlpha;
		
		
		
		//-------------------
		//-Color Imagenes  --
		//-------------------
		
		ImagenBotonLevel_1.color = blanco;
		
		// The same local is reused for every image, but it is reloaded from that image's own
		// colour each time. No RGB carries over from one image to the next; only the 0.7 alpha
		// does.
		blanco = ImagenBotonLevel_2.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_2.color = blanco;
		
		blanco = ImagenBotonLevel_3.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_3.color = blanco;
		
		blanco = ImagenBotonLevel_4.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_4.color = blanco;
		
		blanco = ImagenBotonLevel_5.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_5.color = blanco;
		
		blanco = ImagenBotonLevel_6.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_6.color = blanco;
		
		blanco = ImagenBotonLevel_7.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_7.color = blanco;
		
		blanco = ImagenBotonLevel_8.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_8.color = blanco;
		
		blanco = ImagenBotonLevel_9.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_9.color = blanco;
		
		blanco = ImagenBotonLevel_10.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_10.color = blanco;
		
		blanco = ImagenBotonLevel_11.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_11.color = blanco;
		
		blanco = ImagenBotonLevel_12.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_12.color = blanco;
		
		blanco = ImagenBotonLevel_13.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_13.color = blanco;
		
		blanco = ImagenBotonLevel_14.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_14.color = blanco;

		
		// The fifty read-modify-write triples are independent of each other, so their order among
		// themselves is free. What matters is that all of them run before
		// DarAspectoDesactivadoBoton.
		blanco = ImagenBotonLevel_15.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_15.color = blanco;
		
		blanco = ImagenBotonLevel_16.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_16.color = blanco;
		
		blanco = ImagenBotonLevel_17.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_17.color = blanco;
		
		blanco = ImagenBotonLevel_18.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_18.color = blanco;
		
		blanco = ImagenBotonLevel_19.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_19.color = blanco;
		
		blanco = ImagenBotonLevel_20.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_20.color = blanco;
		
		blanco = ImagenBotonLevel_21.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_21.color = blanco;
		
		blanco = ImagenBotonLevel_22.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_22.color = blanco;
		
		blanco = ImagenBotonLevel_23.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_23.color = blanco;
		
		blanco = ImagenBotonLevel_24.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_24.color = blanco;

		// A level added to the grid needs its own triple here and its own positioning block below.
		// Without the triple it keeps whatever alpha it had before this call.
		blanco = ImagenBotonLevel_25.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_25.color = blanco;
		
		blanco = ImagenBotonLevel_26.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_26.color = blanco;
		
		blanco = ImagenBotonLevel_27.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_27.color = blanco;
		
		blanco = ImagenBotonLevel_28.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_28.color = blanco;
		
		blanco = ImagenBotonLevel_29.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_29.color = blanco;
		
		blanco = ImagenBotonLevel_30.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_30.color = blanco;
		
		blanco = ImagenBotonLevel_31.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_31.color = blanco;

		blanco = ImagenBotonLevel_32.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_32.color = blanco;
		
		blanco = ImagenBotonLevel_33.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_33.color = blanco;
		
		blanco = ImagenBotonLevel_34.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_34.color = blanco;
		
		blanco = ImagenBotonLevel_35.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_35.color = blanco;
		
		blanco = ImagenBotonLevel_36.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_36.color = blanco;
		
		blanco = ImagenBotonLevel_37.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_37.color = blanco;
		
		blanco = ImagenBotonLevel_38.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_38.color = blanco;
		
		blanco = ImagenBotonLevel_39.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_39.color = blanco;
		
		blanco = ImagenBotonLevel_40.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_40.color = blanco;
		
		
		// Each call resets every alpha to 0.7, even on images whose colour changed after the last
		// call. A look stored only in these colours therefore does not survive a relayout unless
		// the following call sets it again.
		blanco = ImagenBotonLevel_41.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_41.color = blanco;
		
		blanco = ImagenBotonLevel_42.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_42.color = blanco;
		
		blanco = ImagenBotonLevel_43.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_43.color = blanco;
		
		blanco = ImagenBotonLevel_44.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_44.color = blanco;
		
		blanco = ImagenBotonLevel_45.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_45.color = blanco;
		
		blanco = ImagenBotonLevel_46.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_46.color = blanco;
		
		blanco = ImagenBotonLevel_47.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_47.color = blanco;
		
		blanco = ImagenBotonLevel_48.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_48.color = blanco;
		
		blanco = ImagenBotonLevel_49.color;
		blanco.a = nivelAlpha;
		ImagenBotonLevel_49.color = blanco;
		
		blanco = ImagenBotonLevel_50.color;
		blanco.a = nivelAlpha;
		// At this point all fifty images have the same alpha, whatever their level. Within this
		// method, the only later step that can make their colours differ is the call that follows.
		ImagenBotonLevel_50.color = blanco; 
		
		
		
		// Runs after the alpha reset and before the layout. If it changes any of these colours,
		// the changes stay, because the 0.7 loop has already run; calling it above that loop would
		// let the loop overwrite them. If it sets positions or insets on these images, the blocks
		// below overwrite them.
		DarAspectoDesactivadoBoton();

		
		//---------------
		//--Posiciones---
		//---------------
		
		ImagenBotonLevel_1.transform.position = Vector3.zero;
		// z stays at 1 for every button. For GUI elements z only orders drawing where elements
		// overlap, so equal values put no button in front of another by depth. The int converts to
		// float when it is assigned to the vector.
		int zimagenNivel_1 = 1;
		// Reads back the position that was just set to zero, so z is the only component that
		// changes. The result is (0, 0, 1), the bottom-left corner of the screen in viewport
		// coordinates.
		Vector3 posicionImagenNivel_1 = ImagenBotonLevel_1.transform.position;
		posicionImagenNivel_1.z = zimagenNivel_1;
		// The whole Vector3 has to be written back because transform.position returns a copy, and
		// the compiler rejects setting .z on the property directly.
		ImagenBotonLevel_1.transform.position = posicionImagenNivel_1;
		
		
		// A zero scale removes the transform's share of the element's size, so the pixelInset
		// width and height set below are the exact size in pixels. A non-zero scale would add a
		// size that grows with the screen on top of the inset.
		ImagenBotonLevel_1.transform.localScale = Vector3.zero;
		// tamanoY already holds a whole number, so this cast does not change its value: 106.0
		// becomes 106.
		int anchoImagenNivel_1 = (int)tamanoY;
		// pixelInset is a Rect, another struct returned as a copy, so each field goes through
		// read, change and write back. Each of the four steps reads the inset again, so the
		// previous step is already in place, and the order of width, height, x and y does not
		// change the result.
		Rect posicionImagenNivel_1_w = ImagenBotonLevel_1.guiTexture.pixelInset;
		// Rect.width is a float, so the int converts back implicitly. The stored value is the
		// whole-pixel tamanoY.
		posicionImagenNivel_1_w.width = anchoImagenNivel_1;
		ImagenBotonLevel_1.guiTexture.pixelInset = posicionImagenNivel_1_w;
		
		// The height matches the width for levels 1 to 9, which is what keeps these buttons
		// square.
		int altoImagenNivel_1 = (int)tamanoY;
		Rect posicionImagenNivel_1_h = ImagenBotonLevel_1.guiTexture.pixelInset;
		posicionImagenNivel_1_h.height = altoImagenNivel_1;
		// With width and height both equal to tamanoY, the texture is drawn as a square of that
		// many pixels, whatever the size of the texture itself.
		ImagenBotonLevel_1.guiTexture.pixelInset = posicionImagenNivel_1_h;
		
		// Column 0 starts one unit in from the left: 0.045 of the screen width, which is 57.6 px
		// at 1280 wide and 36 px at 800 wide.
		float posicionSupImagenNivel_1X = huecoInicio;
		Rect posicionImagenNivel_1_x = ImagenBotonLevel_1.guiTexture.pixelInset;
		posicionImagenNivel_1_x.x = posicionSupImagenNivel_1X;
		// x is an offset from the anchor. The anchor sits at viewport x = 0 here, so this is the
		// distance from the left edge of the screen.
		ImagenBotonLevel_1.guiTexture.pixelInset = posicionImagenNivel_1_x;
		
		// Row 0 takes the full huecoVertical, which makes it the highest row because y counts
		// upward. At 1280x720 it spans 612 to 718 px.
		float posicionSupImagenNivel_1Y = huecoVertical;
		Rect posicionImagenNivel_1_y = ImagenBotonLevel_1.guiTexture.pixelInset;
		posicionImagenNivel_1_y.y = posicionSupImagenNivel_1Y;
		// After this write the rect at 1280x720 is (57.6, 612, 106, 106). x and y give the
		// bottom-left corner of the image relative to the anchor.
		ImagenBotonLevel_1.guiTexture.pixelInset = posicionImagenNivel_1_y;
		
		
		
		//------------------
		ImagenBotonLevel_2.transform.position = Vector3.zero;
		// Every later block repeats the first one. Only the x multiplier, the y factor and, for
		// the last column, the width change. Keeping these three consistent across all fifty
		// blocks is what keeps the grid aligned.
		int zimagenNivel_2 = 1;
		Vector3 posicionImagenNivel_2 = ImagenBotonLevel_2.transform.position;
		posicionImagenNivel_2.z = zimagenNivel_2;
		ImagenBotonLevel_2.transform.position = posicionImagenNivel_2;
		
		
		// Each block resets the scale itself instead of relying on the scene. A scale left
		// non-zero on one image would give only that image an extra size that grows with the
		// screen.
		ImagenBotonLevel_2.transform.localScale = Vector3.zero;
		int anchoImagenNivel_2 = (int)tamanoY;
		Rect posicionImagenNivel_2_w = ImagenBotonLevel_2.guiTexture.pixelInset;
		posicionImagenNivel_2_w.width = anchoImagenNivel_2;
		ImagenBotonLevel_2.guiTexture.pixelInset = posicionImagenNivel_2_w;
		
		int altoImagenNivel_2 = (int)tamanoY;
		Rect posicionImagenNivel_2_h = ImagenBotonLevel_2.guiTexture.pixelInset;
		posicionImagenNivel_2_h.height = altoImagenNivel_2;
		ImagenBotonLevel_2.guiTexture.pixelInset = posicionImagenNivel_2_h;
		
		// Column 1 uses multiplier 3. At 1280 wide x = 172.8 px, which is 115.2 px to the right of
		// level 1 and about 9 px past level 1's right edge at 163.6 px.
		float posicionSupImagenNivel_2X = huecoInicio*3;
		Rect posicionImagenNivel_2_x = ImagenBotonLevel_2.guiTexture.pixelInset;
		posicionImagenNivel_2_x.x = posicionSupImagenNivel_2X;
		ImagenBotonLevel_2.guiTexture.pixelInset = posicionImagenNivel_2_x;
		
		// Same y as level 1, so levels 1 to 10 share one row.
		float posicionSupImagenNivel_2Y = huecoVertical;
		Rect posicionImagenNivel_2_y = ImagenBotonLevel_2.guiTexture.pixelInset;
		posicionImagenNivel_2_y.y = posicionSupImagenNivel_2Y;
		ImagenBotonLevel_2.guiTexture.pixelInset = posicionImagenNivel_2_y;
		
		
		
		//------------------
		ImagenBotonLevel_3.transform.position = Vector3.zero;
		int zimagenNivel_3 = 1;
		Vector3 posicionImagenNivel_3 = ImagenBotonLevel_3.transform.position;
		posicionImagenNivel_3.z = zimagenNivel_3;
		ImagenBotonLevel_3.transform.position = posicionImagenNivel_3;
		
		
		ImagenBotonLevel_3.transform.localScale = Vector3.zero;
		int anchoImagenNivel_3 = (int)tamanoY;
		Rect posicionImagenNivel_3_w = ImagenBotonLevel_3.guiTexture.pixelInset;
		posicionImagenNivel_3_w.width = anchoImagenNivel_3;
		ImagenBotonLevel_3.guiTexture.pixelInset = posicionImagenNivel_3_w;
		
		int altoImagenNivel_3 = (int)tamanoY;
		Rect posicionImagenNivel_3_h = ImagenBotonLevel_3.guiTexture.pixelInset;
		posicionImagenNivel_3_h.height = altoImagenNivel_3;
		ImagenBotonLevel_3.guiTexture.pixelInset = posicionImagenNivel_3_h;
		
		// Column 2, multiplier 5: x = 288 px at 1280 wide and 180 px at 800 wide.
		float posicionSupImagenNivel_3X = huecoInicio*5;
		Rect posicionImagenNivel_3_x = ImagenBotonLevel_3.guiTexture.pixelInset;
		posicionImagenNivel_3_x.x = posicionSupImagenNivel_3X;
		ImagenBotonLevel_3.guiTexture.pixelInset = posicionImagenNivel_3_x;
		
		float posicionSupImagenNivel_3Y = huecoVertical;
		Rect posicionImagenNivel_3_y = ImagenBotonLevel_3.guiTexture.pixelInset;
		posicionImagenNivel_3_y.y = posicionSupImagenNivel_3Y;
		ImagenBotonLevel_3.guiTexture.pixelInset = posicionImagenNivel_3_y;
		
		
		
		//------------------
		ImagenBotonLevel_4.transform.position = Vector3.zero;
		// z is written as 1 in every block. A different z on one image would only change which of
		// two overlapping GUI elements is drawn in front, not where the image is.
		int zimagenNivel_4 = 1;
		Vector3 posicionImagenNivel_4 = ImagenBotonLevel_4.transform.position;
		posicionImagenNivel_4.z = zimagenNivel_4;
		ImagenBotonLevel_4.transform.position = posicionImagenNivel_4;
		
		
		ImagenBotonLevel_4.transform.localScale = Vector3.zero;
		int anchoImagenNivel_4 = (int)tamanoY;
		Rect posicionImagenNivel_4_w = ImagenBotonLevel_4.guiTexture.pixelInset;
		posicionImagenNivel_4_w.width = anchoImagenNivel_4;
		ImagenBotonLevel_4.guiTexture.pixelInset = posicionImagenNivel_4_w;
		
		int altoImagenNivel_4 = (int)tamanoY;
		Rect posicionImagenNivel_4_h = ImagenBotonLevel_4.guiTexture.pixelInset;
		posicionImagenNivel_4_h.height = altoImagenNivel_4;
		ImagenBotonLevel_4.guiTexture.pixelInset = posicionImagenNivel_4_h;
		
		// Column 3, multiplier 7: x = 403.2 px at 1280 wide. In general, column c starts at
		// huecoInicio*(2c+1).
		float posicionSupImagenNivel_4X = huecoInicio*7;
		Rect posicionImagenNivel_4_x = ImagenBotonLevel_4.guiTexture.pixelInset;
		posicionImagenNivel_4_x.x = posicionSupImagenNivel_4X;
		ImagenBotonLevel_4.guiTexture.pixelInset = posicionImagenNivel_4_x;
		
		float posicionSupImagenNivel_4Y = huecoVertical;
		Rect posicionImagenNivel_4_y = ImagenBotonLevel_4.guiTexture.pixelInset;
		posicionImagenNivel_4_y.y = posicionSupImagenNivel_4Y;
		ImagenBotonLevel_4.guiTexture.pixelInset = posicionImagenNivel_4_y;
		
		
		
		
		
		//------------------
		ImagenBotonLevel_5.transform.position = Vector3.zero;
		int zimagenNivel_5 = 1;
		Vector3 posicionImagenNivel_5 = ImagenBotonLevel_5.transform.position;
		posicionImagenNivel_5.z = zimagenNivel_5;
		ImagenBotonLevel_5.transform.position = posicionImagenNivel_5;
		
		
		ImagenBotonLevel_5.transform.localScale = Vector3.zero;
		int anchoImagenNivel_5 = (int)tamanoY;
		Rect posicionImagenNivel_5_w = ImagenBotonLevel_5.guiTexture.pixelInset;
		posicionImagenNivel_5_w.width = anchoImagenNivel_5;
		ImagenBotonLevel_5.guiTexture.pixelInset = posicionImagenNivel_5_w;
		
		int altoImagenNivel_5 = (int)tamanoY;
		Rect posicionImagenNivel_5_h = ImagenBotonLevel_5.guiTexture.pixelInset;
		posicionImagenNivel_5_h.height = altoImagenNivel_5;
		ImagenBotonLevel_5.guiTexture.pixelInset = posicionImagenNivel_5_h;
		
		// Column 4, multiplier 9: x = 518.4 px at 1280 wide, so this button ends at 624.4 px, a
		// little left of the screen's middle at 640.
		float posicionSupImagenNivel_5X = huecoInicio*9;
		Rect posicionImagenNivel_5_x = ImagenBotonLevel_5.guiTexture.pixelInset;
		posicionImagenNivel_5_x.x = posicionSupImagenNivel_5X;
		ImagenBotonLevel_5.guiTexture.pixelInset = posicionImagenNivel_5_x;
		
		float posicionSupImagenNivel_5Y = huecoVertical;
		Rect posicionImagenNivel_5_y = ImagenBotonLevel_5.guiTexture.pixelInset;
		posicionImagenNivel_5_y.y = posicionSupImagenNivel_5Y;
		ImagenBotonLevel_5.guiTexture.pixelInset = posicionImagenNivel_5_y;
		
		
		
		//------------------
		ImagenBotonLevel_6.transform.position = Vector3.zero;
		int zimagenNivel_6 = 1;
		Vector3 posicionImagenNivel_6 = ImagenBotonLevel_6.transform.position;
		posicionImagenNivel_6.z = zimagenNivel_6;
		ImagenBotonLevel_6.transform.position = posicionImagenNivel_6;
		
		
		ImagenBotonLevel_6.transform.localScale = Vector3.zero;
		int anchoImagenNivel_6 = (int)tamanoY;
		Rect posicionImagenNivel_6_w = ImagenBotonLevel_6.guiTexture.pixelInset;
		posicionImagenNivel_6_w.width = anchoImagenNivel_6;
		ImagenBotonLevel_6.guiTexture.pixelInset = posicionImagenNivel_6_w;
		
		int altoImagenNivel_6 = (int)tamanoY;
		Rect posicionImagenNivel_6_h = ImagenBotonLevel_6.guiTexture.pixelInset;
		posicionImagenNivel_6_h.height = altoImagenNivel_6;
		ImagenBotonLevel_6.guiTexture.pixelInset = posicionImagenNivel_6_h;
		
		// Column 5, multiplier 11: x = 633.6 px at 1280 wide, so the button starts 6.4 px left of
		// centre.
		float posicionSupImagenNivel_6X = huecoInicio*11;
		Rect posicionImagenNivel_6_x = ImagenBotonLevel_6.guiTexture.pixelInset;
		posicionImagenNivel_6_x.x = posicionSupImagenNivel_6X;
		ImagenBotonLevel_6.guiTexture.pixelInset = posicionImagenNivel_6_x;
		
		float posicionSupImagenNivel_6Y = huecoVertical;
		Rect posicionImagenNivel_6_y = ImagenBotonLevel_6.guiTexture.pixelInset;
		posicionImagenNivel_6_y.y = posicionSupImagenNivel_6Y;
		ImagenBotonLevel_6.guiTexture.pixelInset = posicionImagenNivel_6_y;
		
		
		
		
		//------------------
		ImagenBotonLevel_7.transform.position = Vector3.zero;
		int zimagenNivel_7 = 1;
		Vector3 posicionImagenNivel_7 = ImagenBotonLevel_7.transform.position;
		posicionImagenNivel_7.z = zimagenNivel_7;
		ImagenBotonLevel_7.transform.position = posicionImagenNivel_7;
		
		
		ImagenBotonLevel_7.transform.localScale = Vector3.zero;
		int anchoImagenNivel_7 = (int)tamanoY;
		Rect posicionImagenNivel_7_w = ImagenBotonLevel_7.guiTexture.pixelInset;
		posicionImagenNivel_7_w.width = anchoImagenNivel_7;
		ImagenBotonLevel_7.guiTexture.pixelInset = posicionImagenNivel_7_w;
		
		int altoImagenNivel_7 = (int)tamanoY;
		Rect posicionImagenNivel_7_h = ImagenBotonLevel_7.guiTexture.pixelInset;
		posicionImagenNivel_7_h.height = altoImagenNivel_7;
		ImagenBotonLevel_7.guiTexture.pixelInset = posicionImagenNivel_7_h;
		
		// Column 6, multiplier 13: x = 748.8 px at 1280 wide and 468 px at 800 wide.
		float posicionSupImagenNivel_7X = huecoInicio*13;
		Rect posicionImagenNivel_7_x = ImagenBotonLevel_7.guiTexture.pixelInset;
		posicionImagenNivel_7_x.x = posicionSupImagenNivel_7X;
		ImagenBotonLevel_7.guiTexture.pixelInset = posicionImagenNivel_7_x;
		
		float posicionSupImagenNivel_7Y = huecoVertical;
		Rect posicionImagenNivel_7_y = ImagenBotonLevel_7.guiTexture.pixelInset;
		posicionImagenNivel_7_y.y = posicionSupImagenNivel_7Y;
		ImagenBotonLevel_7.guiTexture.pixelInset = posicionImagenNivel_7_y;
		
		
		
		//------------------
		ImagenBotonLevel_8.transform.position = Vector3.zero;
		int zimagenNivel_8 = 1;
		Vector3 posicionImagenNivel_8 = ImagenBotonLevel_8.transform.position;
		posicionImagenNivel_8.z = zimagenNivel_8;
		ImagenBotonLevel_8.transform.position = posicionImagenNivel_8;
		
		
		ImagenBotonLevel_8.transform.localScale = Vector3.zero;
		int anchoImagenNivel_8 = (int)tamanoY;
		Rect posicionImagenNivel_8_w = ImagenBotonLevel_8.guiTexture.pixelInset;
		posicionImagenNivel_8_w.width = anchoImagenNivel_8;
		ImagenBotonLevel_8.guiTexture.pixelInset = posicionImagenNivel_8_w;
		
		int altoImagenNivel_8 = (int)tamanoY;
		Rect posicionImagenNivel_8_h = ImagenBotonLevel_8.guiTexture.pixelInset;
		posicionImagenNivel_8_h.height = altoImagenNivel_8;
		ImagenBotonLevel_8.guiTexture.pixelInset = posicionImagenNivel_8_h;
		
		// Column 7, multiplier 15: x = 864 px at 1280 wide and 540 px at 800 wide.
		float posicionSupImagenNivel_8X = huecoInicio*15;
		Rect posicionImagenNivel_8_x = ImagenBotonLevel_8.guiTexture.pixelInset;
		posicionImagenNivel_8_x.x = posicionSupImagenNivel_8X;
		ImagenBotonLevel_8.guiTexture.pixelInset = posicionImagenNivel_8_x;
		
		float posicionSupImagenNivel_8Y = huecoVertical;
		Rect posicionImagenNivel_8_y = ImagenBotonLevel_8.guiTexture.pixelInset;
		posicionImagenNivel_8_y.y = posicionSupImagenNivel_8Y;
		ImagenBotonLevel_8.guiTexture.pixelInset = posicionImagenNivel_8_y;
		
		
		
		//------------------
		ImagenBotonLevel_9.transform.position = Vector3.zero;
		int zimagenNivel_9 = 1;
		Vector3 posicionImagenNivel_9 = ImagenBotonLevel_9.transform.position;
		posicionImagenNivel_9.z = zimagenNivel_9;
		ImagenBotonLevel_9.transform.position = posicionImagenNivel_9;
		
		
		ImagenBotonLevel_9.transform.localScale = Vector3.zero;
		int anchoImagenNivel_9 = (int)tamanoY;
		Rect posicionImagenNivel_9_w = ImagenBotonLevel_9.guiTexture.pixelInset;
		posicionImagenNivel_9_w.width = anchoImagenNivel_9;
		ImagenBotonLevel_9.guiTexture.pixelInset = posicionImagenNivel_9_w;
		
		int altoImagenNivel_9 = (int)tamanoY;
		Rect posicionImagenNivel_9_h = ImagenBotonLevel_9.guiTexture.pixelInset;
		posicionImagenNivel_9_h.height = altoImagenNivel_9;
		ImagenBotonLevel_9.guiTexture.pixelInset = posicionImagenNivel_9_h;
		
		// Column 8, multiplier 17: x = 979.2 px at 1280 wide. The button ends at 1085.2 px, 9.2 px
		// short of where the wider last column starts.
		float posicionSupImagenNivel_9X = huecoInicio*17;
		Rect posicionImagenNivel_9_x = ImagenBotonLevel_9.guiTexture.pixelInset;
		posicionImagenNivel_9_x.x = posicionSupImagenNivel_9X;
		ImagenBotonLevel_9.guiTexture.pixelInset = posicionImagenNivel_9_x;
		
		float posicionSupImagenNivel_9Y = huecoVertical;
		Rect posicionImagenNivel_9_y = ImagenBotonLevel_9.guiTexture.pixelInset;
		posicionImagenNivel_9_y.y = posicionSupImagenNivel_9Y;
		ImagenBotonLevel_9.guiTexture.pixelInset = posicionImagenNivel_9_y;
		
		
		//------------------
		ImagenBotonLevel_10.transform.position = Vector3.zero;
		int zimagenNivel_10 = 1;
		Vector3 posicionImagenNivel_10 = ImagenBotonLevel_10.transform.position;
		posicionImagenNivel_10.z = zimagenNivel_10;
		ImagenBotonLevel_10.transform.position = posicionImagenNivel_10;
		
		
		ImagenBotonLevel_10.transform.localScale = Vector3.zero;
		// The last button of each row is 1.5 times as wide. The value stays a float without the
		// int cast, so the width can include half a pixel: 106 gives 159, 66 gives 99, and 107
		// would give 160.5. The height stays tamanoY, so this image is wider than it is tall.
		float anchoImagenNivel_10 = tamanoY*1.5f;
		Rect posicionImagenNivel_10_w = ImagenBotonLevel_10.guiTexture.pixelInset;
		// Rect.width stores the fractional width as it is, unlike the whole-pixel ints used in the
		// other blocks.
		posicionImagenNivel_10_w.width = anchoImagenNivel_10;
		ImagenBotonLevel_10.guiTexture.pixelInset = posicionImagenNivel_10_w;
		
		// The height still uses the int form, the same as every other button, so this wide image's
		// bottom and top edges stay level with the rest of its row.
		int altoImagenNivel_10 = (int)tamanoY;
		Rect posicionImagenNivel_10_h = ImagenBotonLevel_10.guiTexture.pixelInset;
		posicionImagenNivel_10_h.height = altoImagenNivel_10;
		ImagenBotonLevel_10.guiTexture.pixelInset = posicionImagenNivel_10_h;
		
		// Column 9, multiplier 19: x = 0.855 of the width. With the wider image, the right edge
		// lands at 0.855W + 1.5*(W/12), about 0.98W. At 1280 wide that is 1094.4 + 159 = 1253.4
		// px, which leaves about 27 px of margin.
		float posicionSupImagenNivel_10X = huecoInicio*19;
		Rect posicionImagenNivel_10_x = ImagenBotonLevel_10.guiTexture.pixelInset;
		posicionImagenNivel_10_x.x = posicionSupImagenNivel_10X;
		ImagenBotonLevel_10.guiTexture.pixelInset = posicionImagenNivel_10_x;
		
		// End of row 0. All ten of its blocks use huecoVertical unchanged, so moving this row
		// means changing huecoVertical. Every lower row would move with it, since each lower row
		// is a fraction of that value.
		float posicionSupImagenNivel_10Y = huecoVertical;
		Rect posicionImagenNivel_10_y = ImagenBotonLevel_10.guiTexture.pixelInset;
		posicionImagenNivel_10_y.y = posicionSupImagenNivel_10Y;
		ImagenBotonLevel_10.guiTexture.pixelInset = posicionImagenNivel_10_y;
		
		
		
		//---------------------------------------
		//---------------------------------------
		//--------------Fila 2-------------------
		//---------------------------------------
		//---------------------------------------
		
		
		//------------------
		ImagenBotonLevel_11.transform.position = Vector3.zero;
		// A new row starts at level 11. The x multipliers start again from 1, written here as 1f,
		// which gives the same value as the int 1 used for level 1.
		int zimagenNivel_11 = 1;
		Vector3 posicionImagenNivel_11 = ImagenBotonLevel_11.transform.position;
		posicionImagenNivel_11.z = zimagenNivel_11;
		ImagenBotonLevel_11.transform.position = posicionImagenNivel_11;
		
		
		ImagenBotonLevel_11.transform.localScale = Vector3.zero;
		int anchoImagenNivel_11 = (int)tamanoY;
		Rect posicionImagenNivel_11_w = ImagenBotonLevel_11.guiTexture.pixelInset;
		posicionImagenNivel_11_w.width = anchoImagenNivel_11;
		ImagenBotonLevel_11.guiTexture.pixelInset = posicionImagenNivel_11_w;
		
		int altoImagenNivel_11 = (int)tamanoY;
		Rect posicionImagenNivel_11_h = ImagenBotonLevel_11.guiTexture.pixelInset;
		posicionImagenNivel_11_h.height = altoImagenNivel_11;
		ImagenBotonLevel_11.guiTexture.pixelInset = posicionImagenNivel_11_h;
		
		// Column 0 again: the same x as level 1, so the columns line up vertically across all five
		// rows.
		float posicionSupImagenNivel_11X = huecoInicio*1f;
		Rect posicionImagenNivel_11_x = ImagenBotonLevel_11.guiTexture.pixelInset;
		posicionImagenNivel_11_x.x = posicionSupImagenNivel_11X;
		ImagenBotonLevel_11.guiTexture.pixelInset = posicionImagenNivel_11_x;
		
		// Row 1 sits at 0.82 of huecoVertical: 501.84 px at 720 high, 110.16 px below row 0. With
		// 106 px buttons that leaves about 4 px between the rows. Button size follows the width
		// while the row step follows the height, so this gap shrinks as the screen gets wider for
		// its height. Rows stay apart only while width/12 is at most 0.153 of the height; at
		// 2560x1080, 213 px buttons against a 165.24 px step make the rows overlap.
		float posicionSupImagenNivel_11Y = huecoVertical*0.82f;
		Rect posicionImagenNivel_11_y = ImagenBotonLevel_11.guiTexture.pixelInset;
		posicionImagenNivel_11_y.y = posicionSupImagenNivel_11Y;
		ImagenBotonLevel_11.guiTexture.pixelInset = posicionImagenNivel_11_y;
		
		
		
		//------------------
		ImagenBotonLevel_12.transform.position = Vector3.zero;
		int zimagenNivel_12 = 1;
		Vector3 posicionImagenNivel_12 = ImagenBotonLevel_12.transform.position;
		posicionImagenNivel_12.z = zimagenNivel_12;
		ImagenBotonLevel_12.transform.position = posicionImagenNivel_12;
		
		
		ImagenBotonLevel_12.transform.localScale = Vector3.zero;
		int anchoImagenNivel_12 = (int)tamanoY;
		Rect posicionImagenNivel_12_w = ImagenBotonLevel_12.guiTexture.pixelInset;
		posicionImagenNivel_12_w.width = anchoImagenNivel_12;
		ImagenBotonLevel_12.guiTexture.pixelInset = posicionImagenNivel_12_w;
		
		int altoImagenNivel_12 = (int)tamanoY;
		Rect posicionImagenNivel_12_h = ImagenBotonLevel_12.guiTexture.pixelInset;
		posicionImagenNivel_12_h.height = altoImagenNivel_12;
		ImagenBotonLevel_12.guiTexture.pixelInset = posicionImagenNivel_12_h;
		
		// Column 1 of row 1: x = 172.8 px at 1280 wide, directly under level 2.
		float posicionSupImagenNivel_12X = huecoInicio*3f;
		Rect posicionImagenNivel_12_x = ImagenBotonLevel_12.guiTexture.pixelInset;
		posicionImagenNivel_12_x.x = posicionSupImagenNivel_12X;
		ImagenBotonLevel_12.guiTexture.pixelInset = posicionImagenNivel_12_x;
		
		// Each of the ten blocks in this row repeats the 0.82 factor on its own, so moving the row
		// means editing all ten.
		float posicionSupImagenNivel_12Y = huecoVertical*0.82f;
		Rect posicionImagenNivel_12_y = ImagenBotonLevel_12.guiTexture.pixelInset;
		posicionImagenNivel_12_y.y = posicionSupImagenNivel_12Y;
		ImagenBotonLevel_12.guiTexture.pixelInset = posicionImagenNivel_12_y;
		
		
		
		//------------------
		ImagenBotonLevel_13.transform.position = Vector3.zero;
		int zimagenNivel_13 = 1;
		Vector3 posicionImagenNivel_13 = ImagenBotonLevel_13.transform.position;
		posicionImagenNivel_13.z = zimagenNivel_13;
		ImagenBotonLevel_13.transform.position = posicionImagenNivel_13;
		
		
		ImagenBotonLevel_13.transform.localScale = Vector3.zero;
		int anchoImagenNivel_13 = (int)tamanoY;
		Rect posicionImagenNivel_13_w = ImagenBotonLevel_13.guiTexture.pixelInset;
		posicionImagenNivel_13_w.width = anchoImagenNivel_13;
		ImagenBotonLevel_13.guiTexture.pixelInset = posicionImagenNivel_13_w;
		
		int altoImagenNivel_13 = (int)tamanoY;
		Rect posicionImagenNivel_13_h = ImagenBotonLevel_13.guiTexture.pixelInset;
		posicionImagenNivel_13_h.height = altoImagenNivel_13;
		ImagenBotonLevel_13.guiTexture.pixelInset = posicionImagenNivel_13_h;
		
		// Column 2, directly under level 3. At 800x480 this block gives the rect (180, 334.56, 66,
		// 66).
		float posicionSupImagenNivel_13X = huecoInicio*5f;
		Rect posicionImagenNivel_13_x = ImagenBotonLevel_13.guiTexture.pixelInset;
		posicionImagenNivel_13_x.x = posicionSupImagenNivel_13X;
		ImagenBotonLevel_13.guiTexture.pixelInset = posicionImagenNivel_13_x;
		
		float posicionSupImagenNivel_13Y = huecoVertical*0.82f;
		Rect posicionImagenNivel_13_y = ImagenBotonLevel_13.guiTexture.pixelInset;
		posicionImagenNivel_13_y.y = posicionSupImagenNivel_13Y;
		ImagenBotonLevel_13.guiTexture.pixelInset = posicionImagenNivel_13_y;
		
		
		
		//------------------
		ImagenBotonLevel_14.transform.position = Vector3.zero;
		int zimagenNivel_14 = 1;
		Vector3 posicionImagenNivel_14 = ImagenBotonLevel_14.transform.position;
		posicionImagenNivel_14.z = zimagenNivel_14;
		ImagenBotonLevel_14.transform.position = posicionImagenNivel_14;
		
		
		ImagenBotonLevel_14.transform.localScale = Vector3.zero;
		int anchoImagenNivel_14 = (int)tamanoY;
		Rect posicionImagenNivel_14_w = ImagenBotonLevel_14.guiTexture.pixelInset;
		posicionImagenNivel_14_w.width = anchoImagenNivel_14;
		ImagenBotonLevel_14.guiTexture.pixelInset = posicionImagenNivel_14_w;
		
		int altoImagenNivel_14 = (int)tamanoY;
		Rect posicionImagenNivel_14_h = ImagenBotonLevel_14.guiTexture.pixelInset;
		posicionImagenNivel_14_h.height = altoImagenNivel_14;
		ImagenBotonLevel_14.guiTexture.pixelInset = posicionImagenNivel_14_h;
		
		// Column 3, under level 4: 7 units, which is 403.2 px at 1280 wide.
		float posicionSupImagenNivel_14X = huecoInicio*7f;
		Rect posicionImagenNivel_14_x = ImagenBotonLevel_14.guiTexture.pixelInset;
		posicionImagenNivel_14_x.x = posicionSupImagenNivel_14X;
		ImagenBotonLevel_14.guiTexture.pixelInset = posicionImagenNivel_14_x;
		
		float posicionSupImagenNivel_14Y = huecoVertical*0.82f;
		Rect posicionImagenNivel_14_y = ImagenBotonLevel_14.guiTexture.pixelInset;
		posicionImagenNivel_14_y.y = posicionSupImagenNivel_14Y;
		ImagenBotonLevel_14.guiTexture.pixelInset = posicionImagenNivel_14_y;
		
		
		
		//------------------
		ImagenBotonLevel_15.transform.position = Vector3.zero;
		int zimagenNivel_15 = 1;
		Vector3 posicionImagenNivel_15 = ImagenBotonLevel_15.transform.position;
		posicionImagenNivel_15.z = zimagenNivel_15;
		ImagenBotonLevel_15.transform.position = posicionImagenNivel_15;
		
		
		ImagenBotonLevel_15.transform.localScale = Vector3.zero;
		int anchoImagenNivel_15 = (int)tamanoY;
		Rect posicionImagenNivel_15_w = ImagenBotonLevel_15.guiTexture.pixelInset;
		posicionImagenNivel_15_w.width = anchoImagenNivel_15;
		ImagenBotonLevel_15.guiTexture.pixelInset = posicionImagenNivel_15_w;
		
		int altoImagenNivel_15 = (int)tamanoY;
		Rect posicionImagenNivel_15_h = ImagenBotonLevel_15.guiTexture.pixelInset;
		posicionImagenNivel_15_h.height = altoImagenNivel_15;
		ImagenBotonLevel_15.guiTexture.pixelInset = posicionImagenNivel_15_h;
		
		// Column 4, under level 5. At 1280x720 the finished rect is (518.4, 501.84, 106, 106).
		float posicionSupImagenNivel_15X = huecoInicio*9f;
		Rect posicionImagenNivel_15_x = ImagenBotonLevel_15.guiTexture.pixelInset;
		posicionImagenNivel_15_x.x = posicionSupImagenNivel_15X;
		ImagenBotonLevel_15.guiTexture.pixelInset = posicionImagenNivel_15_x;
		
		float posicionSupImagenNivel_15Y = huecoVertical*0.82f;
		Rect posicionImagenNivel_15_y = ImagenBotonLevel_15.guiTexture.pixelInset;
		posicionImagenNivel_15_y.y = posicionSupImagenNivel_15Y;
		ImagenBotonLevel_15.guiTexture.pixelInset = posicionImagenNivel_15_y;
		
		
		
		//------------------
		ImagenBotonLevel_16.transform.position = Vector3.zero;
		int zimagenNivel_16 = 1;
		Vector3 posicionImagenNivel_16 = ImagenBotonLevel_16.transform.position;
		posicionImagenNivel_16.z = zimagenNivel_16;
		ImagenBotonLevel_16.transform.position = posicionImagenNivel_16;
		
		
		ImagenBotonLevel_16.transform.localScale = Vector3.zero;
		int anchoImagenNivel_16 = (int)tamanoY;
		Rect posicionImagenNivel_16_w = ImagenBotonLevel_16.guiTexture.pixelInset;
		posicionImagenNivel_16_w.width = anchoImagenNivel_16;
		ImagenBotonLevel_16.guiTexture.pixelInset = posicionImagenNivel_16_w;
		
		int altoImagenNivel_16 = (int)tamanoY;
		Rect posicionImagenNivel_16_h = ImagenBotonLevel_16.guiTexture.pixelInset;
		posicionImagenNivel_16_h.height = altoImagenNivel_16;
		ImagenBotonLevel_16.guiTexture.pixelInset = posicionImagenNivel_16_h;
		
		// Column 5, under level 6: x = 633.6 px at 1280 wide.
		float posicionSupImagenNivel_16X = huecoInicio*11f;
		Rect posicionImagenNivel_16_x = ImagenBotonLevel_16.guiTexture.pixelInset;
		posicionImagenNivel_16_x.x = posicionSupImagenNivel_16X;
		ImagenBotonLevel_16.guiTexture.pixelInset = posicionImagenNivel_16_x;
		
		float posicionSupImagenNivel_16Y = huecoVertical*0.82f;
		Rect posicionImagenNivel_16_y = ImagenBotonLevel_16.guiTexture.pixelInset;
		posicionImagenNivel_16_y.y = posicionSupImagenNivel_16Y;
		ImagenBotonLevel_16.guiTexture.pixelInset = posicionImagenNivel_16_y;
		
		
		
		//------------------
		ImagenBotonLevel_17.transform.position = Vector3.zero;
		int zimagenNivel_17 = 1;
		Vector3 posicionImagenNivel_17 = ImagenBotonLevel_17.transform.position;
		posicionImagenNivel_17.z = zimagenNivel_17;
		ImagenBotonLevel_17.transform.position = posicionImagenNivel_17;
		
		
		ImagenBotonLevel_17.transform.localScale = Vector3.zero;
		int anchoImagenNivel_17 = (int)tamanoY;
		Rect posicionImagenNivel_17_w = ImagenBotonLevel_17.guiTexture.pixelInset;
		posicionImagenNivel_17_w.width = anchoImagenNivel_17;
		ImagenBotonLevel_17.guiTexture.pixelInset = posicionImagenNivel_17_w;
		
		int altoImagenNivel_17 = (int)tamanoY;
		Rect posicionImagenNivel_17_h = ImagenBotonLevel_17.guiTexture.pixelInset;
		posicionImagenNivel_17_h.height = altoImagenNivel_17;
		ImagenBotonLevel_17.guiTexture.pixelInset = posicionImagenNivel_17_h;
		
		// Column 6, under level 7: 13 units, which is 468 px at 800 wide.
		float posicionSupImagenNivel_17X = huecoInicio*13f;
		Rect posicionImagenNivel_17_x = ImagenBotonLevel_17.guiTexture.pixelInset;
		posicionImagenNivel_17_x.x = posicionSupImagenNivel_17X;
		ImagenBotonLevel_17.guiTexture.pixelInset = posicionImagenNivel_17_x;
		
		float posicionSupImagenNivel_17Y = huecoVertical*0.82f;
		Rect posicionImagenNivel_17_y = ImagenBotonLevel_17.guiTexture.pixelInset;
		posicionImagenNivel_17_y.y = posicionSupImagenNivel_17Y;
		ImagenBotonLevel_17.guiTexture.pixelInset = posicionImagenNivel_17_y;
		
		
		
		//------------------
		ImagenBotonLevel_18.transform.position = Vector3.zero;
		int zimagenNivel_18 = 1;
		Vector3 posicionImagenNivel_18 = ImagenBotonLevel_18.transform.position;
		posicionImagenNivel_18.z = zimagenNivel_18;
		ImagenBotonLevel_18.transform.position = posicionImagenNivel_18;
		
		
		ImagenBotonLevel_18.transform.localScale = Vector3.zero;
		int anchoImagenNivel_18 = (int)tamanoY;
		Rect posicionImagenNivel_18_w = ImagenBotonLevel_18.guiTexture.pixelInset;
		posicionImagenNivel_18_w.width = anchoImagenNivel_18;
		ImagenBotonLevel_18.guiTexture.pixelInset = posicionImagenNivel_18_w;
		
		int altoImagenNivel_18 = (int)tamanoY;
		Rect posicionImagenNivel_18_h = ImagenBotonLevel_18.guiTexture.pixelInset;
		posicionImagenNivel_18_h.height = altoImagenNivel_18;
		ImagenBotonLevel_18.guiTexture.pixelInset = posicionImagenNivel_18_h;
		
		// Column 7, under level 8: 15 units, which is 864 px at 1280 wide.
		float posicionSupImagenNivel_18X = huecoInicio*15f;
		Rect posicionImagenNivel_18_x = ImagenBotonLevel_18.guiTexture.pixelInset;
		posicionImagenNivel_18_x.x = posicionSupImagenNivel_18X;
		ImagenBotonLevel_18.guiTexture.pixelInset = posicionImagenNivel_18_x;
		
		float posicionSupImagenNivel_18Y = huecoVertical*0.82f;
		Rect posicionImagenNivel_18_y = ImagenBotonLevel_18.guiTexture.pixelInset;
		posicionImagenNivel_18_y.y = posicionSupImagenNivel_18Y;
		ImagenBotonLevel_18.guiTexture.pixelInset = posicionImagenNivel_18_y;
		
		
		
		//------------------
		ImagenBotonLevel_19.transform.position = Vector3.zero;
		int zimagenNivel_19 = 1;
		Vector3 posicionImagenNivel_19 = ImagenBotonLevel_19.transform.position;
		posicionImagenNivel_19.z = zimagenNivel_19;
		ImagenBotonLevel_19.transform.position = posicionImagenNivel_19;
		
		
		ImagenBotonLevel_19.transform.localScale = Vector3.zero;
		int anchoImagenNivel_19 = (int)tamanoY;
		Rect posicionImagenNivel_19_w = ImagenBotonLevel_19.guiTexture.pixelInset;
		posicionImagenNivel_19_w.width = anchoImagenNivel_19;
		ImagenBotonLevel_19.guiTexture.pixelInset = posicionImagenNivel_19_w;
		
		int altoImagenNivel_19 = (int)tamanoY;
		Rect posicionImagenNivel_19_h = ImagenBotonLevel_19.guiTexture.pixelInset;
		posicionImagenNivel_19_h.height = altoImagenNivel_19;
		ImagenBotonLevel_19.guiTexture.pixelInset = posicionImagenNivel_19_h;
		
		// Column 8, under level 9: 17 units, which is 612 px at 800 wide.
		float posicionSupImagenNivel_19X = huecoInicio*17f;
		Rect posicionImagenNivel_19_x = ImagenBotonLevel_19.guiTexture.pixelInset;
		posicionImagenNivel_19_x.x = posicionSupImagenNivel_19X;
		ImagenBotonLevel_19.guiTexture.pixelInset = posicionImagenNivel_19_x;
		
		float posicionSupImagenNivel_19Y = huecoVertical*0.82f;
		Rect posicionImagenNivel_19_y = ImagenBotonLevel_19.guiTexture.pixelInset;
		posicionImagenNivel_19_y.y = posicionSupImagenNivel_19Y;
		ImagenBotonLevel_19.guiTexture.pixelInset = posicionImagenNivel_19_y;
		
		
		//------------------
		ImagenBotonLevel_20.transform.position = Vector3.zero;
		int zimagenNivel_20 = 1;
		Vector3 posicionImagenNivel_20 = ImagenBotonLevel_20.transform.position;
		posicionImagenNivel_20.z = zimagenNivel_20;
		ImagenBotonLevel_20.transform.position = posicionImagenNivel_20;
		
		
		ImagenBotonLevel_20.transform.localScale = Vector3.zero;
		// Uses the same 1.5 factor as level 10, so the wide last column lines up through the rows:
		// 159 px at 1280 wide and 99 px at 800 wide.
		float anchoImagenNivel_20 = tamanoY*1.5f;
		Rect posicionImagenNivel_20_w = ImagenBotonLevel_20.guiTexture.pixelInset;
		posicionImagenNivel_20_w.width = anchoImagenNivel_20;
		ImagenBotonLevel_20.guiTexture.pixelInset = posicionImagenNivel_20_w;
		
		int altoImagenNivel_20 = (int)tamanoY;
		Rect posicionImagenNivel_20_h = ImagenBotonLevel_20.guiTexture.pixelInset;
		posicionImagenNivel_20_h.height = altoImagenNivel_20;
		ImagenBotonLevel_20.guiTexture.pixelInset = posicionImagenNivel_20_h;
		
		// Column 9 of row 1, 19 units. At 800 wide x = 684 px, and the 99 px image reaches 783 px,
		// 17 px from the right edge.
		float posicionSupImagenNivel_20X = huecoInicio*19f;
		Rect posicionImagenNivel_20_x = ImagenBotonLevel_20.guiTexture.pixelInset;
		posicionImagenNivel_20_x.x = posicionSupImagenNivel_20X;
		ImagenBotonLevel_20.guiTexture.pixelInset = posicionImagenNivel_20_x;
		
		// Still the row 1 factor. At 800x480 this puts the row at 334.56 px, 73.44 px below row 0
		// at 408, which leaves about 7 px between 66 px buttons.
		float posicionSupImagenNivel_20Y = huecoVertical*0.82f;
		Rect posicionImagenNivel_20_y = ImagenBotonLevel_20.guiTexture.pixelInset;
		posicionImagenNivel_20_y.y = posicionSupImagenNivel_20Y;
		ImagenBotonLevel_20.guiTexture.pixelInset = posicionImagenNivel_20_y;
		
		
		
		
		//---------------------------------------
		//---------------------------------------
		//--------------Fila 3-------------------
		//---------------------------------------
		//---------------------------------------
		
		
		
		
		//------------------
		ImagenBotonLevel_21.transform.position = Vector3.zero;
		int zimagenNivel_21 = 1;
		Vector3 posicionImagenNivel_21 = ImagenBotonLevel_21.transform.position;
		posicionImagenNivel_21.z = zimagenNivel_21;
		ImagenBotonLevel_21.transform.position = posicionImagenNivel_21;
		
		
		ImagenBotonLevel_21.transform.localScale = Vector3.zero;
		int anchoImagenNivel_21 = (int)tamanoY;
		Rect posicionImagenNivel_21_w = ImagenBotonLevel_21.guiTexture.pixelInset;
		posicionImagenNivel_21_w.width = anchoImagenNivel_21;
		ImagenBotonLevel_21.guiTexture.pixelInset = posicionImagenNivel_21_w;
		
		int altoImagenNivel_21 = (int)tamanoY;
		Rect posicionImagenNivel_21_h = ImagenBotonLevel_21.guiTexture.pixelInset;
		posicionImagenNivel_21_h.height = altoImagenNivel_21;
		ImagenBotonLevel_21.guiTexture.pixelInset = posicionImagenNivel_21_h;
		
		// Column 0 of row 2, under levels 1 and 11.
		float posicionSupImagenNivel_21X = huecoInicio*1f;
		Rect posicionImagenNivel_21_x = ImagenBotonLevel_21.guiTexture.pixelInset;
		posicionImagenNivel_21_x.x = posicionSupImagenNivel_21X;
		ImagenBotonLevel_21.guiTexture.pixelInset = posicionImagenNivel_21_x;
		
		// Row 2 uses 0.64 of huecoVertical: 391.68 px at 720 high and 261.12 px at 480 high. At
		// 1280x720 its buttons reach up to 497.68 px, about 4 px below row 1's bottom at 501.84.
		float posicionSupImagenNivel_21Y = huecoVertical*0.64f;
		Rect posicionImagenNivel_21_y = ImagenBotonLevel_21.guiTexture.pixelInset;
		posicionImagenNivel_21_y.y = posicionSupImagenNivel_21Y;
		ImagenBotonLevel_21.guiTexture.pixelInset = posicionImagenNivel_21_y;
		
		
		
		//------------------
		ImagenBotonLevel_22.transform.position = Vector3.zero;
		int zimagenNivel_22 = 1;
		Vector3 posicionImagenNivel_22 = ImagenBotonLevel_22.transform.position;
		posicionImagenNivel_22.z = zimagenNivel_22;
		ImagenBotonLevel_22.transform.position = posicionImagenNivel_22;
		
		
		ImagenBotonLevel_22.transform.localScale = Vector3.zero;
		int anchoImagenNivel_22 = (int)tamanoY;
		Rect posicionImagenNivel_22_w = ImagenBotonLevel_22.guiTexture.pixelInset;
		posicionImagenNivel_22_w.width = anchoImagenNivel_22;
		ImagenBotonLevel_22.guiTexture.pixelInset = posicionImagenNivel_22_w;
		
		int altoImagenNivel_22 = (int)tamanoY;
		Rect posicionImagenNivel_22_h = ImagenBotonLevel_22.guiTexture.pixelInset;
		posicionImagenNivel_22_h.height = altoImagenNivel_22;
		ImagenBotonLevel_22.guiTexture.pixelInset = posicionImagenNivel_22_h;
		
		// Column 1, under levels 2 and 12: 172.8 px at 1280 wide and 108 px at 800 wide.
		float posicionSupImagenNivel_22X = huecoInicio*3f;
		Rect posicionImagenNivel_22_x = ImagenBotonLevel_22.guiTexture.pixelInset;
		posicionImagenNivel_22_x.x = posicionSupImagenNivel_22X;
		ImagenBotonLevel_22.guiTexture.pixelInset = posicionImagenNivel_22_x;
		
		float posicionSupImagenNivel_22Y = huecoVertical*0.64f;
		Rect posicionImagenNivel_22_y = ImagenBotonLevel_22.guiTexture.pixelInset;
		posicionImagenNivel_22_y.y = posicionSupImagenNivel_22Y;
		ImagenBotonLevel_22.guiTexture.pixelInset = posicionImagenNivel_22_y;
		
		
		
		//------------------
		ImagenBotonLevel_23.transform.position = Vector3.zero;
		int zimagenNivel_23 = 1;
		Vector3 posicionImagenNivel_23 = ImagenBotonLevel_23.transform.position;
		posicionImagenNivel_23.z = zimagenNivel_23;
		ImagenBotonLevel_23.transform.position = posicionImagenNivel_23;
		
		
		ImagenBotonLevel_23.transform.localScale = Vector3.zero;
		int anchoImagenNivel_23 = (int)tamanoY;
		Rect posicionImagenNivel_23_w = ImagenBotonLevel_23.guiTexture.pixelInset;
		posicionImagenNivel_23_w.width = anchoImagenNivel_23;
		ImagenBotonLevel_23.guiTexture.pixelInset = posicionImagenNivel_23_w;
		
		int altoImagenNivel_23 = (int)tamanoY;
		Rect posicionImagenNivel_23_h = ImagenBotonLevel_23.guiTexture.pixelInset;
		posicionImagenNivel_23_h.height = altoImagenNivel_23;
		ImagenBotonLevel_23.guiTexture.pixelInset = posicionImagenNivel_23_h;
		
		// Column 2: 5 units, which is 288 px at 1280 wide.
		float posicionSupImagenNivel_23X = huecoInicio*5f;
		Rect posicionImagenNivel_23_x = ImagenBotonLevel_23.guiTexture.pixelInset;
		posicionImagenNivel_23_x.x = posicionSupImagenNivel_23X;
		ImagenBotonLevel_23.guiTexture.pixelInset = posicionImagenNivel_23_x;
		
		float posicionSupImagenNivel_23Y = huecoVertical*0.64f;
		Rect posicionImagenNivel_23_y = ImagenBotonLevel_23.guiTexture.pixelInset;
		posicionImagenNivel_23_y.y = posicionSupImagenNivel_23Y;
		ImagenBotonLevel_23.guiTexture.pixelInset = posicionImagenNivel_23_y;
		
		
		
		//------------------
		ImagenBotonLevel_24.transform.position = Vector3.zero;
		int zimagenNivel_24 = 1;
		Vector3 posicionImagenNivel_24 = ImagenBotonLevel_24.transform.position;
		posicionImagenNivel_24.z = zimagenNivel_24;
		ImagenBotonLevel_24.transform.position = posicionImagenNivel_24;
		
		
		ImagenBotonLevel_24.transform.localScale = Vector3.zero;
		int anchoImagenNivel_24 = (int)tamanoY;
		Rect posicionImagenNivel_24_w = ImagenBotonLevel_24.guiTexture.pixelInset;
		posicionImagenNivel_24_w.width = anchoImagenNivel_24;
		ImagenBotonLevel_24.guiTexture.pixelInset = posicionImagenNivel_24_w;
		
		int altoImagenNivel_24 = (int)tamanoY;
		Rect posicionImagenNivel_24_h = ImagenBotonLevel_24.guiTexture.pixelInset;
		posicionImagenNivel_24_h.height = altoImagenNivel_24;
		ImagenBotonLevel_24.guiTexture.pixelInset = posicionImagenNivel_24_h;
		
		// Column 3: 7 units, which is 252 px at 800 wide.
		float posicionSupImagenNivel_24X = huecoInicio*7f;
		Rect posicionImagenNivel_24_x = ImagenBotonLevel_24.guiTexture.pixelInset;
		posicionImagenNivel_24_x.x = posicionSupImagenNivel_24X;
		ImagenBotonLevel_24.guiTexture.pixelInset = posicionImagenNivel_24_x;
		
		float posicionSupImagenNivel_24Y = huecoVertical*0.64f;
		Rect posicionImagenNivel_24_y = ImagenBotonLevel_24.guiTexture.pixelInset;
		posicionImagenNivel_24_y.y = posicionSupImagenNivel_24Y;
		ImagenBotonLevel_24.guiTexture.pixelInset = posicionImagenNivel_24_y;
		
		
		
		//------------------
		ImagenBotonLevel_25.transform.position = Vector3.zero;
		int zimagenNivel_25 = 1;
		Vector3 posicionImagenNivel_25 = ImagenBotonLevel_25.transform.position;
		posicionImagenNivel_25.z = zimagenNivel_25;
		ImagenBotonLevel_25.transform.position = posicionImagenNivel_25;
		
		
		ImagenBotonLevel_25.transform.localScale = Vector3.zero;
		int anchoImagenNivel_25 = (int)tamanoY;
		Rect posicionImagenNivel_25_w = ImagenBotonLevel_25.guiTexture.pixelInset;
		posicionImagenNivel_25_w.width = anchoImagenNivel_25;
		ImagenBotonLevel_25.guiTexture.pixelInset = posicionImagenNivel_25_w;
		
		int altoImagenNivel_25 = (int)tamanoY;
		Rect posicionImagenNivel_25_h = ImagenBotonLevel_25.guiTexture.pixelInset;
		posicionImagenNivel_25_h.height = altoImagenNivel_25;
		ImagenBotonLevel_25.guiTexture.pixelInset = posicionImagenNivel_25_h;
		
		// Column 4: 9 units. At 800x480 the rect becomes (324, 261.12, 66, 66), and at 1280x720 it
		// becomes (518.4, 391.68, 106, 106).
		float posicionSupImagenNivel_25X = huecoInicio*9f;
		Rect posicionImagenNivel_25_x = ImagenBotonLevel_25.guiTexture.pixelInset;
		posicionImagenNivel_25_x.x = posicionSupImagenNivel_25X;
		ImagenBotonLevel_25.guiTexture.pixelInset = posicionImagenNivel_25_x;
		
		float posicionSupImagenNivel_25Y = huecoVertical*0.64f;
		Rect posicionImagenNivel_25_y = ImagenBotonLevel_25.guiTexture.pixelInset;
		posicionImagenNivel_25_y.y = posicionSupImagenNivel_25Y;
		ImagenBotonLevel_25.guiTexture.pixelInset = posicionImagenNivel_25_y;
		
		
		
		//------------------
		ImagenBotonLevel_26.transform.position = Vector3.zero;
		int zimagenNivel_26 = 1;
		Vector3 posicionImagenNivel_26 = ImagenBotonLevel_26.transform.position;
		posicionImagenNivel_26.z = zimagenNivel_26;
		ImagenBotonLevel_26.transform.position = posicionImagenNivel_26;
		
		
		ImagenBotonLevel_26.transform.localScale = Vector3.zero;
		int anchoImagenNivel_26 = (int)tamanoY;
		Rect posicionImagenNivel_26_w = ImagenBotonLevel_26.guiTexture.pixelInset;
		posicionImagenNivel_26_w.width = anchoImagenNivel_26;
		ImagenBotonLevel_26.guiTexture.pixelInset = posicionImagenNivel_26_w;
		
		int altoImagenNivel_26 = (int)tamanoY;
		Rect posicionImagenNivel_26_h = ImagenBotonLevel_26.guiTexture.pixelInset;
		posicionImagenNivel_26_h.height = altoImagenNivel_26;
		ImagenBotonLevel_26.guiTexture.pixelInset = posicionImagenNivel_26_h;
		
		// Column 5: 11 units, which is 396 px at 800 wide, so this image starts 4 px left of that
		// screen's centre.
		float posicionSupImagenNivel_26X = huecoInicio*11f;
		Rect posicionImagenNivel_26_x = ImagenBotonLevel_26.guiTexture.pixelInset;
		posicionImagenNivel_26_x.x = posicionSupImagenNivel_26X;
		ImagenBotonLevel_26.guiTexture.pixelInset = posicionImagenNivel_26_x;
		
		float posicionSupImagenNivel_26Y = huecoVertical*0.64f;
		Rect posicionImagenNivel_26_y = ImagenBotonLevel_26.guiTexture.pixelInset;
		posicionImagenNivel_26_y.y = posicionSupImagenNivel_26Y;
		ImagenBotonLevel_26.guiTexture.pixelInset = posicionImagenNivel_26_y;
		
		
		
		//------------------
		ImagenBotonLevel_27.transform.position = Vector3.zero;
		int zimagenNivel_27 = 1;
		Vector3 posicionImagenNivel_27 = ImagenBotonLevel_27.transform.position;
		posicionImagenNivel_27.z = zimagenNivel_27;
		ImagenBotonLevel_27.transform.position = posicionImagenNivel_27;
		
		
		ImagenBotonLevel_27.transform.localScale = Vector3.zero;
		int anchoImagenNivel_27 = (int)tamanoY;
		Rect posicionImagenNivel_27_w = ImagenBotonLevel_27.guiTexture.pixelInset;
		posicionImagenNivel_27_w.width = anchoImagenNivel_27;
		ImagenBotonLevel_27.guiTexture.pixelInset = posicionImagenNivel_27_w;
		
		int altoImagenNivel_27 = (int)tamanoY;
		Rect posicionImagenNivel_27_h = ImagenBotonLevel_27.guiTexture.pixelInset;
		posicionImagenNivel_27_h.height = altoImagenNivel_27;
		ImagenBotonLevel_27.guiTexture.pixelInset = posicionImagenNivel_27_h;
		
		// Column 6: 13 units, which is 748.8 px at 1280 wide.
		float posicionSupImagenNivel_27X = huecoInicio*13f;
		Rect posicionImagenNivel_27_x = ImagenBotonLevel_27.guiTexture.pixelInset;
		posicionImagenNivel_27_x.x = posicionSupImagenNivel_27X;
		ImagenBotonLevel_27.guiTexture.pixelInset = posicionImagenNivel_27_x;
		
		float posicionSupImagenNivel_27Y = huecoVertical*0.64f;
		Rect posicionImagenNivel_27_y = ImagenBotonLevel_27.guiTexture.pixelInset;
		posicionImagenNivel_27_y.y = posicionSupImagenNivel_27Y;
		ImagenBotonLevel_27.guiTexture.pixelInset = posicionImagenNivel_27_y;
		
		
		
		//------------------
		ImagenBotonLevel_28.transform.position = Vector3.zero;
		int zimagenNivel_28 = 1;
		Vector3 posicionImagenNivel_28 = ImagenBotonLevel_28.transform.position;
		posicionImagenNivel_28.z = zimagenNivel_28;
		ImagenBotonLevel_28.transform.position = posicionImagenNivel_28;
		
		
		ImagenBotonLevel_28.transform.localScale = Vector3.zero;
		int anchoImagenNivel_28 = (int)tamanoY;
		Rect posicionImagenNivel_28_w = ImagenBotonLevel_28.guiTexture.pixelInset;
		posicionImagenNivel_28_w.width = anchoImagenNivel_28;
		ImagenBotonLevel_28.guiTexture.pixelInset = posicionImagenNivel_28_w;
		
		int altoImagenNivel_28 = (int)tamanoY;
		Rect posicionImagenNivel_28_h = ImagenBotonLevel_28.guiTexture.pixelInset;
		posicionImagenNivel_28_h.height = altoImagenNivel_28;
		ImagenBotonLevel_28.guiTexture.pixelInset = posicionImagenNivel_28_h;
		
		// Column 7: 15 units, which is 540 px at 800 wide.
		float posicionSupImagenNivel_28X = huecoInicio*15f;
		Rect posicionImagenNivel_28_x = ImagenBotonLevel_28.guiTexture.pixelInset;
		posicionImagenNivel_28_x.x = posicionSupImagenNivel_28X;
		ImagenBotonLevel_28.guiTexture.pixelInset = posicionImagenNivel_28_x;
		
		float posicionSupImagenNivel_28Y = huecoVertical*0.64f;
		Rect posicionImagenNivel_28_y = ImagenBotonLevel_28.guiTexture.pixelInset;
		posicionImagenNivel_28_y.y = posicionSupImagenNivel_28Y;
		ImagenBotonLevel_28.guiTexture.pixelInset = posicionImagenNivel_28_y;
		
		
		
		//------------------
		ImagenBotonLevel_29.transform.position = Vector3.zero;
		int zimagenNivel_29 = 1;
		Vector3 posicionImagenNivel_29 = ImagenBotonLevel_29.transform.position;
		posicionImagenNivel_29.z = zimagenNivel_29;
		ImagenBotonLevel_29.transform.position = posicionImagenNivel_29;
		
		
		ImagenBotonLevel_29.transform.localScale = Vector3.zero;
		int anchoImagenNivel_29 = (int)tamanoY;
		Rect posicionImagenNivel_29_w = ImagenBotonLevel_29.guiTexture.pixelInset;
		posicionImagenNivel_29_w.width = anchoImagenNivel_29;
		ImagenBotonLevel_29.guiTexture.pixelInset = posicionImagenNivel_29_w;
		
		int altoImagenNivel_29 = (int)tamanoY;
		Rect posicionImagenNivel_29_h = ImagenBotonLevel_29.guiTexture.pixelInset;
		posicionImagenNivel_29_h.height = altoImagenNivel_29;
		ImagenBotonLevel_29.guiTexture.pixelInset = posicionImagenNivel_29_h;
		
		// Column 8: 17 units. At 1280 wide its right edge is 979.2 + 106 = 1085.2 px.
		float posicionSupImagenNivel_29X = huecoInicio*17f;
		Rect posicionImagenNivel_29_x = ImagenBotonLevel_29.guiTexture.pixelInset;
		posicionImagenNivel_29_x.x = posicionSupImagenNivel_29X;
		ImagenBotonLevel_29.guiTexture.pixelInset = posicionImagenNivel_29_x;
		
		float posicionSupImagenNivel_29Y = huecoVertical*0.64f;
		Rect posicionImagenNivel_29_y = ImagenBotonLevel_29.guiTexture.pixelInset;
		posicionImagenNivel_29_y.y = posicionSupImagenNivel_29Y;
		ImagenBotonLevel_29.guiTexture.pixelInset = posicionImagenNivel_29_y;
		
		
		//------------------
		ImagenBotonLevel_30.transform.position = Vector3.zero;
		int zimagenNivel_30 = 1;
		Vector3 posicionImagenNivel_30 = ImagenBotonLevel_30.transform.position;
		posicionImagenNivel_30.z = zimagenNivel_30;
		ImagenBotonLevel_30.transform.position = posicionImagenNivel_30;
		
		
		ImagenBotonLevel_30.transform.localScale = Vector3.zero;
		// The third wide button, with the same 1.5 factor. An odd tamanoY such as 107, from a 1290
		// px wide screen, makes it 160.5 px.
		float anchoImagenNivel_30 = tamanoY*1.5f;
		Rect posicionImagenNivel_30_w = ImagenBotonLevel_30.guiTexture.pixelInset;
		posicionImagenNivel_30_w.width = anchoImagenNivel_30;
		ImagenBotonLevel_30.guiTexture.pixelInset = posicionImagenNivel_30_w;
		
		int altoImagenNivel_30 = (int)tamanoY;
		Rect posicionImagenNivel_30_h = ImagenBotonLevel_30.guiTexture.pixelInset;
		posicionImagenNivel_30_h.height = altoImagenNivel_30;
		ImagenBotonLevel_30.guiTexture.pixelInset = posicionImagenNivel_30_h;
		
		// Column 9: 19 units, which is 1094.4 px at 1280 wide, the same x as levels 10 and 20.
		float posicionSupImagenNivel_30X = huecoInicio*19f;
		Rect posicionImagenNivel_30_x = ImagenBotonLevel_30.guiTexture.pixelInset;
		posicionImagenNivel_30_x.x = posicionSupImagenNivel_30X;
		ImagenBotonLevel_30.guiTexture.pixelInset = posicionImagenNivel_30_x;
		
		// Still 0.64 of huecoVertical, which keeps this wide button level with the rest of row 2.
		float posicionSupImagenNivel_30Y = huecoVertical*0.64f;
		Rect posicionImagenNivel_30_y = ImagenBotonLevel_30.guiTexture.pixelInset;
		posicionImagenNivel_30_y.y = posicionSupImagenNivel_30Y;
		ImagenBotonLevel_30.guiTexture.pixelInset = posicionImagenNivel_30_y;
		
		
		
		
		//---------------------------------------
		//---------------------------------------
		//--------------Fila 4-------------------
		//---------------------------------------
		//---------------------------------------
		
		
		
		
		
		
		//------------------
		ImagenBotonLevel_31.transform.position = Vector3.zero;
		int zimagenNivel_31 = 1;
		Vector3 posicionImagenNivel_31 = ImagenBotonLevel_31.transform.position;
		posicionImagenNivel_31.z = zimagenNivel_31;
		ImagenBotonLevel_31.transform.position = posicionImagenNivel_31;
		
		
		ImagenBotonLevel_31.transform.localScale = Vector3.zero;
		int anchoImagenNivel_31 = (int)tamanoY;
		Rect posicionImagenNivel_31_w = ImagenBotonLevel_31.guiTexture.pixelInset;
		posicionImagenNivel_31_w.width = anchoImagenNivel_31;
		ImagenBotonLevel_31.guiTexture.pixelInset = posicionImagenNivel_31_w;
		
		int altoImagenNivel_31 = (int)tamanoY;
		Rect posicionImagenNivel_31_h = ImagenBotonLevel_31.guiTexture.pixelInset;
		posicionImagenNivel_31_h.height = altoImagenNivel_31;
		ImagenBotonLevel_31.guiTexture.pixelInset = posicionImagenNivel_31_h;
		
		// Column 0 of row 3, under levels 1, 11 and 21: x = 36 px at 800 wide.
		float posicionSupImagenNivel_31X = huecoInicio*1f;
		Rect posicionImagenNivel_31_x = ImagenBotonLevel_31.guiTexture.pixelInset;
		posicionImagenNivel_31_x.x = posicionSupImagenNivel_31X;
		ImagenBotonLevel_31.guiTexture.pixelInset = posicionImagenNivel_31_x;
		
		// Row 3 sits at 0.46 of huecoVertical: 281.52 px at 720 high and 187.68 px at 480 high.
		// Its factor is 0.18 lower than row 2's, the same step as between every other pair of
		// rows.
		float posicionSupImagenNivel_31Y = huecoVertical*0.46f;
		Rect posicionImagenNivel_31_y = ImagenBotonLevel_31.guiTexture.pixelInset;
		posicionImagenNivel_31_y.y = posicionSupImagenNivel_31Y;
		ImagenBotonLevel_31.guiTexture.pixelInset = posicionImagenNivel_31_y;
		
		
		
		//------------------
		ImagenBotonLevel_32.transform.position = Vector3.zero;
		int zimagenNivel_32 = 1;
		Vector3 posicionImagenNivel_32 = ImagenBotonLevel_32.transform.position;
		posicionImagenNivel_32.z = zimagenNivel_32;
		ImagenBotonLevel_32.transform.position = posicionImagenNivel_32;
		
		
		ImagenBotonLevel_32.transform.localScale = Vector3.zero;
		int anchoImagenNivel_32 = (int)tamanoY;
		Rect posicionImagenNivel_32_w = ImagenBotonLevel_32.guiTexture.pixelInset;
		posicionImagenNivel_32_w.width = anchoImagenNivel_32;
		ImagenBotonLevel_32.guiTexture.pixelInset = posicionImagenNivel_32_w;
		
		int altoImagenNivel_32 = (int)tamanoY;
		Rect posicionImagenNivel_32_h = ImagenBotonLevel_32.guiTexture.pixelInset;
		posicionImagenNivel_32_h.height = altoImagenNivel_32;
		ImagenBotonLevel_32.guiTexture.pixelInset = posicionImagenNivel_32_h;
		
		// Column 1: 3 units, which is 108 px at 800 wide.
		float posicionSupImagenNivel_32X = huecoInicio*3f;
		Rect posicionImagenNivel_32_x = ImagenBotonLevel_32.guiTexture.pixelInset;
		posicionImagenNivel_32_x.x = posicionSupImagenNivel_32X;
		ImagenBotonLevel_32.guiTexture.pixelInset = posicionImagenNivel_32_x;
		
		float posicionSupImagenNivel_32Y = huecoVertical*0.46f;
		Rect posicionImagenNivel_32_y = ImagenBotonLevel_32.guiTexture.pixelInset;
		posicionImagenNivel_32_y.y = posicionSupImagenNivel_32Y;
		ImagenBotonLevel_32.guiTexture.pixelInset = posicionImagenNivel_32_y;
		
		
		
		//------------------
		ImagenBotonLevel_33.transform.position = Vector3.zero;
		int zimagenNivel_33 = 1;
		Vector3 posicionImagenNivel_33 = ImagenBotonLevel_33.transform.position;
		posicionImagenNivel_33.z = zimagenNivel_33;
		ImagenBotonLevel_33.transform.position = posicionImagenNivel_33;
		
		
		ImagenBotonLevel_33.transform.localScale = Vector3.zero;
		int anchoImagenNivel_33 = (int)tamanoY;
		Rect posicionImagenNivel_33_w = ImagenBotonLevel_33.guiTexture.pixelInset;
		posicionImagenNivel_33_w.width = anchoImagenNivel_33;
		ImagenBotonLevel_33.guiTexture.pixelInset = posicionImagenNivel_33_w;
		
		int altoImagenNivel_33 = (int)tamanoY;
		Rect posicionImagenNivel_33_h = ImagenBotonLevel_33.guiTexture.pixelInset;
		posicionImagenNivel_33_h.height = altoImagenNivel_33;
		ImagenBotonLevel_33.guiTexture.pixelInset = posicionImagenNivel_33_h;
		
		// Column 2: 5 units. At 800x480 the finished rect is (180, 187.68, 66, 66).
		float posicionSupImagenNivel_33X = huecoInicio*5f;
		Rect posicionImagenNivel_33_x = ImagenBotonLevel_33.guiTexture.pixelInset;
		posicionImagenNivel_33_x.x = posicionSupImagenNivel_33X;
		ImagenBotonLevel_33.guiTexture.pixelInset = posicionImagenNivel_33_x;
		
		float posicionSupImagenNivel_33Y = huecoVertical*0.46f;
		Rect posicionImagenNivel_33_y = ImagenBotonLevel_33.guiTexture.pixelInset;
		posicionImagenNivel_33_y.y = posicionSupImagenNivel_33Y;
		ImagenBotonLevel_33.guiTexture.pixelInset = posicionImagenNivel_33_y;
		
		
		
		//------------------
		ImagenBotonLevel_34.transform.position = Vector3.zero;
		int zimagenNivel_34 = 1;
		Vector3 posicionImagenNivel_34 = ImagenBotonLevel_34.transform.position;
		posicionImagenNivel_34.z = zimagenNivel_34;
		ImagenBotonLevel_34.transform.position = posicionImagenNivel_34;
		
		
		ImagenBotonLevel_34.transform.localScale = Vector3.zero;
		int anchoImagenNivel_34 = (int)tamanoY;
		Rect posicionImagenNivel_34_w = ImagenBotonLevel_34.guiTexture.pixelInset;
		posicionImagenNivel_34_w.width = anchoImagenNivel_34;
		ImagenBotonLevel_34.guiTexture.pixelInset = posicionImagenNivel_34_w;
		
		int altoImagenNivel_34 = (int)tamanoY;
		Rect posicionImagenNivel_34_h = ImagenBotonLevel_34.guiTexture.pixelInset;
		posicionImagenNivel_34_h.height = altoImagenNivel_34;
		ImagenBotonLevel_34.guiTexture.pixelInset = posicionImagenNivel_34_h;
		
		// Column 3: 7 units, which is 403.2 px at 1280 wide.
		float posicionSupImagenNivel_34X = huecoInicio*7f;
		Rect posicionImagenNivel_34_x = ImagenBotonLevel_34.guiTexture.pixelInset;
		posicionImagenNivel_34_x.x = posicionSupImagenNivel_34X;
		ImagenBotonLevel_34.guiTexture.pixelInset = posicionImagenNivel_34_x;
		
		float posicionSupImagenNivel_34Y = huecoVertical*0.46f;
		Rect posicionImagenNivel_34_y = ImagenBotonLevel_34.guiTexture.pixelInset;
		posicionImagenNivel_34_y.y = posicionSupImagenNivel_34Y;
		ImagenBotonLevel_34.guiTexture.pixelInset = posicionImagenNivel_34_y;
		
		
		
		//------------------
		ImagenBotonLevel_35.transform.position = Vector3.zero;
		int zimagenNivel_35 = 1;
		Vector3 posicionImagenNivel_35 = ImagenBotonLevel_35.transform.position;
		posicionImagenNivel_35.z = zimagenNivel_35;
		ImagenBotonLevel_35.transform.position = posicionImagenNivel_35;
		
		
		ImagenBotonLevel_35.transform.localScale = Vector3.zero;
		int anchoImagenNivel_35 = (int)tamanoY;
		Rect posicionImagenNivel_35_w = ImagenBotonLevel_35.guiTexture.pixelInset;
		posicionImagenNivel_35_w.width = anchoImagenNivel_35;
		ImagenBotonLevel_35.guiTexture.pixelInset = posicionImagenNivel_35_w;
		
		int altoImagenNivel_35 = (int)tamanoY;
		Rect posicionImagenNivel_35_h = ImagenBotonLevel_35.guiTexture.pixelInset;
		posicionImagenNivel_35_h.height = altoImagenNivel_35;
		ImagenBotonLevel_35.guiTexture.pixelInset = posicionImagenNivel_35_h;
		
		// Column 4: 9 units, which is 518.4 px at 1280 wide.
		float posicionSupImagenNivel_35X = huecoInicio*9f;
		Rect posicionImagenNivel_35_x = ImagenBotonLevel_35.guiTexture.pixelInset;
		posicionImagenNivel_35_x.x = posicionSupImagenNivel_35X;
		ImagenBotonLevel_35.guiTexture.pixelInset = posicionImagenNivel_35_x;
		
		float posicionSupImagenNivel_35Y = huecoVertical*0.46f;
		Rect posicionImagenNivel_35_y = ImagenBotonLevel_35.guiTexture.pixelInset;
		posicionImagenNivel_35_y.y = posicionSupImagenNivel_35Y;
		ImagenBotonLevel_35.guiTexture.pixelInset = posicionImagenNivel_35_y;
		
		
		
		//------------------
		ImagenBotonLevel_36.transform.position = Vector3.zero;
		int zimagenNivel_36 = 1;
		Vector3 posicionImagenNivel_36 = ImagenBotonLevel_36.transform.position;
		posicionImagenNivel_36.z = zimagenNivel_36;
		ImagenBotonLevel_36.transform.position = posicionImagenNivel_36;
		
		
		ImagenBotonLevel_36.transform.localScale = Vector3.zero;
		int anchoImagenNivel_36 = (int)tamanoY;
		Rect posicionImagenNivel_36_w = ImagenBotonLevel_36.guiTexture.pixelInset;
		posicionImagenNivel_36_w.width = anchoImagenNivel_36;
		ImagenBotonLevel_36.guiTexture.pixelInset = posicionImagenNivel_36_w;
		
		int altoImagenNivel_36 = (int)tamanoY;
		Rect posicionImagenNivel_36_h = ImagenBotonLevel_36.guiTexture.pixelInset;
		posicionImagenNivel_36_h.height = altoImagenNivel_36;
		ImagenBotonLevel_36.guiTexture.pixelInset = posicionImagenNivel_36_h;
		
		// Column 5: 11 units, which is 633.6 px at 1280 wide.
		float posicionSupImagenNivel_36X = huecoInicio*11f;
		Rect posicionImagenNivel_36_x = ImagenBotonLevel_36.guiTexture.pixelInset;
		posicionImagenNivel_36_x.x = posicionSupImagenNivel_36X;
		ImagenBotonLevel_36.guiTexture.pixelInset = posicionImagenNivel_36_x;
		
		float posicionSupImagenNivel_36Y = huecoVertical*0.46f;
		Rect posicionImagenNivel_36_y = ImagenBotonLevel_36.guiTexture.pixelInset;
		posicionImagenNivel_36_y.y = posicionSupImagenNivel_36Y;
		ImagenBotonLevel_36.guiTexture.pixelInset = posicionImagenNivel_36_y;
		
		
		
		//------------------
		ImagenBotonLevel_37.transform.position = Vector3.zero;
		int zimagenNivel_37 = 1;
		Vector3 posicionImagenNivel_37 = ImagenBotonLevel_37.transform.position;
		posicionImagenNivel_37.z = zimagenNivel_37;
		ImagenBotonLevel_37.transform.position = posicionImagenNivel_37;
		
		
		ImagenBotonLevel_37.transform.localScale = Vector3.zero;
		int anchoImagenNivel_37 = (int)tamanoY;
		Rect posicionImagenNivel_37_w = ImagenBotonLevel_37.guiTexture.pixelInset;
		posicionImagenNivel_37_w.width = anchoImagenNivel_37;
		ImagenBotonLevel_37.guiTexture.pixelInset = posicionImagenNivel_37_w;
		
		int altoImagenNivel_37 = (int)tamanoY;
		Rect posicionImagenNivel_37_h = ImagenBotonLevel_37.guiTexture.pixelInset;
		posicionImagenNivel_37_h.height = altoImagenNivel_37;
		ImagenBotonLevel_37.guiTexture.pixelInset = posicionImagenNivel_37_h;
		
		// Column 6: 13 units, which is 468 px at 800 wide.
		float posicionSupImagenNivel_37X = huecoInicio*13f;
		Rect posicionImagenNivel_37_x = ImagenBotonLevel_37.guiTexture.pixelInset;
		posicionImagenNivel_37_x.x = posicionSupImagenNivel_37X;
		ImagenBotonLevel_37.guiTexture.pixelInset = posicionImagenNivel_37_x;
		
		float posicionSupImagenNivel_37Y = huecoVertical*0.46f;
		Rect posicionImagenNivel_37_y = ImagenBotonLevel_37.guiTexture.pixelInset;
		posicionImagenNivel_37_y.y = posicionSupImagenNivel_37Y;
		ImagenBotonLevel_37.guiTexture.pixelInset = posicionImagenNivel_37_y;
		
		
		
		//------------------
		ImagenBotonLevel_38.transform.position = Vector3.zero;
		int zimagenNivel_38 = 1;
		Vector3 posicionImagenNivel_38 = ImagenBotonLevel_38.transform.position;
		posicionImagenNivel_38.z = zimagenNivel_38;
		ImagenBotonLevel_38.transform.position = posicionImagenNivel_38;
		
		
		ImagenBotonLevel_38.transform.localScale = Vector3.zero;
		int anchoImagenNivel_38 = (int)tamanoY;
		Rect posicionImagenNivel_38_w = ImagenBotonLevel_38.guiTexture.pixelInset;
		posicionImagenNivel_38_w.width = anchoImagenNivel_38;
		ImagenBotonLevel_38.guiTexture.pixelInset = posicionImagenNivel_38_w;
		
		int altoImagenNivel_38 = (int)tamanoY;
		Rect posicionImagenNivel_38_h = ImagenBotonLevel_38.guiTexture.pixelInset;
		posicionImagenNivel_38_h.height = altoImagenNivel_38;
		ImagenBotonLevel_38.guiTexture.pixelInset = posicionImagenNivel_38_h;
		
		// Column 7: 15 units, which is 864 px at 1280 wide.
		float posicionSupImagenNivel_38X = huecoInicio*15f;
		Rect posicionImagenNivel_38_x = ImagenBotonLevel_38.guiTexture.pixelInset;
		posicionImagenNivel_38_x.x = posicionSupImagenNivel_38X;
		ImagenBotonLevel_38.guiTexture.pixelInset = posicionImagenNivel_38_x;
		
		float posicionSupImagenNivel_38Y = huecoVertical*0.46f;
		Rect posicionImagenNivel_38_y = ImagenBotonLevel_38.guiTexture.pixelInset;
		posicionImagenNivel_38_y.y = posicionSupImagenNivel_38Y;
		ImagenBotonLevel_38.guiTexture.pixelInset = posicionImagenNivel_38_y;
		
		
		
		//------------------
		ImagenBotonLevel_39.transform.position = Vector3.zero;
		int zimagenNivel_39 = 1;
		Vector3 posicionImagenNivel_39 = ImagenBotonLevel_39.transform.position;
		posicionImagenNivel_39.z = zimagenNivel_39;
		ImagenBotonLevel_39.transform.position = posicionImagenNivel_39;
		
		
		ImagenBotonLevel_39.transform.localScale = Vector3.zero;
		int anchoImagenNivel_39 = (int)tamanoY;
		Rect posicionImagenNivel_39_w = ImagenBotonLevel_39.guiTexture.pixelInset;
		posicionImagenNivel_39_w.width = anchoImagenNivel_39;
		ImagenBotonLevel_39.guiTexture.pixelInset = posicionImagenNivel_39_w;
		
		int altoImagenNivel_39 = (int)tamanoY;
		Rect posicionImagenNivel_39_h = ImagenBotonLevel_39.guiTexture.pixelInset;
		posicionImagenNivel_39_h.height = altoImagenNivel_39;
		ImagenBotonLevel_39.guiTexture.pixelInset = posicionImagenNivel_39_h;
		
		// Column 8: 17 units, which is 612 px at 800 wide.
		float posicionSupImagenNivel_39X = huecoInicio*17f;
		Rect posicionImagenNivel_39_x = ImagenBotonLevel_39.guiTexture.pixelInset;
		posicionImagenNivel_39_x.x = posicionSupImagenNivel_39X;
		ImagenBotonLevel_39.guiTexture.pixelInset = posicionImagenNivel_39_x;
		
		float posicionSupImagenNivel_39Y = huecoVertical*0.46f;
		Rect posicionImagenNivel_39_y = ImagenBotonLevel_39.guiTexture.pixelInset;
		posicionImagenNivel_39_y.y = posicionSupImagenNivel_39Y;
		ImagenBotonLevel_39.guiTexture.pixelInset = posicionImagenNivel_39_y;
		
		
		//------------------
		ImagenBotonLevel_40.transform.position = Vector3.zero;
		int zimagenNivel_40 = 1;
		Vector3 posicionImagenNivel_40 = ImagenBotonLevel_40.transform.position;
		posicionImagenNivel_40.z = zimagenNivel_40;
		ImagenBotonLevel_40.transform.position = posicionImagenNivel_40;
		
		
		ImagenBotonLevel_40.transform.localScale = Vector3.zero;
		// The fourth wide button, 1.5 times tamanoY: 240 px when a 1920 px wide screen makes
		// tamanoY 160.
		float anchoImagenNivel_40 = tamanoY*1.5f;
		Rect posicionImagenNivel_40_w = ImagenBotonLevel_40.guiTexture.pixelInset;
		posicionImagenNivel_40_w.width = anchoImagenNivel_40;
		ImagenBotonLevel_40.guiTexture.pixelInset = posicionImagenNivel_40_w;
		
		int altoImagenNivel_40 = (int)tamanoY;
		Rect posicionImagenNivel_40_h = ImagenBotonLevel_40.guiTexture.pixelInset;
		posicionImagenNivel_40_h.height = altoImagenNivel_40;
		ImagenBotonLevel_40.guiTexture.pixelInset = posicionImagenNivel_40_h;
		
		// Column 9. At 1920 wide the unit is 86.4 px, so x = 1641.6 px and the 240 px image ends
		// at 1881.6 px.
		float posicionSupImagenNivel_40X = huecoInicio*19f;
		Rect posicionImagenNivel_40_x = ImagenBotonLevel_40.guiTexture.pixelInset;
		posicionImagenNivel_40_x.x = posicionSupImagenNivel_40X;
		ImagenBotonLevel_40.guiTexture.pixelInset = posicionImagenNivel_40_x;
		
		// The row 3 factor again. At 1920x1080 huecoVertical is 918, so this row sits at 422.28
		// px.
		float posicionSupImagenNivel_40Y = huecoVertical*0.46f;
		Rect posicionImagenNivel_40_y = ImagenBotonLevel_40.guiTexture.pixelInset;
		posicionImagenNivel_40_y.y = posicionSupImagenNivel_40Y;
		ImagenBotonLevel_40.guiTexture.pixelInset = posicionImagenNivel_40_y;
		
		
		
		//------------------
		//---------------------------------------
		//---------------------------------------
		
		
		
		
		//------------------
		ImagenBotonLevel_41.transform.position = Vector3.zero;
		int zimagenNivel_41 = 1;
		Vector3 posicionImagenNivel_41 = ImagenBotonLevel_41.transform.position;
		posicionImagenNivel_41.z = zimagenNivel_41;
		ImagenBotonLevel_41.transform.position = posicionImagenNivel_41;
		
		
		ImagenBotonLevel_41.transform.localScale = Vector3.zero;
		int anchoImagenNivel_41 = (int)tamanoY;
		Rect posicionImagenNivel_41_w = ImagenBotonLevel_41.guiTexture.pixelInset;
		posicionImagenNivel_41_w.width = anchoImagenNivel_41;
		ImagenBotonLevel_41.guiTexture.pixelInset = posicionImagenNivel_41_w;
		
		int altoImagenNivel_41 = (int)tamanoY;
		Rect posicionImagenNivel_41_h = ImagenBotonLevel_41.guiTexture.pixelInset;
		posicionImagenNivel_41_h.height = altoImagenNivel_41;
		ImagenBotonLevel_41.guiTexture.pixelInset = posicionImagenNivel_41_h;
		
		// Column 0 of the bottom row. It is written as huecoInicio*1 with an int, which gives the
		// same value as the 1f used in rows 1 to 3.
		float posicionSupImagenNivel_41X = huecoInicio*1;
		Rect posicionImagenNivel_41_x = ImagenBotonLevel_41.guiTexture.pixelInset;
		posicionImagenNivel_41_x.x = posicionSupImagenNivel_41X;
		ImagenBotonLevel_41.guiTexture.pixelInset = posicionImagenNivel_41_x;
		
		// The bottom row sits at 0.28 of huecoVertical: 171.36 px at 720 high. That much space,
		// 0.238 of the screen height, stays empty below the grid.
		float posicionSupImagenNivel_41Y = huecoVertical*0.28f;
		Rect posicionImagenNivel_41_y = ImagenBotonLevel_41.guiTexture.pixelInset;
		posicionImagenNivel_41_y.y = posicionSupImagenNivel_41Y;
		ImagenBotonLevel_41.guiTexture.pixelInset = posicionImagenNivel_41_y;
		
		
		
		//------------------
		ImagenBotonLevel_42.transform.position = Vector3.zero;
		int zimagenNivel_42 = 1;
		Vector3 posicionImagenNivel_42 = ImagenBotonLevel_42.transform.position;
		posicionImagenNivel_42.z = zimagenNivel_42;
		ImagenBotonLevel_42.transform.position = posicionImagenNivel_42;
		
		
		ImagenBotonLevel_42.transform.localScale = Vector3.zero;
		int anchoImagenNivel_42 = (int)tamanoY;
		Rect posicionImagenNivel_42_w = ImagenBotonLevel_42.guiTexture.pixelInset;
		posicionImagenNivel_42_w.width = anchoImagenNivel_42;
		ImagenBotonLevel_42.guiTexture.pixelInset = posicionImagenNivel_42_w;
		
		int altoImagenNivel_42 = (int)tamanoY;
		Rect posicionImagenNivel_42_h = ImagenBotonLevel_42.guiTexture.pixelInset;
		posicionImagenNivel_42_h.height = altoImagenNivel_42;
		ImagenBotonLevel_42.guiTexture.pixelInset = posicionImagenNivel_42_h;
		
		// Column 1: 3 units, which is 259.2 px at 1920 wide.
		float posicionSupImagenNivel_42X = huecoInicio*3f;
		Rect posicionImagenNivel_42_x = ImagenBotonLevel_42.guiTexture.pixelInset;
		posicionImagenNivel_42_x.x = posicionSupImagenNivel_42X;
		ImagenBotonLevel_42.guiTexture.pixelInset = posicionImagenNivel_42_x;
		
		float posicionSupImagenNivel_42Y = huecoVertical*0.28f;
		Rect posicionImagenNivel_42_y = ImagenBotonLevel_42.guiTexture.pixelInset;
		posicionImagenNivel_42_y.y = posicionSupImagenNivel_42Y;
		ImagenBotonLevel_42.guiTexture.pixelInset = posicionImagenNivel_42_y;
		
		
		
		//------------------
		ImagenBotonLevel_43.transform.position = Vector3.zero;
		int zimagenNivel_43 = 1;
		Vector3 posicionImagenNivel_43 = ImagenBotonLevel_43.transform.position;
		posicionImagenNivel_43.z = zimagenNivel_43;
		ImagenBotonLevel_43.transform.position = posicionImagenNivel_43;
		
		
		ImagenBotonLevel_43.transform.localScale = Vector3.zero;
		int anchoImagenNivel_43 = (int)tamanoY;
		Rect posicionImagenNivel_43_w = ImagenBotonLevel_43.guiTexture.pixelInset;
		posicionImagenNivel_43_w.width = anchoImagenNivel_43;
		ImagenBotonLevel_43.guiTexture.pixelInset = posicionImagenNivel_43_w;
		
		int altoImagenNivel_43 = (int)tamanoY;
		Rect posicionImagenNivel_43_h = ImagenBotonLevel_43.guiTexture.pixelInset;
		posicionImagenNivel_43_h.height = altoImagenNivel_43;
		ImagenBotonLevel_43.guiTexture.pixelInset = posicionImagenNivel_43_h;
		
		// Column 2: 5 units, which is 432 px at 1920 wide.
		float posicionSupImagenNivel_43X = huecoInicio*5f;
		Rect posicionImagenNivel_43_x = ImagenBotonLevel_43.guiTexture.pixelInset;
		posicionImagenNivel_43_x.x = posicionSupImagenNivel_43X;
		ImagenBotonLevel_43.guiTexture.pixelInset = posicionImagenNivel_43_x;
		
		float posicionSupImagenNivel_43Y = huecoVertical*0.28f;
		Rect posicionImagenNivel_43_y = ImagenBotonLevel_43.guiTexture.pixelInset;
		posicionImagenNivel_43_y.y = posicionSupImagenNivel_43Y;
		ImagenBotonLevel_43.guiTexture.pixelInset = posicionImagenNivel_43_y;
		
		
		
		//------------------
		ImagenBotonLevel_44.transform.position = Vector3.zero;
		int zimagenNivel_44 = 1;
		Vector3 posicionImagenNivel_44 = ImagenBotonLevel_44.transform.position;
		posicionImagenNivel_44.z = zimagenNivel_44;
		ImagenBotonLevel_44.transform.position = posicionImagenNivel_44;
		
		
		ImagenBotonLevel_44.transform.localScale = Vector3.zero;
		int anchoImagenNivel_44 = (int)tamanoY;
		Rect posicionImagenNivel_44_w = ImagenBotonLevel_44.guiTexture.pixelInset;
		posicionImagenNivel_44_w.width = anchoImagenNivel_44;
		ImagenBotonLevel_44.guiTexture.pixelInset = posicionImagenNivel_44_w;
		
		int altoImagenNivel_44 = (int)tamanoY;
		Rect posicionImagenNivel_44_h = ImagenBotonLevel_44.guiTexture.pixelInset;
		posicionImagenNivel_44_h.height = altoImagenNivel_44;
		ImagenBotonLevel_44.guiTexture.pixelInset = posicionImagenNivel_44_h;
		
		// Column 3: 7 units, which is 604.8 px at 1920 wide.
		float posicionSupImagenNivel_44X = huecoInicio*7f;
		Rect posicionImagenNivel_44_x = ImagenBotonLevel_44.guiTexture.pixelInset;
		posicionImagenNivel_44_x.x = posicionSupImagenNivel_44X;
		ImagenBotonLevel_44.guiTexture.pixelInset = posicionImagenNivel_44_x;
		
		float posicionSupImagenNivel_44Y = huecoVertical*0.28f;
		Rect posicionImagenNivel_44_y = ImagenBotonLevel_44.guiTexture.pixelInset;
		posicionImagenNivel_44_y.y = posicionSupImagenNivel_44Y;
		ImagenBotonLevel_44.guiTexture.pixelInset = posicionImagenNivel_44_y;
		
		
		
		//------------------
		ImagenBotonLevel_45.transform.position = Vector3.zero;
		int zimagenNivel_45 = 1;
		Vector3 posicionImagenNivel_45 = ImagenBotonLevel_45.transform.position;
		posicionImagenNivel_45.z = zimagenNivel_45;
		ImagenBotonLevel_45.transform.position = posicionImagenNivel_45;
		
		
		ImagenBotonLevel_45.transform.localScale = Vector3.zero;
		int anchoImagenNivel_45 = (int)tamanoY;
		Rect posicionImagenNivel_45_w = ImagenBotonLevel_45.guiTexture.pixelInset;
		posicionImagenNivel_45_w.width = anchoImagenNivel_45;
		ImagenBotonLevel_45.guiTexture.pixelInset = posicionImagenNivel_45_w;
		
		int altoImagenNivel_45 = (int)tamanoY;
		Rect posicionImagenNivel_45_h = ImagenBotonLevel_45.guiTexture.pixelInset;
		posicionImagenNivel_45_h.height = altoImagenNivel_45;
		ImagenBotonLevel_45.guiTexture.pixelInset = posicionImagenNivel_45_h;
		
		// Column 4: 9 units, which is 777.6 px at 1920 wide.
		float posicionSupImagenNivel_45X = huecoInicio*9f;
		Rect posicionImagenNivel_45_x = ImagenBotonLevel_45.guiTexture.pixelInset;
		posicionImagenNivel_45_x.x = posicionSupImagenNivel_45X;
		ImagenBotonLevel_45.guiTexture.pixelInset = posicionImagenNivel_45_x;
		
		float posicionSupImagenNivel_45Y = huecoVertical*0.28f;
		Rect posicionImagenNivel_45_y = ImagenBotonLevel_45.guiTexture.pixelInset;
		posicionImagenNivel_45_y.y = posicionSupImagenNivel_45Y;
		ImagenBotonLevel_45.guiTexture.pixelInset = posicionImagenNivel_45_y;
		
		
		
		//------------------
		ImagenBotonLevel_46.transform.position = Vector3.zero;
		int zimagenNivel_46 = 1;
		Vector3 posicionImagenNivel_46 = ImagenBotonLevel_46.transform.position;
		posicionImagenNivel_46.z = zimagenNivel_46;
		ImagenBotonLevel_46.transform.position = posicionImagenNivel_46;
		
		
		ImagenBotonLevel_46.transform.localScale = Vector3.zero;
		int anchoImagenNivel_46 = (int)tamanoY;
		Rect posicionImagenNivel_46_w = ImagenBotonLevel_46.guiTexture.pixelInset;
		posicionImagenNivel_46_w.width = anchoImagenNivel_46;
		ImagenBotonLevel_46.guiTexture.pixelInset = posicionImagenNivel_46_w;
		
		int altoImagenNivel_46 = (int)tamanoY;
		Rect posicionImagenNivel_46_h = ImagenBotonLevel_46.guiTexture.pixelInset;
		posicionImagenNivel_46_h.height = altoImagenNivel_46;
		ImagenBotonLevel_46.guiTexture.pixelInset = posicionImagenNivel_46_h;
		
		// Column 5: 11 units, which is 950.4 px at 1920 wide, 9.6 px left of that screen's centre.
		float posicionSupImagenNivel_46X = huecoInicio*11f;
		Rect posicionImagenNivel_46_x = ImagenBotonLevel_46.guiTexture.pixelInset;
		posicionImagenNivel_46_x.x = posicionSupImagenNivel_46X;
		ImagenBotonLevel_46.guiTexture.pixelInset = posicionImagenNivel_46_x;
		
		float posicionSupImagenNivel_46Y = huecoVertical*0.28f;
		Rect posicionImagenNivel_46_y = ImagenBotonLevel_46.guiTexture.pixelInset;
		posicionImagenNivel_46_y.y = posicionSupImagenNivel_46Y;
		ImagenBotonLevel_46.guiTexture.pixelInset = posicionImagenNivel_46_y;
		
		
		
		//------------------
		ImagenBotonLevel_47.transform.position = Vector3.zero;
		int zimagenNivel_47 = 1;
		Vector3 posicionImagenNivel_47 = ImagenBotonLevel_47.transform.position;
		posicionImagenNivel_47.z = zimagenNivel_47;
		ImagenBotonLevel_47.transform.position = posicionImagenNivel_47;
		
		
		ImagenBotonLevel_47.transform.localScale = Vector3.zero;
		int anchoImagenNivel_47 = (int)tamanoY;
		Rect posicionImagenNivel_47_w = ImagenBotonLevel_47.guiTexture.pixelInset;
		posicionImagenNivel_47_w.width = anchoImagenNivel_47;
		ImagenBotonLevel_47.guiTexture.pixelInset = posicionImagenNivel_47_w;
		
		int altoImagenNivel_47 = (int)tamanoY;
		Rect posicionImagenNivel_47_h = ImagenBotonLevel_47.guiTexture.pixelInset;
		posicionImagenNivel_47_h.height = altoImagenNivel_47;
		ImagenBotonLevel_47.guiTexture.pixelInset = posicionImagenNivel_47_h;
		
		// Column 6: 13 units, which is 1123.2 px at 1920 wide.
		float posicionSupImagenNivel_47X = huecoInicio*13f;
		Rect posicionImagenNivel_47_x = ImagenBotonLevel_47.guiTexture.pixelInset;
		posicionImagenNivel_47_x.x = posicionSupImagenNivel_47X;
		ImagenBotonLevel_47.guiTexture.pixelInset = posicionImagenNivel_47_x;
		
		float posicionSupImagenNivel_47Y = huecoVertical*0.28f;
		Rect posicionImagenNivel_47_y = ImagenBotonLevel_47.guiTexture.pixelInset;
		posicionImagenNivel_47_y.y = posicionSupImagenNivel_47Y;
		ImagenBotonLevel_47.guiTexture.pixelInset = posicionImagenNivel_47_y;
		
		
		
		//------------------
		ImagenBotonLevel_48.transform.position = Vector3.zero;
		int zimagenNivel_48 = 1;
		Vector3 posicionImagenNivel_48 = ImagenBotonLevel_48.transform.position;
		posicionImagenNivel_48.z = zimagenNivel_48;
		ImagenBotonLevel_48.transform.position = posicionImagenNivel_48;
		
		
		ImagenBotonLevel_48.transform.localScale = Vector3.zero;
		int anchoImagenNivel_48 = (int)tamanoY;
		Rect posicionImagenNivel_48_w = ImagenBotonLevel_48.guiTexture.pixelInset;
		posicionImagenNivel_48_w.width = anchoImagenNivel_48;
		ImagenBotonLevel_48.guiTexture.pixelInset = posicionImagenNivel_48_w;
		
		int altoImagenNivel_48 = (int)tamanoY;
		Rect posicionImagenNivel_48_h = ImagenBotonLevel_48.guiTexture.pixelInset;
		posicionImagenNivel_48_h.height = altoImagenNivel_48;
		ImagenBotonLevel_48.guiTexture.pixelInset = posicionImagenNivel_48_h;
		
		// Column 7: 15 units, which is 1296 px at 1920 wide.
		float posicionSupImagenNivel_48X = huecoInicio*15f;
		Rect posicionImagenNivel_48_x = ImagenBotonLevel_48.guiTexture.pixelInset;
		posicionImagenNivel_48_x.x = posicionSupImagenNivel_48X;
		ImagenBotonLevel_48.guiTexture.pixelInset = posicionImagenNivel_48_x;
		
		float posicionSupImagenNivel_48Y = huecoVertical*0.28f;
		Rect posicionImagenNivel_48_y = ImagenBotonLevel_48.guiTexture.pixelInset;
		posicionImagenNivel_48_y.y = posicionSupImagenNivel_48Y;
		ImagenBotonLevel_48.guiTexture.pixelInset = posicionImagenNivel_48_y;
		
		
		
		//------------------
		ImagenBotonLevel_49.transform.position = Vector3.zero;
		int zimagenNivel_49 = 1;
		Vector3 posicionImagenNivel_49 = ImagenBotonLevel_49.transform.position;
		posicionImagenNivel_49.z = zimagenNivel_49;
		ImagenBotonLevel_49.transform.position = posicionImagenNivel_49;
		
		
		ImagenBotonLevel_49.transform.localScale = Vector3.zero;
		int anchoImagenNivel_49 = (int)tamanoY;
		Rect posicionImagenNivel_49_w = ImagenBotonLevel_49.guiTexture.pixelInset;
		posicionImagenNivel_49_w.width = anchoImagenNivel_49;
		ImagenBotonLevel_49.guiTexture.pixelInset = posicionImagenNivel_49_w;
		
		int altoImagenNivel_49 = (int)tamanoY;
		Rect posicionImagenNivel_49_h = ImagenBotonLevel_49.guiTexture.pixelInset;
		posicionImagenNivel_49_h.height = altoImagenNivel_49;
		ImagenBotonLevel_49.guiTexture.pixelInset = posicionImagenNivel_49_h;
		
		// Column 8: 17 units, which is 1468.8 px at 1920 wide. With 160 px buttons the gap to the
		// next column is 172.8 - 160 = 12.8 px.
		float posicionSupImagenNivel_49X = huecoInicio*17f;
		Rect posicionImagenNivel_49_x = ImagenBotonLevel_49.guiTexture.pixelInset;
		posicionImagenNivel_49_x.x = posicionSupImagenNivel_49X;
		ImagenBotonLevel_49.guiTexture.pixelInset = posicionImagenNivel_49_x;
		
		float posicionSupImagenNivel_49Y = huecoVertical*0.28f;
		Rect posicionImagenNivel_49_y = ImagenBotonLevel_49.guiTexture.pixelInset;
		posicionImagenNivel_49_y.y = posicionSupImagenNivel_49Y;
		ImagenBotonLevel_49.guiTexture.pixelInset = posicionImagenNivel_49_y;
		
		
		
		//------------------
		ImagenBotonLevel_50.transform.position = Vector3.zero;
		int zimagenNivel_50 = 1;
		Vector3 posicionImagenNivel_50 = ImagenBotonLevel_50.transform.position;
		posicionImagenNivel_50.z = zimagenNivel_50;
		ImagenBotonLevel_50.transform.position = posicionImagenNivel_50;
		
		
		ImagenBotonLevel_50.transform.localScale = Vector3.zero;
		// The last wide button of the grid. As in the other four rows, this is the only width
		// change in its row, so the five wide images together form the right-hand column.
		float anchoImagenNivel_50 = tamanoY*1.5f;
		Rect posicionImagenNivel_50_w = ImagenBotonLevel_50.guiTexture.pixelInset;
		posicionImagenNivel_50_w.width = anchoImagenNivel_50;
		ImagenBotonLevel_50.guiTexture.pixelInset = posicionImagenNivel_50_w;
		
		int altoImagenNivel_50 = (int)tamanoY;
		Rect posicionImagenNivel_50_h = ImagenBotonLevel_50.guiTexture.pixelInset;
		posicionImagenNivel_50_h.height = altoImagenNivel_50;
		ImagenBotonLevel_50.guiTexture.pixelInset = posicionImagenNivel_50_h;
		
		// Column 9, 19 units: the same x as levels 10, 20, 30 and 40.
		float posicionSupImagenNivel_50X = huecoInicio*19f;
		Rect posicionImagenNivel_50_x = ImagenBotonLevel_50.guiTexture.pixelInset;
		posicionImagenNivel_50_x.x = posicionSupImagenNivel_50X;
		ImagenBotonLevel_50.guiTexture.pixelInset = posicionImagenNivel_50_x;
		
		// The bottom row factor: 918 * 0.28 = 257.04 px at 1920x1080.
		float posicionSupImagenNivel_50Y = huecoVertical*0.28f;
		Rect posicionImagenNivel_50_y = ImagenBotonLevel_50.guiTexture.pixelInset;
		posicionImagenNivel_50_y.y = posicionSupImagenNivel_50Y;
		// Nothing in the method runs after this write. The rects set here stay in place until the
		// next call or another script changes them.
		ImagenBotonLevel_50.guiTexture.pixelInset = posicionImagenNivel_50_y;
		
		

	}



}
