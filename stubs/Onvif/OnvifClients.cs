// Stand-in for the generated ONVIF WCF clients (onvif10_device.DeviceClient, onvif10_media.MediaClient,
// onvif20_ptz.PTZClient) and their request/response messages, used by the camera set-up screens of Centrale5 and
// Centrale7. Cameras are devices: a client is built like the generated one (binding, endpoint address, endpoint
// behaviours) and its calls are answered over TCP by the camera stand-in listening at the endpoint's host and port
// (Stubs.TelecameraOnvif, whose file describes the wire); with none there, a call fails as WCF does when nothing
// listens (EndpointNotFoundException), within the binding's open timeout.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using onvif.services;

namespace Stubs
{
	public abstract class ClientOnvif
	{
		public ServiceEndpoint Endpoint { get; private set; }

		protected ClientOnvif(string contratto, Binding binding, EndpointAddress remoteAddress)
		{
			Endpoint = new ServiceEndpoint(new ContractDescription(contratto, "http://www.onvif.org/"), binding, remoteAddress);
		}

		/// <summary>Sends a request (the method, then its arguments) to the camera at the endpoint's host and port and
		/// gives back the answer's lines, each split into its fields.</summary>
		protected List<string[]> Chiedi(params string[] richiesta)
		{
			// Endpoint.Behaviors is never consulted here, unlike WCF, which applies the endpoint's
			// behaviours to the channel and its messages; here only the address and the binding's
			// timeouts are used.
			Uri indirizzo = Endpoint.Address.Uri;
			using (TcpClient c = new TcpClient())
			{
				try
				{
					if (!c.ConnectAsync(indirizzo.Host, indirizzo.Port).Wait(Endpoint.Binding.OpenTimeout))
						throw new TimeoutException();
				}
				catch (Exception e)
				{
					throw new EndpointNotFoundException("There was no endpoint listening at " + indirizzo + ".", e);
				}
				c.SendTimeout = c.ReceiveTimeout = (int)Endpoint.Binding.SendTimeout.TotalMilliseconds;
				StreamWriter w = new StreamWriter(c.GetStream());
				w.Write(string.Join("\t", richiesta) + "\n");
				w.Flush();
				List<string[]> righe = new StreamReader(c.GetStream()).ReadToEnd().Split('\n').Select(x => x.Split('\t')).ToList();
				righe.RemoveAt(righe.Count - 1);
				if (righe.Count == 0)
					throw new CommunicationException("The camera at " + indirizzo + " closed the connection without an answer.");
				if (righe[0][0] == "NOTSUPPORTED")
					throw new ActionNotSupportedException(righe[0][1]);
				if (righe[0][0] != "OK")
					throw new FaultException(righe[0][1]);
				righe.RemoveAt(0);
				return righe;
			}
		}

		/// <summary>
		/// Close does nothing in this stub, unlike WCF, where it closes the client and later calls
		/// on it throw; here each call opens its own connection, so calls still work after Close.
		/// </summary>
		public void Close() { }
	}
}

namespace onvif10_device
{
	public class GetCapabilitiesRequest
	{
	}

	public class GetCapabilitiesResponse
	{
		public Capabilities Capabilities;
	}

	public class DeviceClient : Stubs.ClientOnvif
	{
		public DeviceClient(Binding binding, EndpointAddress remoteAddress) : base("Device", binding, remoteAddress) { }

		public GetCapabilitiesResponse GetCapabilities(GetCapabilitiesRequest request)
		{
			List<string[]> r = Chiedi("GetCapabilities");
			Capabilities c = new Capabilities { device = new DeviceCapabilities { xAddr = r[0][0] }, media = new MediaCapabilities { xAddr = r[1][0] } };
			if (r[2][0] != "") c.ptz = new PTZCapabilities { xAddr = r[2][0] };
			return new GetCapabilitiesResponse { Capabilities = c };
		}
	}
}

namespace onvif10_media
{
	public class GetProfilesRequest
	{
	}

	public class GetProfilesResponse
	{
		public Profile[] Profiles;
	}

	public class GetStreamUriRequest
	{
		public StreamSetup StreamSetup;
		public string ProfileToken;

		public GetStreamUriRequest(StreamSetup StreamSetup, string ProfileToken)
		{
			this.StreamSetup = StreamSetup;
			this.ProfileToken = ProfileToken;
		}
	}

	public class GetStreamUriResponse
	{
		public MediaUri MediaUri;
	}

	public class GetSnapshotUriRequest
	{
		public string ProfileToken;

		public GetSnapshotUriRequest(string ProfileToken)
		{
			this.ProfileToken = ProfileToken;
		}
	}

	public class GetSnapshotUriResponse
	{
		public MediaUri MediaUri;
	}

	public class MediaClient : Stubs.ClientOnvif
	{
		public MediaClient(Binding binding, EndpointAddress remoteAddress) : base("Media", binding, remoteAddress) { }

		public GetProfilesResponse GetProfiles(GetProfilesRequest request)
		{
			return new GetProfilesResponse { Profiles = Chiedi("GetProfiles").Select(p => new Profile { token = p[0], name = p[1],
				videoEncoderConfiguration = p.Length < 5 ? null : new VideoEncoderConfiguration { encoding = (VideoEncoding)Enum.Parse(typeof(VideoEncoding), p[2]),
					resolution = new VideoResolution { width = int.Parse(p[3]), height = int.Parse(p[4]) } } }).ToArray() };
		}

		public GetStreamUriResponse GetStreamUri(GetStreamUriRequest request)
		{
			string protocollo = request.StreamSetup == null || request.StreamSetup.transport == null ? "" : request.StreamSetup.transport.protocol.ToString();
			return new GetStreamUriResponse { MediaUri = new MediaUri { uri = Chiedi("GetStreamUri", request.ProfileToken, protocollo)[0][0] } };
		}

		public GetSnapshotUriResponse GetSnapshotUri(GetSnapshotUriRequest request)
		{
			return new GetSnapshotUriResponse { MediaUri = new MediaUri { uri = Chiedi("GetSnapshotUri", request.ProfileToken)[0][0] } };
		}
	}
}

namespace onvif20_ptz
{
	public class GetStatusRequest
	{
		public string ProfileToken;

		public GetStatusRequest(string ProfileToken)
		{
			this.ProfileToken = ProfileToken;
		}
	}

	public class GetStatusResponse
	{
		public PTZStatus PTZStatus;
	}

	public class GetPresetsRequest
	{
		public string ProfileToken;

		public GetPresetsRequest(string ProfileToken)
		{
			this.ProfileToken = ProfileToken;
		}
	}

	public class GetPresetsResponse
	{
		public PTZPreset[] Preset;
	}

	public class PTZClient : Stubs.ClientOnvif
	{
		public PTZClient(Binding binding, EndpointAddress remoteAddress) : base("PTZ", binding, remoteAddress) { }

		public GetStatusResponse GetStatus(GetStatusRequest request)
		{
			float zoom = float.Parse(Chiedi("GetStatus", request.ProfileToken)[0][0], CultureInfo.InvariantCulture);
			return new GetStatusResponse { PTZStatus = new PTZStatus { position = new PTZVector { zoom = new Vector1D { x = zoom } } } };
		}

		public GetPresetsResponse GetPresets(GetPresetsRequest request)
		{
			return new GetPresetsResponse { Preset = Chiedi("GetPresets", request.ProfileToken).Select(p => new PTZPreset { token = p[0], name = p[1] }).ToArray() };
		}
	}
}
