/*
 * Checks that the ranking entry screen sends the typed name and destroyed-ship count and reports
 * success or a connection error. It also checks that the ranking list shows the server's rows in
 * score order, or only its header when there are none.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

// Against the score server stand-in on loopback, reached through HttpClient's proxy setting.
public class ScoresTests : Prueba
{
	/// <summary>
	/// Port 0 lets the system pick a free port. xUnit builds a new instance per test, so each test
	/// gets its own empty server, stopped in Dispose.
	/// </summary>
	readonly TcpListener servidor = ServidorScores.Iniciar(0);

	public ScoresTests()
	{
		HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)servidor.LocalEndpoint).Port);
	}

	string Enviar(string formulario)
	{
		// Blocks on the results so tests can seed or query the server synchronously. The default
		// proxy routes this request to the local listener whatever the URL.
		using (HttpClient cliente = new HttpClient())
			return cliente.PostAsync("http://www.highscores.example/", new StringContent(formulario, System.Text.Encoding.UTF8, "application/x-www-form-urlencoded")).Result.Content.ReadAsStringAsync().Result;
	}

	[Fact]
	public void UnNombreEscritoYLaPuntuacionLleganAlServidor()
	{
		VariablesGlobales.NavesDestruidas = 42;
		Cargar("PANTALLA_INTRODUCIR_DATOS_RANKING");
		Assert.True(Muestra("Enemys destroyed : 42"));
		// Ten backspaces clear any preset name. The field keeps only the first 20 characters of
		// the typed text.
		Motor.Escribir(new string('\b', 10) + "Piloto de pruebas numero 7");
		Assert.True(Muestra("textfield \"Piloto de pruebas nu\""));
		Tocar("BotonSubmit");
		Assert.True(Muestra("\"CONNECTING....\""));
		Assert.False(GameObject.Find("BotonSubmit"));
		Motor.Frame();
		Assert.True(Muestra("\"DATA RECEIVED!!!\""));
		Assert.Equal("Piloto de pruebas nu</next>42</next>", Enviar("action=show_highscore"));
		Tocar("BotonRanking");
		Assert.Equal(new[] { "PANTALLA_LISTADO_SCORES_RANKING" }, pedidas);
	}

	[Fact]
	public void UnEnvioSinServidorNoSeDaPorRecibido()
	{
		// Stopping the listener first makes the submit fail to connect.
		servidor.Stop();
		Cargar("PANTALLA_INTRODUCIR_DATOS_RANKING");
		Tocar("BotonSubmit");
		Motor.Frame();
		Assert.True(Muestra("\"CONNECTION ERROR!!!\""));
		Assert.False(Muestra("DATA RECEIVED!!!"));
	}

	[Fact]
	public void LaListaMuestraLasFilasDelServidorEnOrden()
	{
		// Seeded lowest first, so the expected order can only come from sorting by score, highest
		// first.
		Enviar("action=submit_highscore&name=Ana&score=12");
		Enviar("action=submit_highscore&name=Bruno&score=30");
		Cargar("PANTALLA_LISTADO_SCORES_RANKING");
		Motor.Frame();
		Assert.Equal(new[] { "row: POSITION | NAME | ENEMIES", "row: 1 | Bruno | 30", "row: 2 | Ana | 12" }, Motor.dibujado.Where(l => l.StartsWith("row")));
		Tocar("BotonMainMenu");
		Assert.Equal(new[] { "MENU_PRINCIPAL" }, pedidas);
	}

	[Fact]
	public void UnaRespuestaVaciaDejaSoloLaCabecera()
	{
		Cargar("PANTALLA_LISTADO_SCORES_RANKING");
		Motor.Frame();
		Assert.Equal(new[] { "row: POSITION | NAME | ENEMIES" }, Motor.dibujado.Where(l => l.StartsWith("row")));
	}

	public override void Dispose()
	{
		servidor.Stop();
		base.Dispose();
	}
}
