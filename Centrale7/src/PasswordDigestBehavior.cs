/*
 * Registers a PasswordDigestMessageInspector, built from the stored username and password, on the
 * client runtime whenever the behavior is applied to a client endpoint. The binding, dispatch and
 * validation hooks are left empty, so the behavior does nothing on the service side.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Centrale7
{
    /// <summary>
    /// Comportamento del client ONVIF che aggiunge a ogni richiesta l'intestazione ws-security
    /// (PasswordDigestMessageInspector) con l'utente e la password della telecamera.
    /// </summary>
    class PasswordDigestBehavior : IEndpointBehavior
    {
        string username, password;

        public PasswordDigestBehavior(string username, string password)
        {
            this.username = username;
            this.password = password;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // A new inspector is created for each client runtime, using the credentials fixed at
            // construction.
            clientRuntime.MessageInspectors.Add(new PasswordDigestMessageInspector(username, password));
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
