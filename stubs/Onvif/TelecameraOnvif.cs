// Stand-in for an ONVIF IP camera on the network, answering the ONVIF clients (OnvifClients.cs) the camera set-up
// screens of Centrale5 and Centrale7 use. A camera is registered at a host and port (Avvia) and holds its media
// profiles, its PTZ presets and zoom; its service addresses, stream and snapshot URIs are made from its address.
// No video is served.
using System;
using System.Collections.Generic;
using onvif.services;

namespace Stubs
{
	public class TelecameraOnvif
	{
		private static readonly Dictionary<string, TelecameraOnvif> registrate = new Dictionary<string, TelecameraOnvif>();

		public readonly string Host;
		public readonly int Porta;
		public readonly List<Profile> Profili = new List<Profile>();
		/// <summary>PTZ service present: presets per profile token, and the zoom position.</summary>
		public bool PTZ;
		public readonly Dictionary<string, List<PTZPreset>> Preset = new Dictionary<string, List<PTZPreset>>();
		public float Zoom;

		public TelecameraOnvif(string host, int porta)
		{
			Host = host;
			Porta = porta;
		}

		public void Avvia()
		{
			lock (registrate) registrate[Chiave(Host, Porta)] = this;
		}

		public void Ferma()
		{
			lock (registrate) registrate.Remove(Chiave(Host, Porta));
		}

		private static string Chiave(string host, int porta)
		{
			return host.ToLowerInvariant() + ":" + porta;
		}

		internal static TelecameraOnvif Trova(Uri indirizzo)
		{
			TelecameraOnvif t;
			lock (registrate) registrate.TryGetValue(Chiave(indirizzo.Host, indirizzo.Port), out t);
			return t;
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
