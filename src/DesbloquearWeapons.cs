/*
 * Turns saved game progress into weapon unlocks once, when the component starts: each campaign
 * milestone or survival score threshold found in PlayerPrefs sets the matching weapon's flag to
 * "true".
 */
using UnityEngine;

[System.Serializable]
public class DesbloquearWeapons: MonoBehaviour {
	
	public void Start () 
	{
		DesactivadorWeapons();
	}
	
	public void Update () 
	{
	}
	
	/// <summary>
	/// Flags are only ever set to "true" here, so an unlock stays saved. A key that was never saved
	/// reads as "false" or 0 and unlocks nothing.
	/// </summary>
	public virtual void DesactivadorWeapons()
	{
		
		if(PlayerPrefs.GetString("LEVEL_21_ACTIVADO","false")=="true")
			PlayerPrefs.SetString("Weapon_1_Activado","true");
		
		if(PlayerPrefs.GetString("LEVEL_31_ACTIVADO","false")=="true")
			PlayerPrefs.SetString("Weapon_2_Activado","true");
		
		if(PlayerPrefs.GetString("LEVEL_41_ACTIVADO","false")=="true")
			PlayerPrefs.SetString("Weapon_3_Activado","true");
		
		if(PlayerPrefs.GetString("CAMPAIGN_COMPLETADA","false")=="true")
			PlayerPrefs.SetString("Weapon_4_Activado","true");
		
		
		//SURVIVAL
		if(PlayerPrefs.GetInt("PUNTUACION_MAXIMA_SURVIVAL",0)>=500)
			PlayerPrefs.SetString("Weapon_5_Activado","true");
		
		// The thresholds add up. A best survival score of 1600 passes 500 and 1500, so it unlocks
		// weapons 5 and 6 but not 7.
		if(PlayerPrefs.GetInt("PUNTUACION_MAXIMA_SURVIVAL",0)>=1500)
			PlayerPrefs.SetString("Weapon_6_Activado","true");
		
		if(PlayerPrefs.GetInt("PUNTUACION_MAXIMA_SURVIVAL",0)>=3000)
			PlayerPrefs.SetString("Weapon_7_Activado","true");
		
		
	}
}
