/// <summary>
/// Values the scenes hand on to each other: the chosen mode, level and weapon, the kill counters
/// of the current battle, and whether the background music may play.
/// </summary>
public static class VariablesGlobales
{
	public static string Modo;
	public static int Level;
	public static int ArmaSeleccionada;
	public static int NavesDestruidas;
	public static int BossDestruidos;
	// True until a battle takes the music over.
	public static bool ReproducirMusica = true;
}
