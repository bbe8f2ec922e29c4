/// <summary>
/// Destroys its GameObject nTime seconds after Start, one second unless changed.
/// </summary>
[System.Serializable]
public class Autodestruir : UnityEngine.MonoBehaviour
{
	public float nTime;
	
	public Autodestruir() : 
			base()
	{
		this.nTime = 1;
	}
	
	public virtual  void Start()
	{
		UnityEngine.Object.Destroy(this.gameObject, this.nTime);
	}
	
	public virtual  void Main()
	{
	}
}
