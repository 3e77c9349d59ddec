// Stand-in for an ONVIF IP camera on the network, answering the ONVIF clients (OnvifClients.cs) the camera set-up
// screens of Centrale5 and Centrale7 use. A camera listens on TCP at its host and port (Avvia; port 0: a free one,
// read back from Porta) and holds its media profiles, its PTZ presets and zoom; its service addresses, stream and
// snapshot URIs are made from its address. No video is served. Its process: stubs/TelecameraOnvifExe.
// The wire, one request per connection: the client sends one line, the method and its arguments separated by tabs;
// the camera answers "OK" and the answer's lines (fields separated by tabs), or a fault line ("FAULT" or
// "NOTSUPPORTED", a tab, the message), and closes the connection.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using onvif.services;

namespace Stubs
{
	public class TelecameraOnvif
	{
		public readonly string Host;
		public int Porta { get; private set; }
		public readonly List<Profile> Profili = new List<Profile>();
		/// <summary>PTZ service present: presets per profile token, and the zoom position.</summary>
		public bool PTZ;
		public readonly Dictionary<string, List<PTZPreset>> Preset = new Dictionary<string, List<PTZPreset>>();
		public float Zoom;
		private TcpListener server;

		public TelecameraOnvif(string host, int porta)
		{
			Host = host;
			Porta = porta;
		}

		public void Avvia()
		{
			server = new TcpListener(IPAddress.Parse(Host), Porta);
			server.Start();
			Porta = ((IPEndPoint)server.LocalEndpoint).Port;
			Thread t = new Thread(Accetta);
			t.IsBackground = true;
			t.Start();
		}

		public void Ferma()
		{
			server.Stop();
		}

		private void Accetta()
		{
			while (true)
			{
				TcpClient c;
				try
				{
					c = server.AcceptTcpClient();
				}
				catch
				{
					return;
				}
				Thread t = new Thread(() => Servi(c));
				t.IsBackground = true;
				t.Start();
			}
		}

		private void Servi(TcpClient c)
		{
			using (c)
			{
				try
				{
					StreamReader r = new StreamReader(c.GetStream(), Encoding.UTF8);
					StreamWriter w = new StreamWriter(c.GetStream(), new UTF8Encoding(false));
					string risposta;
					try
					{
						lock (this) risposta = "OK\n" + string.Join("", Rispondi(r.ReadLine().Split('\t')).Select(x => x + "\n"));
					}
					catch (System.ServiceModel.ActionNotSupportedException e)
					{
						risposta = "NOTSUPPORTED\t" + e.Message + "\n";
					}
					catch (Exception e)
					{
						risposta = "FAULT\t" + e.Message + "\n";
					}
					w.Write(risposta);
					w.Flush();
				}
				catch
				{
				}
			}
		}

		/// <summary>The answer's lines to a request (the method, then its arguments).</summary>
		private IEnumerable<string> Rispondi(string[] r)
		{
			switch (r[0])
			{
				case "GetCapabilities":
					Capabilities c = Capacita();
					return new[] { c.device.xAddr, c.media.xAddr, c.ptz == null ? "" : c.ptz.xAddr };
				case "GetProfiles":
					return Profili.Select(p => p.token + "\t" + p.name + (p.videoEncoderConfiguration == null ? "" : "\t" + p.videoEncoderConfiguration.encoding
						+ "\t" + p.videoEncoderConfiguration.resolution.width + "\t" + p.videoEncoderConfiguration.resolution.height)).ToList();
				case "GetStreamUri":
					StreamSetup setup = r[2] == "" ? null : new StreamSetup { transport = new Transport { protocol = (TransportProtocol)Enum.Parse(typeof(TransportProtocol), r[2]) } };
					return new[] { UriStream(setup, r[1]) };
				case "GetSnapshotUri":
					return new[] { UriSnapshot(r[1]) };
				case "GetStatus":
					return new[] { StatoPTZ(r[1]).position.zoom.x.ToString(CultureInfo.InvariantCulture) };
				case "GetPresets":
					return PresetDi(r[1]).Select(p => p.token + "\t" + p.name).ToList();
			}
			throw new System.ServiceModel.ActionNotSupportedException(r[0]);
		}

		private string Base { get { return "http://" + Host + ":" + Porta + "/onvif/"; } }

		internal Capabilities Capacita()
		{
			Capabilities c = new Capabilities();
			c.device = new DeviceCapabilities { xAddr = Base + "device_service" };
			c.media = new MediaCapabilities { xAddr = Base + "media_service" };
			if (PTZ) c.ptz = new PTZCapabilities { xAddr = Base + "ptz_service" };
			return c;
		}

		private Profile Profilo(string token)
		{
			Profile p = Profili.Find(x => x.token == token);
			if (p == null) throw new System.ServiceModel.FaultException("No such profile: " + token);
			return p;
		}

		internal string UriStream(StreamSetup setup, string token)
		{
			Profilo(token);
			string schema = setup != null && setup.transport != null && setup.transport.protocol == TransportProtocol.HTTP ? "http" : "rtsp";
			return schema + "://" + Host + (schema == "rtsp" ? ":554" : ":" + Porta) + "/stream/" + token;
		}

		internal string UriSnapshot(string token)
		{
			Profilo(token);
			return Base + "snapshot/" + token + ".jpg";
		}

		internal PTZStatus StatoPTZ(string token)
		{
			if (!PTZ) throw new System.ServiceModel.ActionNotSupportedException("PTZ");
			Profilo(token);
			return new PTZStatus { position = new PTZVector { zoom = new Vector1D { x = Zoom } } };
		}

		internal PTZPreset[] PresetDi(string token)
		{
			if (!PTZ) throw new System.ServiceModel.ActionNotSupportedException("PTZ");
			Profilo(token);
			List<PTZPreset> lista;
			return Preset.TryGetValue(token, out lista) ? lista.ToArray() : new PTZPreset[0];
		}
	}
}
