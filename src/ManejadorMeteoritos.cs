using UnityEngine;

[System.Serializable]
public class ManejadorMeteoritos : MonoBehaviour {

	public GameObject[] ArrayPuntos;//Array que almacena los puntos de instanciación de los meteoritos están situados en la parte posterior
	public GameObject PrefabMeteorito;//Prefab de los modelos meteorito

	private GameObject Meteorito;//Objeto que toma el prefab del meteorito, se pondrá a apuntar contra el player tras ser instanciado

	private GameObject PuntoInstanciarMeteorito;//Transform vacío que almacena el lugar donde instanciar el prefab del meteorito

	private float Tiempo;//Variable para utilizar en el loop update para que instancie constatnemente los prefabs de meteoritos
	public float Ratio = 1f;//Ratio de instanciación de meteoritos

	public int MeteoritosSimultaneos;

	GameObject Player;//Player a atacar
	public virtual void Awake(){

		Player = GameObject.Find("Player");

	}

	/// <summary>
	/// Spawns on a timer; Ratio is the seconds between waves.
	/// </summary>
	public virtual void Update () {

		if (Time.time > Tiempo) {
		
			// Any value other than 1 or 2 spawns nothing, though the timer still advances.
			if(MeteoritosSimultaneos == 1){
				// Random.Range with ints excludes the upper bound, so this picks points 0 to 7.
				PuntoInstanciarMeteorito = ArrayPuntos[Random.Range (0,8)];
				Meteorito = (GameObject) Instantiate(PrefabMeteorito, PuntoInstanciarMeteorito.transform.position,PuntoInstanciarMeteorito.transform.rotation);
				// Aimed once at spawn; the meteor does not track the player afterwards.
				Meteorito.transform.LookAt(Player.transform.position);
			}
			else if (MeteoritosSimultaneos == 2){

				PuntoInstanciarMeteorito = ArrayPuntos[Random.Range (0,8)];
				Meteorito = (GameObject) Instantiate(PrefabMeteorito, PuntoInstanciarMeteorito.transform.position,PuntoInstanciarMeteorito.transform.rotation);
				Meteorito.transform.LookAt(Player.transform.position);

				// Picks points 8 to 14; ArrayPuntos needs at least 15 entries, and index 15 is
				// never used.
				PuntoInstanciarMeteorito = ArrayPuntos[Random.Range (8,15)];
				Meteorito = (GameObject) Instantiate(PrefabMeteorito, PuntoInstanciarMeteorito.transform.position,PuntoInstanciarMeteorito.transform.rotation);
				Meteorito.transform.LookAt(Player.transform.position);
			
			}

			Tiempo = Time.time + Ratio;
		}
		
	}

}
