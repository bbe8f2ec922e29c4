/*
 * Unity component for a level-select menu that holds fifty level-button GUITextures, each paired
 * with a private flag of the same number. On Awake it looks up the GUILoading component, calls
 * SituarBotonesLevels, and resets the global game speed and audio volume to normal.
 */
using System;
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

[System.Serializable]
public partial class ManejadorBotonesMenuLevels : MonoBehaviour
{
	/// <summary>
	/// Slots numbered 1 to 50, public so Unity serializes them and they can be assigned in the
	/// Inspector; each pairs with the flag of the same number below.
	/// </summary>
	public GUITexture ImagenBotonLevel_1;
	public GUITexture ImagenBotonLevel_2;
	public GUITexture ImagenBotonLevel_3;
	public GUITexture ImagenBotonLevel_4;
	public GUITexture ImagenBotonLevel_5;
	public GUITexture ImagenBotonLevel_6;
	public GUITexture ImagenBotonLevel_7;
	public GUITexture ImagenBotonLevel_8;
	public GUITexture ImagenBotonLevel_9;
	public GUITexture ImagenBotonLevel_10;
	public GUITexture ImagenBotonLevel_11;
	public GUITexture ImagenBotonLevel_12;
	public GUITexture ImagenBotonLevel_13;
	public GUITexture ImagenBotonLevel_14;
	public GUITexture ImagenBotonLevel_15;
	public GUITexture ImagenBotonLevel_16;
	public GUITexture ImagenBotonLevel_17;
	public GUITexture ImagenBotonLevel_18;
	public GUITexture ImagenBotonLevel_19;
	public GUITexture ImagenBotonLevel_20;
	public GUITexture ImagenBotonLevel_21;
	public GUITexture ImagenBotonLevel_22;
	public GUITexture ImagenBotonLevel_23;
	public GUITexture ImagenBotonLevel_24;
	public GUITexture ImagenBotonLevel_25;
	public GUITexture ImagenBotonLevel_26;
	public GUITexture ImagenBotonLevel_27;
	public GUITexture ImagenBotonLevel_28;
	public GUITexture ImagenBotonLevel_29;
	public GUITexture ImagenBotonLevel_30;
	public GUITexture ImagenBotonLevel_31;
	public GUITexture ImagenBotonLevel_32;
	public GUITexture ImagenBotonLevel_33;
	public GUITexture ImagenBotonLevel_34;
	public GUITexture ImagenBotonLevel_35;
	public GUITexture ImagenBotonLevel_36;
	public GUITexture ImagenBotonLevel_37;
	public GUITexture ImagenBotonLevel_38;
	public GUITexture ImagenBotonLevel_39;
	public GUITexture ImagenBotonLevel_40;
	public GUITexture ImagenBotonLevel_41;
	public GUITexture ImagenBotonLevel_42;
	public GUITexture ImagenBotonLevel_43;
	public GUITexture ImagenBotonLevel_44;
	public GUITexture ImagenBotonLevel_45;
	public GUITexture ImagenBotonLevel_46;
	public GUITexture ImagenBotonLevel_47;
	public GUITexture ImagenBotonLevel_48;
	public GUITexture ImagenBotonLevel_49;
	public GUITexture ImagenBotonLevel_50;
	/// <summary>
	/// One flag per button, numbered to match the textures; as bool fields they all start false on
	/// every new instance.
	/// </summary>
	private bool BotonLevel_1_Pulsado;
	private bool BotonLevel_2_Pulsado;
	private bool BotonLevel_3_Pulsado;
	private bool BotonLevel_4_Pulsado;
	private bool BotonLevel_5_Pulsado;
	private bool BotonLevel_6_Pulsado;
	private bool BotonLevel_7_Pulsado;
	private bool BotonLevel_8_Pulsado;
	private bool BotonLevel_9_Pulsado;
	private bool BotonLevel_10_Pulsado;
	private bool BotonLevel_11_Pulsado;
	private bool BotonLevel_12_Pulsado;
	private bool BotonLevel_13_Pulsado;
	private bool BotonLevel_14_Pulsado;
	private bool BotonLevel_15_Pulsado;
	private bool BotonLevel_16_Pulsado;
	private bool BotonLevel_17_Pulsado;
	private bool BotonLevel_18_Pulsado;
	private bool BotonLevel_19_Pulsado;
	private bool BotonLevel_20_Pulsado;
	private bool BotonLevel_21_Pulsado;
	private bool BotonLevel_22_Pulsado;
	private bool BotonLevel_23_Pulsado;
	private bool BotonLevel_24_Pulsado;
	private bool BotonLevel_25_Pulsado;
	private bool BotonLevel_26_Pulsado;
	private bool BotonLevel_27_Pulsado;
	private bool BotonLevel_28_Pulsado;
	private bool BotonLevel_29_Pulsado;
	private bool BotonLevel_30_Pulsado;
	private bool BotonLevel_31_Pulsado;
	private bool BotonLevel_32_Pulsado;
	private bool BotonLevel_33_Pulsado;
	private bool BotonLevel_34_Pulsado;
	private bool BotonLevel_35_Pulsado;
	private bool BotonLevel_36_Pulsado;
	private bool BotonLevel_37_Pulsado;
	private bool BotonLevel_38_Pulsado;
	private bool BotonLevel_39_Pulsado;
	private bool BotonLevel_40_Pulsado;
	private bool BotonLevel_41_Pulsado;
	private bool BotonLevel_42_Pulsado;
	private bool BotonLevel_43_Pulsado;
	private bool BotonLevel_44_Pulsado;
	private bool BotonLevel_45_Pulsado;
	private bool BotonLevel_46_Pulsado;
	private bool BotonLevel_47_Pulsado;
	private bool BotonLevel_48_Pulsado;
	private bool BotonLevel_49_Pulsado;
	private bool BotonLevel_50_Pulsado;
	/// <summary>
	/// Private and not serialized, so it is never set in the Inspector and gets its value only from
	/// the lookup in Awake.
	/// </summary>
	private GUILoading ScriptGUILoading;
	/// <summary>
	/// Empty because Unity creates MonoBehaviours itself and runs setup through Awake instead.
	/// </summary>
	public ManejadorBotonesMenuLevels()
	{
	}

	/// <summary>
	/// Unity calls Awake once when the object is loaded, before Start.
	/// </summary>
	public virtual void Awake()
	{
		// If no active object is named exactly "ObjetoGUILoading", Find returns null and the
		// GetComponent call throws; if the object exists without the component, the field stays
		// null.
		ScriptGUILoading = ((GUILoading)GameObject.Find("ObjetoGUILoading").GetComponent("GUILoading"));
		// Called after the lookup, so ScriptGUILoading is already assigned while
		// SituarBotonesLevels runs.
		SituarBotonesLevels();
		// timeScale is global and persists across scene loads, so a value such as 0 set earlier
		// would keep time-based movement frozen here; 1 restores real-time speed.
		Time.timeScale = 1;
		// Also global and persistent; 1 is full volume and 0 is silent.
		AudioListener.volume = 1;
	}
}
