// Stand-in for the generated ONVIF WCF clients (onvif10_device.DeviceClient, onvif10_media.MediaClient,
// onvif20_ptz.PTZClient) and their request/response messages, used by the camera set-up screens of Centrale5 and
// Centrale7. Cameras are devices: a client is built like the generated one (binding, endpoint address, endpoint
// behaviours) and its calls are answered by the camera stand-in registered at the endpoint's host and port
// (Stubs.TelecameraOnvif); with none there, a call fails as WCF does when nothing listens.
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

		protected TelecameraOnvif Telecamera()
		{
			TelecameraOnvif t = TelecameraOnvif.Trova(Endpoint.Address.Uri);
			if (t == null)
				throw new EndpointNotFoundException("There was no endpoint listening at " + Endpoint.Address.Uri + ".");
			return t;
		}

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
			return new GetCapabilitiesResponse { Capabilities = Telecamera().Capacita() };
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
			return new GetProfilesResponse { Profiles = Telecamera().Profili.ToArray() };
		}

		public GetStreamUriResponse GetStreamUri(GetStreamUriRequest request)
		{
			return new GetStreamUriResponse { MediaUri = new MediaUri { uri = Telecamera().UriStream(request.StreamSetup, request.ProfileToken) } };
		}

		public GetSnapshotUriResponse GetSnapshotUri(GetSnapshotUriRequest request)
		{
			return new GetSnapshotUriResponse { MediaUri = new MediaUri { uri = Telecamera().UriSnapshot(request.ProfileToken) } };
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
			return new GetStatusResponse { PTZStatus = Telecamera().StatoPTZ(request.ProfileToken) };
		}

		public GetPresetsResponse GetPresets(GetPresetsRequest request)
		{
			return new GetPresetsResponse { Preset = Telecamera().PresetDi(request.ProfileToken) };
		}
	}
}
