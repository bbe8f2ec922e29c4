// Stand-in for the game's online high-score server: a console program serving plain HTTP/1.1 on
// a TcpListener bound to loopback, on the port given as its argument (HttpListener matches
// requests by host name, and refuses the proxied ones, whose host is the game's). It keeps the names and scores posted with
// action=submit_highscore and answers action=show_highscore with them, highest score first, as
// name</next>score</next>... The game reaches it through HttpClient's proxy setting
// (http_proxy=http://127.0.0.1:PORT), so any host name in a request's URL comes here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

public static class ServidorScores
{
	public static int Main(string[] args)
	{
		int puerto = args.Length > 0 ? int.Parse(args[0]) : 8080;
		Iniciar(puerto);
		Console.WriteLine("score server listening on 127.0.0.1:" + puerto);
		Thread.Sleep(Timeout.Infinite);
		return 0;
	}

	public static TcpListener Iniciar(int puerto)
	{
		List<KeyValuePair<string, int>> puntuaciones = new List<KeyValuePair<string, int>>();
		TcpListener oyente = new TcpListener(IPAddress.Loopback, puerto);
		oyente.Start();
		new Thread(() =>
		{
			while (true)
			{
				TcpClient cliente;
				try { cliente = oyente.AcceptTcpClient(); }
				catch (SocketException) { return; }
				catch (ObjectDisposedException) { return; }
				try { using (cliente) Atender(cliente.GetStream(), puntuaciones); }
				catch (IOException) { }
			}
		}) { IsBackground = true }.Start();
		return oyente;
	}

	public static string Responder(string formulario, List<KeyValuePair<string, int>> puntuaciones)
	{
		var campos = HttpUtility.ParseQueryString(formulario);
		lock (puntuaciones)
		{
			if (campos["action"] == "submit_highscore")
			{
				int puntos;
				if (campos["name"] == null || !int.TryParse(campos["score"], out puntos)) return "ERROR";
				puntuaciones.Add(new KeyValuePair<string, int>(campos["name"], puntos));
				return "OK";
			}
			if (campos["action"] == "show_highscore")
				return string.Concat(puntuaciones.OrderByDescending(p => p.Value).Select(p => p.Key + "</next>" + p.Value + "</next>"));
			return "ERROR";
		}
	}

	// Reads one request (headers, then a body of Content-Length bytes) and answers it.
	static void Atender(NetworkStream red, List<KeyValuePair<string, int>> puntuaciones)
	{
		List<byte> cabecera = new List<byte>();
		while (cabecera.Count < 4 || cabecera[cabecera.Count - 1] != '\n' || cabecera[cabecera.Count - 3] != '\n')
		{
			int b = red.ReadByte();
			if (b < 0) return;
			cabecera.Add((byte)b);
		}
		int largo = 0;
		foreach (string linea in Encoding.ASCII.GetString(cabecera.ToArray()).Split("\r\n"))
			if (linea.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) largo = int.Parse(linea.Substring(15).Trim());
		byte[] cuerpo = new byte[largo];
		for (int leido = 0; leido < largo; )
		{
			int n = red.Read(cuerpo, leido, largo - leido);
			if (n <= 0) return;
			leido += n;
		}
		byte[] respuesta = Encoding.UTF8.GetBytes(Responder(Encoding.UTF8.GetString(cuerpo), puntuaciones));
		byte[] inicio = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: " + respuesta.Length + "\r\nConnection: close\r\n\r\n");
		red.Write(inicio, 0, inicio.Length);
		red.Write(respuesta, 0, respuesta.Length);
	}
}
