/*
 * Dims the menu buttons of locked levels by reading a saved unlock flag for each level from
 * PlayerPrefs and setting the matching button image's alpha to 0.2. Levels 2 to 50 each get their
 * own block, which pairs the key LEVEL_N_ACTIVADO with the field ImagenBotonLevel_N, and level 1
 * is never checked. The method reads only saved preferences and writes only image colors. It never
 * raises alpha, so an unlocked button keeps whatever alpha its image already had.
 */
using UnityEngine;

public partial class ManejadorBotonesMenuLevels : MonoBehaviour
{
	/// <summary>
	/// Runs all 49 checks in one pass with no early return. Each check depends only on its own key,
	/// so calling it again after more levels unlock changes nothing for buttons already dimmed, and
	/// calling it twice gives the same result as once.
	/// </summary>
	public virtual void DarAspectoDesactivadoBoton ()
	{
		
		// A missing key returns the default "false", so a level never saved counts as locked and
		// is dimmed. The comparison is exact and case-sensitive: only the text "false" dims the
		// button, and any other stored value such as "true", "False" or an empty string leaves it
		// untouched.
		if(PlayerPrefs.GetString("LEVEL_2_ACTIVADO","false") == "false")
			{	
				// Alpha is set to a fixed value rather than multiplied, so repeated calls do not
				// keep fading the button. For example, a white image at (1,1,1,1) becomes
				// (1,1,1,0.2) on the first call and stays at 0.2 on later calls.
				float newAlpha = 0.2f;
				// Color is a struct, so this reads a copy. Changing color.a on the copy has no
				// effect on the image until the copy is assigned back.
				Color color = this.ImagenBotonLevel_2.color;
				color.a = newAlpha;
				// This assignment is what actually changes the button. Without it, the alpha
				// change stays in the local copy and is lost, and the red, green and blue channels
				// are rewritten with their own unchanged values.
				this.ImagenBotonLevel_2.color = color;
			}
		
		// Blocks do not assume levels unlock in order. Level 3 can be dimmed while level 4 stays
		// bright if only the key for level 4 holds something other than "false".
		if(PlayerPrefs.GetString("LEVEL_3_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_3.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_3.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_4_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_4.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_4.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_5_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_5.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_5.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_6_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_6.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_6.color = color;
			}
		
		// Each block reads its image field directly. If a field such as ImagenBotonLevel_7 is not
		// assigned, reading .color throws, and every block after it (levels 8 to 50) never runs,
		// leaving those buttons undimmed.
		if(PlayerPrefs.GetString("LEVEL_7_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_7.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_7.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_8_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_8.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_8.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_9_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_9.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_9.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_10_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_10.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_10.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_11_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_11.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_11.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_12_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_12.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_12.color = color;
			}
		
		// The key text must exactly match the key the code stores when level 13 unlocks, including
		// case and underscores. Otherwise the lookup falls back to "false" and the button stays
		// dim even after unlocking.
		if(PlayerPrefs.GetString("LEVEL_13_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_13.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_13.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_14_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_14.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_14.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_15_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_15.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_15.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_16_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_16.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_16.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_17_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_17.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_17.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_18_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_18.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_18.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_19_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_19.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_19.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_20_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_20.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_20.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_21_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_21.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_21.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_22_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_22.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_22.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_23_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_23.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_23.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_24_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_24.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_24.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_25_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_25.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_25.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_26_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_26.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_26.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_27_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_27.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_27.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_28_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_28.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_28.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_29_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_29.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_29.color = color;
			}
		
		// Nothing here brightens a button. If level 30 becomes unlocked while this menu is already
		// showing, its image keeps alpha 0.2 until something else resets the color.
		if(PlayerPrefs.GetString("LEVEL_30_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_30.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_30.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_31_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_31.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_31.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_32_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_32.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_32.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_33_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_33.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_33.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_34_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_34.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_34.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_35_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_35.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_35.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_36_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_36.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_36.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_37_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_37.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_37.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_38_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_38.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_38.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_39_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_39.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_39.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_40_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_40.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_40.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_41_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_41.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_41.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_42_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_42.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_42.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_43_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_43.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_43.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_44_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_44.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_44.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_45_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_45.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_45.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_46_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_46.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_46.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_47_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_47.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_47.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_48_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_48.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_48.color = color;
			}
		
		if(PlayerPrefs.GetString("LEVEL_49_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_49.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_49.color = color;
			}
		
		// This is the last level checked. A level 51 would need its own image field and a new
		// block with the key LEVEL_51_ACTIVADO, since no loop derives keys or fields from a
		// number.
		if(PlayerPrefs.GetString("LEVEL_50_ACTIVADO","false") == "false")
			{	
				float newAlpha = 0.2f;
				Color color = this.ImagenBotonLevel_50.color;
				color.a = newAlpha;
				this.ImagenBotonLevel_50.color = color;
			}
	}
}
