/*
 * Appends text lines to log files, reads and writes tag values through a COM web-service object,
 * builds four XML upload messages and serializes or parses XML. WaDataStream talks to the server
 * only in mode 1; other modes return random values. It keeps a list of failing tags so that mail
 * and SendLine alerts go out once per run of failures. XmlConstructor holds one template per
 * message. The expected call order is ConstructHost, then SetRequestKey for the process, then a
 * Clear call, then row-building calls, then the matching Get*Msg call. That last call goes through
 * XmlParser.Serialize.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;

namespace CaptionService
{
    /// <summary>
    /// Each writer opens its target in append mode, creating the file if it is absent, writes one
    /// line and closes it at the end of the using block. No handle stays open between calls, so
    /// every call pays for an open and a close.
    /// </summary>
    public class Utility
    {
        public void writeLog(string msg)
        {
            using (StreamWriter writer = File.AppendText(CommonBase.rptLog))
            {
                writer.WriteLine(msg);
            }
        }

        public void writeXml(string msg)
        {
            using (StreamWriter writer = File.AppendText(CommonBase.xmlLog))
            {
                writer.WriteLine(msg);
            }
        }

        public void writeRec(string msg)
        {
            using (StreamWriter writer = File.AppendText(CommonBase.xmlRec))
            {
                writer.WriteLine(msg);
            }
        }

        /// <summary>
        /// The file name here is relative, so it resolves against the process's current working
        /// directory, unlike the CommonBase paths above.
        /// </summary>
        public void writeExecpt(string msg)
        {
            using (StreamWriter writer = File.AppendText("execpt.log"))
            {
                writer.WriteLine(msg);
            }
        }
    }

    public class WaDataStream
    {
        WEBSVCOBJLib.WebSvcCom svcObj = new WEBSVCOBJLib.WebSvcCom();
        /// <summary>
        /// Holds names of tags whose last real read returned a nonzero status. Both getters share
        /// it, so a failing tag raises one alert no matter which getter sees the failure first.
        /// </summary>
        private List<String> tagList = new List<string>();
        public bool bEnableMail = false;
        public bool bEnableLine = false;
        public String szToken = String.Empty;

        private Random random = new Random();

        /// <summary>
        /// Only mode 1 opens the COM connection. Clearing tagList means tags that are still failing
        /// after a re-initialize will alert again.
        /// </summary>
        public void Initialize(String szIp, String acc, int mode, bool mail, bool line, String token)
        {
            if (mode == 1)
                svcObj.WaDcInit("", 0, acc);

            bEnableMail = mail;
            bEnableLine = line;
            szToken = token;

            tagList.Clear();
        }

        /// <summary>
        /// Only mode 1 releases the COM connection, matching Initialize.
        /// </summary>
        public void Free(String szIp, int mode)
        {
            if (mode == 1)
                svcObj.WaDcFree(szIp);
        }

        public String GetTagValueText(String szIp, String szProjectName, String szTagName, int mode)
        {
            if (mode == 1)
            {
                // Result is read as a pair: element 0 is a status, where nonzero counts as
                // failure, and element 1 is the value. Trace for tag A: the first failed read adds
                // A and alerts, a second failed read finds A already listed and stays silent, and
                // a good read removes A so the next failure alerts again.
                dynamic Result = svcObj.WaGetTagValueText("", szProjectName, "", szTagName);

                if (Result[0] != 0)
                {
                    if (!tagList.Contains(szTagName))
                    {
                        tagList.Add(szTagName);

                        if (bEnableMail == true)
                            SendMail.Send("Tag Communication Error: " + szTagName);

                        if (bEnableLine == true)
                            SendLine.Send("Tag Communication Error: " + szTagName, szToken);
                    }
                }
                else
                {
                    if (tagList.Contains(szTagName))
                        tagList.Remove(szTagName);
                }

                // The value is returned whether or not the status reported a failure.
                return (Convert.ToString(Result[1]));
            }
            else
            {
                // Any mode other than 1 returns five random characters instead of contacting the
                // server.
                return GetRandomString(5);
            }
        }

        public int GetTagValue(String szIp, String szProjectName, String szTagName, int mode)
        {
            if (mode == 1)
            {
                // Same failure bookkeeping as GetTagValueText, but the value is converted to int.
                // Convert.ToInt32 throws if the returned value cannot be converted.
                dynamic Result = svcObj.WaGetTagValue("", szProjectName, "", szTagName);

                if (Result[0] != 0)
                {
                    if (!tagList.Contains(szTagName))
                    {
                        tagList.Add(szTagName);

                        if (bEnableMail == true)
                            SendMail.Send("Tag Communication Error: " + szTagName);

                        if (bEnableLine == true)
                            SendLine.Send("Tag Communication Error: " + szTagName, szToken);
                    }
                }
                else
                {
                    if (tagList.Contains(szTagName))
                        tagList.Remove(szTagName);
                }

                return (Convert.ToInt32(Result[1]));    
            }
            else
            {
                // The upper bound of Next is exclusive, so test values range from 0 to 99.
                return (random.Next(0, 100));
            }
        }

        public void SetTagValue(String szIp, String szProjectName, String szTagName, double szTagValue)
        {
        }

        /// <summary>
        /// This calls the COM object directly, with no mode check and no status check on the
        /// result.
        /// </summary>
        public void SetTagValueText(String szIp, String szProjectName, String szTagName, String szTagValue)
        {
            svcObj.WaSetTagValueText("", szProjectName, "", szTagName, szTagValue);
        }

        public void GetProjectList()
        {

        }

        /// <summary>
        /// For each position, Next(0, 3) picks 0, 1 or 2 with equal odds, choosing a digit, an
        /// uppercase letter or a lowercase letter. Next(65, 91) yields codes 65 to 90, which are
        /// 'A' to 'Z', and Next(97, 123) yields 'a' to 'z'. Each step adds exactly one character,
        /// so length 5 gives a 5-character string.
        /// </summary>
        public static String GetRandomString(int length)
        {
            Random randomNum = new Random();

            String tmpPwd = "";
            for (int i = 0; i < length; i++)
            {
                switch (randomNum.Next(0, 3))
                {
                    case 0:
                        //0~9의 숫자
                        tmpPwd += randomNum.Next(0, 10);
                        break;
                    case 1:
                        //0~25의 알파벳 숫자만 취함, 조건(얻는숫자+65)->'A'~'Z'
                        tmpPwd += (char)randomNum.Next(65, 91);
                        break;
                    case 2:
                        //0~25의 알파벳 숫자만 취함, 조건(얻는숫자+97)->'a'~'z'
                        tmpPwd += (char)randomNum.Next(97, 123);
                        break;
                }
            }

            return tmpPwd;
        }
    }

    /// <summary>
    /// Keeps four message templates for the object's lifetime. The constructor fixes each
    /// template's service name and parameter key. Host fields, key and rows are filled in later,
    /// and rows build up until the matching Clear method runs.
    /// </summary>
    public class XmlConstructor
    {
        private XmlMsgMachineUpload xmlStatus = new XmlMsgMachineUpload();
        private XmlMsgMachineUpload xmlCounter = new XmlMsgMachineUpload();
        private XmlMsgMachineUpload xmlAttr = new XmlMsgMachineUpload();
        private XmlMsgMachineUpload xmlGetList = new XmlMsgMachineUpload();

        public XmlConstructor()
        {
            xmlStatus.service.name = "change.machine.status.process";
            xmlStatus.payload.param.data_request.datainfo.parameter.key = "change_machine_status";
            xmlStatus.payload.param.data_request.datainfo.parameter.data.name = "change_machine_status";

            xmlCounter.service.name = "production.edc.process";
            xmlCounter.payload.param.data_request.datainfo.parameter.key = "production_edc";
            xmlCounter.payload.param.data_request.datainfo.parameter.data.name = "production_edc";

            xmlAttr.service.name = "parameter.check.process";
            xmlAttr.payload.param.data_request.datainfo.parameter.key = "parameter_check";
            xmlAttr.payload.param.data_request.datainfo.parameter.data.name = "parameter_check";

            xmlGetList.service.name = "api.tags.get";
            xmlGetList.payload.param.data_request.datainfo.parameter.key = "api_name";
            xmlGetList.payload.param.data_request.datainfo.parameter.data = null;
        }

        /// <summary>
        /// Copies one host identity onto all four templates. SetRequestKey hashes its own
        /// parameters rather than these stored fields, so a key matches the host being sent only if
        /// both calls get the same values.
        /// </summary>
        public void ConstructHost(string hProd, string sProd, string ip, string appId, string acct)
        {
            xmlGetList.host.prod = hProd;
            xmlGetList.host.id = appId;
            xmlGetList.host.acct = acct;
            xmlGetList.host.ip = ip;
            xmlGetList.service.prod = sProd;

            xmlStatus.host.prod = hProd;
            xmlStatus.host.id = appId;
            xmlStatus.host.acct = acct;
            xmlStatus.host.ip = ip;
            xmlStatus.service.prod = sProd;

            xmlCounter.host.prod = hProd;
            xmlCounter.host.id = appId;
            xmlCounter.host.acct = acct;
            xmlCounter.host.ip = ip;
            xmlCounter.service.prod = sProd;

            xmlAttr.host.prod = hProd;
            xmlAttr.host.id = appId;
            xmlAttr.host.acct = acct;
            xmlAttr.host.ip = ip;
            xmlAttr.service.prod = sProd;
        }

        public void SetRequestKey(string process, string hProd, string sProd, string ip, string appId, string acct)
        {
            XmlMachineHost host = new XmlMachineHost();
            XmlMachineService service = new XmlMachineService();

            // The format gives 17 digits: four for the year, two each for month, day, hour, minute
            // and second, then three for milliseconds.
            host.timestamp = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            host.ip = ip;
            host.id = appId;
            host.acct = acct;
            host.prod = hProd;

            service.name = process;
            service.prod = sProd;

            // The same timestamp goes onto all four templates, so a message carries the timestamp
            // used in its key. Calling SetRequestKey for a different process later overwrites this
            // timestamp everywhere, which leaves earlier keys out of step with their messages.
            xmlStatus.host.timestamp = host.timestamp;
            xmlCounter.host.timestamp = host.timestamp;
            xmlAttr.host.timestamp = host.timestamp;
            xmlGetList.host.timestamp = host.timestamp;

            // The hashed text is the host XML followed by the service XML, both without an XML
            // declaration. Any change to field order or naming in those types changes the key.
            string keyContent = XmlParser.Serialize<XmlMachineHost>(host, true) + XmlParser.Serialize<XmlMachineService>(service, true);

            // MD5 gives 16 bytes. The "x2" format turns each byte into two lowercase hex digits,
            // making a 32-character key.
            System.Security.Cryptography.MD5 hashObj = System.Security.Cryptography.MD5.Create();

            byte[] result;
            StringBuilder strResult = new StringBuilder();
            try
            {
                result = hashObj.ComputeHash(Encoding.UTF8.GetBytes(keyContent));
                for (int i = 0; i <= result.Length - 1; i++)
                {
                    strResult.Append(result[i].ToString("x2"));
                }
            }
            finally
            {
                // Disposing in finally releases the hash object even if ComputeHash throws.
                hashObj.Dispose();
            }

            // A process name outside these four cases still computes a hash and stamps timestamps,
            // but stores the key nowhere.
            switch (process)
            {
                case "change.machine.status.process":
                    xmlStatus.key = strResult.ToString();
                    break;

                case "production.edc.process":
                    xmlCounter.key = strResult.ToString();
                    break;

                case "parameter.check.process":
                    xmlAttr.key = strResult.ToString();
                    break;

                case "api.tags.get":
                    xmlGetList.key = strResult.ToString();
                    break;
            }
        }

        /// <summary>
        /// The Construct*Xml methods only append rows, so rows from an earlier message are sent
        /// again unless the matching Clear runs first.
        /// </summary>
        public void ClearMachineStatusXml()
        {
            xmlStatus.payload.param.data_request.datainfo.parameter.data.row.Clear();
        }

        public void ClearMachineCounterXml()
        {
            xmlCounter.payload.param.data_request.datainfo.parameter.data.row.Clear();
        }

        public void ClearMachineAttrXml()
        {
            xmlAttr.payload.param.data_request.datainfo.parameter.data.row.Clear();
        }

        /// <summary>
        /// Repeated calls overwrite the previous api value; they do not add to it.
        /// </summary>
        public void ConstructGetListXml(string api)
        {
            xmlGetList.type = "sync";

            xmlGetList.payload.param.data_request.datainfo.parameter.type = "string";
            xmlGetList.payload.param.data_request.datainfo.parameter.value = api;
        }

        /// <summary>
        /// seq is taken from the caller without any uniqueness check. report_datetime is stamped
        /// when the row is built, to the second, so it can differ from the key's millisecond
        /// timestamp.
        /// </summary>
        public void ConstructMachineStatusXml(string no, Int32 status, string remark, int seq)
        {
            XmlMachineRow row = new XmlMachineRow();

            row.seq = seq;

            row.field.Add(new MachineField() { name = "machine_no", type = "string", value = no });
            row.field.Add(new MachineField() { name = "machine_status", type = "numeric", value = Convert.ToString(status) });
            row.field.Add(new MachineField() { name = "report_datetime", type = "date", format = "yyyyMMddHHmmss", value = DateTime.Now.ToString("yyyyMMddHHmmss") });
            row.field.Add(new MachineField() { name = "remark", type = "string", value = remark });

            xmlStatus.payload.param.data_request.datainfo.parameter.data.row.Add(row);
        }

        public void ConstructMachineCounterXml(string no, string attrib_no, string attrib_value, int seq)
        {
            XmlMachineRow row = new XmlMachineRow();

            row.seq = seq;

            row.field.Add(new MachineField() { name = "machine_no", type = "string", value = no });
            row.field.Add(new MachineField() { name = "report_datetime", type = "date", format = "yyyyMMddHHmmss", value = DateTime.Now.ToString("yyyyMMddHHmmss") });
            // plot_no and carrier_no are always sent as empty strings.
            row.field.Add(new MachineField() { name = "plot_no", type = "string", value = String.Empty });
            row.field.Add(new MachineField() { name = "carrier_no", type = "string", value = String.Empty });
            row.field.Add(new MachineField() { name = "attrib_no", type = "string", value = attrib_no });
            row.field.Add(new MachineField() { name = "attrib_value", type = "string", value = attrib_value });

            xmlCounter.payload.param.data_request.datainfo.parameter.data.row.Add(row);
        }

        /// <summary>
        /// Same layout as the counter row but without plot_no and carrier_no, giving four fields.
        /// </summary>
        public void ConstructMachineAttrXml(string no, string attrib_no, string attrib_value, int seq)
        {
            XmlMachineRow row = new XmlMachineRow();

            row.seq = seq;

            row.field.Add(new MachineField() { name = "machine_no", type = "string", value = no });
            row.field.Add(new MachineField() { name = "report_datetime", type = "date", format = "yyyyMMddHHmmss", value = DateTime.Now.ToString("yyyyMMddHHmmss") });
            row.field.Add(new MachineField() { name = "attrib_no", type = "string", value = attrib_no });
            row.field.Add(new MachineField() { name = "attrib_value", type = "string", value = attrib_value });

            xmlAttr.payload.param.data_request.datainfo.parameter.data.row.Add(row);
        }

        /// <summary>
        /// Each Get*Msg call serializes the template as it stands right now, keeping the XML
        /// declaration and adding no indentation. Host, key and rows must already be set.
        /// </summary>
        public string GetListMsg()
        {
            return XmlParser.Serialize<XmlMsgMachineUpload>(xmlGetList, false);
        }

        public string GetMachineStatusMsg()
        {
            return XmlParser.Serialize<XmlMsgMachineUpload>(xmlStatus, false);
        }

        public string GetMachineCounterMsg()
        {
            return XmlParser.Serialize<XmlMsgMachineUpload>(xmlCounter, false);
        }

        public string GetMachineAttrMsg()
        {
            return XmlParser.Serialize<XmlMsgMachineUpload>(xmlAttr, false);
        }
    }

    //======================================================
    // XML PARSER
    //======================================================
    public class XmlParser
    {
        public static string Serialize<T>(T obj, bool beOmitXmlDecl = false)
        {
            // 네임스페이스는 사용하지 않도록 한다 (값을 지정하긴 해야 함: "")
            System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace stops the serializer from adding the
            // default xsi and xsd namespace declarations to the root element.
            namespaces.Add("", "");

            // xml 직렬화 수행
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T), "");

            StringBuilder builder = new StringBuilder();

            System.Xml.XmlWriterSettings setting = new System.Xml.XmlWriterSettings();
            setting.Indent = false;
            setting.NewLineHandling = System.Xml.NewLineHandling.None;
            // Because the output goes to a StringBuilder, a kept declaration states utf-16 as its
            // encoding.
            setting.OmitXmlDeclaration = beOmitXmlDecl;

            System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(builder, setting);
            serializer.Serialize(writer, obj, namespaces);

            return (builder.ToString());
        }

        /// <summary>
        /// The string is parsed into a DOM first, and the serializer reads from its root element.
        /// Any failure, such as malformed XML or a root that does not fit T, is caught, and
        /// default(T) is returned. For reference types that is null, so callers have to check for
        /// it.
        /// </summary>
        public static T Deserialize<T>(string s)
        {
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            try
            {
                xmlDoc.LoadXml(s);
                System.Xml.XmlNodeReader reader = new System.Xml.XmlNodeReader(xmlDoc.DocumentElement);

                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                return (T)serializer.Deserialize(reader);
            }
            catch
            {
                return default(T);
            }

        }
    }

    /// <summary>
    /// Reports UTF-8 as its Encoding. An XmlWriter built on it therefore writes encoding="utf-8" in
    /// the declaration, instead of the utf-16 that a plain StringWriter reports.
    /// </summary>
    public class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }
}
