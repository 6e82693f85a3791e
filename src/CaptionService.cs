/*
 * Serves the web-service entry. invokeSrv hands the incoming XML to XmlReceive.XmlEntry and
 * serializes the XmlMsgResponse it returns. When the shared CommonBase.bRecLog flag is set, it
 * also writes the request and the reply to the record log.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;

namespace CaptionService
{
    public class CaptionService: IWebService
    {
        private SetupIniIP ini = new SetupIniIP();
        private XmlReceive xmlRec = new XmlReceive();
        private Utility util = new Utility();

        public string ReceiveMessage()
        {
            return "test";
        }

        public string invokeSrv(string xml)
        {
            string xmlResp = XmlParser.Serialize<XmlMsgResponse>(xmlRec.XmlEntry(xml), false);

            if (CommonBase.bRecLog)
            {
                util.writeRec(DateTime.Now.ToString() + " Recieve " + xml);
                util.writeRec(DateTime.Now.ToString() + " Return " + xmlResp);
            }

            return xmlResp;
        }
    }
}
