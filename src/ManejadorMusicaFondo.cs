/*
 * Keeps one looping background music track alive across scene loads, muting or unmuting it each
 * frame according to VariablesGlobales.ReproducirMusica.
 */
using UnityEngine;

[System.Serializable]
public class ManejadorMusicaFondo : MonoBehaviour
{
	public AudioClip SoundClip;
	private AudioSource SoundSource;
	
	public virtual void Awake()
	{
		DontDestroyOnLoad(gameObject);
		SoundSource = gameObject.AddComponent(typeof(AudioSource)) as AudioSource;
		
		GameObject[] objs = GameObject.FindGameObjectsWithTag("ObjetoMusicaFondo");
		
		// If another tagged object already exists, this one destroys itself, so only one copy
		// keeps playing the music.
		if (objs.Length > 1)
			Destroy(gameObject);
	}
	
    // Use this for initialization
    public virtual void Start()
    {
		SoundSource.clip = SoundClip;
		SoundSource.loop = true;
		
		if (!SoundSource.isPlaying)
			SoundSource.Play();
    }
	
	// Update is called once per frame
	public virtual void Update()
	{
		if (VariablesGlobales.ReproducirMusica)
			SoundSource.audio.mute = false;
		else
			SoundSource.audio.mute = true;
	}
}
