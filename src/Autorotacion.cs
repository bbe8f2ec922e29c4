/// <summary>
/// Spins its object about its local x, y and z axes in turn each frame, VelocidadRotacion degrees
/// per second on each, scaled by frame time so the speed holds at any frame rate.
/// </summary>
[System.Serializable]
public class Autorotacion : UnityEngine.MonoBehaviour
{
	public float VelocidadRotacion;
	
	public Autorotacion() : 
			base()
	{
	}
	
	public virtual  void Update()
	{
		this.transform.Rotate(UnityEngine.Vector3.right * this.VelocidadRotacion * UnityEngine.Time.deltaTime);
		this.transform.Rotate(UnityEngine.Vector3.up * this.VelocidadRotacion * UnityEngine.Time.deltaTime);
		this.transform.Rotate(UnityEngine.Vector3.forward * this.VelocidadRotacion * UnityEngine.Time.deltaTime);
	}
	
	public virtual  void Main()
	{
	}
}
