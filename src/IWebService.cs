using System.ServiceModel;

namespace CaptionService
{
    /// <summary>
    /// The service the program hosts for the middleware, through which it downloads values and
    /// remote commands into SCADA tags.
    /// </summary>
    [ServiceContract]
    public interface IWebService
    {
        [OperationContract]
        string ReceiveMessage();

        [OperationContract]
        string invokeSrv(string xml);
    }
}
