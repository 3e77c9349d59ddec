using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Centrale5
{
    /// <summary>
    /// Endpoint behaviour of the ONVIF clients: installs PasswordDigestMessageInspector, which adds
    /// the camera's user name and password to each request (when the first character of Opzioni
    /// is "1").
    /// </summary>
    public class PasswordDigestBehavior : IEndpointBehavior
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Opzioni { get; set; }

        public PasswordDigestBehavior(string username, string password, string opzioni)
        {
            Username = username;
            Password = password;
            Opzioni = opzioni;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new PasswordDigestMessageInspector(Username, Password, Opzioni));
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
