/*
 * Calls the remote IntegrationEntry SOAP service with retries and turns its XML reply into an
 * SFTresponse. Both public methods send the request up to count times, recreating the proxy after
 * each exception. They then deserialize the reply, check its code and pull out one value. Each
 * call returns the same shared resp object, so a caller holding an earlier result sees it
 * overwritten by the next call.
 */
using System;
using System.Threading;
using CaptionService.WebReference;
using System.ServiceModel;

namespace CaptionService
{
    public class SoapClient
    {
        /// <summary>
        /// Kept separately so a proxy recreated after a failure can be pointed back at the same
        /// URL, including one set by SetService.
        /// </summary>
        private string sft_url = Properties.Settings.Default.CaptionService_WebReference_IntegrationEntry;
        private IntegrationEntry sftObj = new IntegrationEntry();
        private XmlMsgRecieve xmlReceive = new XmlMsgRecieve();

        private SFTresponse resp = new SFTresponse();
        private Utility util = new Utility();

        /// <summary>
        /// result is 1 on success and 0 when every attempt threw, with msg holding the last
        /// exception text. It is -1 when the reply code is not "0B2".
        /// </summary>
        public class SFTresponse
        {
            public int result;
            public string msg;

            public SFTresponse()
            {
                result = 0;
                msg = string.Empty;
            }
        }

        public void SetService(string url)
        {
            sft_url = url;
            sftObj.Url = url;
        }

        public SoapClient.SFTresponse GetSFTList(string xml, int count)
        {
            resp.result = 1;

            // Example with count 3: two exceptions followed by a success write two log entries,
            // wait about 400 ms in total and end with result 1.
            for (int _cc = 0; _cc < count; _cc++)
            {
                try
                {
                    resp.msg = sftObj.invokeSrv(xml);
                    resp.result = 1;
                }
                catch (Exception ex)
                {
                    resp.result = 0;
                    resp.msg = ex.ToString();
                    util.writeExecpt(System.DateTime.Now.ToString() + ":   " + ex.ToString());
                    Thread.Sleep(200);
                    sftObj = new IntegrationEntry();
                    sftObj.Url = sft_url;
                    continue;
                }
                break;
            }
            
            if (resp.result != 0)
            {
                xmlReceive = XmlParser.Deserialize<XmlMsgRecieve>(resp.msg);
                if (xmlReceive.code.value != "0B2")
                {
                    resp.result = -1; 
                }

                // msg becomes the second param's value; a list of fewer than two params gives an
                // empty msg.
                if (xmlReceive.payload.param.data.datainfo.param.Count > 1)
                {
                    resp.msg = xmlReceive.payload.param.data.datainfo.param[1].value;
                }
                else 
                {
                    resp.msg = string.Empty;
                }
            }
            return resp;
        }

        /// <summary>
        /// Same retry and code check as GetSFTList, but msg becomes the reply's msg value instead
        /// of a payload parameter.
        /// </summary>
        public SoapClient.SFTresponse SFTinvokeSrv(string xml, int count)
        {
            resp.result = 1;

            for (int _cc = 0; _cc < count; _cc++)
            {
                try
                {
                    resp.msg = sftObj.invokeSrv(xml);
                    resp.result = 1;
                }
                catch (Exception ex)
                {
                    resp.result = 0;
                    resp.msg = ex.ToString();
                    util.writeExecpt(System.DateTime.Now.ToString() + ":   " + ex.ToString());
                    Thread.Sleep(200);
                    sftObj = new IntegrationEntry();
                    sftObj.Url = sft_url;
                    continue;
                }
                break;
            }

            if (resp.result != 0)
            {
                xmlReceive = XmlParser.Deserialize<XmlMsgRecieve>(resp.msg);
                if (xmlReceive.code.value != "0B2")
                {
                    resp.result = -1;
                }

                resp.msg = xmlReceive.msg.value;
            }
            return resp;
        }
    }
}
