using System.Web.Services;
using System.Web.Services.Protocols;

namespace CaptionService.WebReference
{
    /// <summary>
    /// The EAI middleware's IntegrationEntry SOAP service. Its address comes from the application
    /// setting until SetService changes Url.
    /// </summary>
    [WebServiceBinding(Name = "IntegrationEntrySoapBinding", Namespace = "http://entry.eai/")]
    public class IntegrationEntry : SoapHttpClientProtocol
    {
        public IntegrationEntry()
        {
            this.Url = global::CaptionService.Properties.Settings.Default.CaptionService_WebReference_IntegrationEntry;
        }

        [SoapDocumentMethod("", RequestNamespace = "http://entry.eai/", ResponseNamespace = "http://entry.eai/")]
        public string invokeSrv(string xml)
        {
            object[] results = this.Invoke("invokeSrv", new object[] { xml });
            return (string)results[0];
        }
    }
}
