using UnityEngine;

[System.Serializable]
public class Weapons : MonoBehaviour {

	GameObject[] ArrayWeapons = new GameObject[8];//Array de armas seleccionables por el jugador, total: 8 armas

	public virtual void Start () {

		// All eight weapons must be active in the scene here, since GameObject.Find does not
		// return inactive objects.
		ArrayWeapons[0] = GameObject.Find("Weapon_0_Simple");
		ArrayWeapons[1] = GameObject.Find("Weapon_1_Simple");
		ArrayWeapons[2] = GameObject.Find("Weapon_2_Simple");
		ArrayWeapons[3] = GameObject.Find("Weapon_3_Simple");
		
		ArrayWeapons[4] = GameObject.Find("Weapon_0_Doble");
		ArrayWeapons[5] = GameObject.Find("Weapon_1_Doble");
		ArrayWeapons[6] = GameObject.Find("Weapon_2_Doble");
		ArrayWeapons[7] = GameObject.Find("Weapon_3_Doble");
		
		
		
		// Everything is disabled first so only the selected weapon stays active.
		for(var i = 0; i < ArrayWeapons.Length; i++){//Desactivar desde el inicio todos los arrays de las armas disponibles
			ArrayWeapons[i].SetActive(false);
		}
		
		//Activar el arma seleccionada en VariablesGlobales
		ArrayWeapons[VariablesGlobales.ArmaSeleccionada].SetActive(true);
		
	}
	
}
