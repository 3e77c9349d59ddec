// Stand-in for the data types of the generated ONVIF service references (onvif.services) that the camera set-up
// screens of Centrale5 and Centrale7 read: capabilities, media profiles, stream set-up, media URIs, PTZ status and
// presets. Plain data holders with the members the screens use; the answers come from the camera stand-in
// (TelecameraOnvif.cs).
namespace onvif.services
{
	public class Capability
	{
		public string xAddr;
	}

	public class DeviceCapabilities : Capability { }

	public class MediaCapabilities : Capability { }

	public class PTZCapabilities : Capability { }

	public class Capabilities
	{
		public DeviceCapabilities device;
		public MediaCapabilities media;
		public PTZCapabilities ptz;
	}

	public enum TransportProtocol
	{
		UDP,
		TCP,
		RTSP,
		HTTP,
	}

	public class Transport
	{
		public TransportProtocol protocol;
	}

	public class StreamSetup
	{
		public Transport transport;
	}

	public enum VideoEncoding
	{
		JPEG,
		MPEG4,
		H264,
	}

	public class VideoResolution
	{
		public int width;
		public int height;

		public override string ToString()
		{
			return width + "x" + height;
		}
	}

	public class VideoEncoderConfiguration
	{
		public VideoEncoding encoding;
		public VideoResolution resolution;
	}

	public class Profile
	{
		public string token;
		public string name;
		public VideoEncoderConfiguration videoEncoderConfiguration;
	}

	public class MediaUri
	{
		public string uri;
	}

	public class Vector1D
	{
		public float x;
	}

	public class PTZVector
	{
		public Vector1D zoom;
	}

	public class PTZStatus
	{
		public PTZVector position;
	}

	public class PTZPreset
	{
		public string token;
		public string name;
	}
}
