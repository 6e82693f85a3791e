/*
 * Defines the XmlSerializer mappings for three XML messages: an outgoing request that publishes
 * machine status rows, a response carrying a code, a message and a list of keyed parameters, and a
 * response carrying a server version, a server code and an execution status. Each constructor
 * builds its child objects, so a new request already holds the whole element chain down to an
 * empty row list and serializes with its default attribute values. The caller only adds rows and
 * fields. Both response root classes map to the element name response, so the type handed to the
 * serializer decides which children are read.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
namespace CaptionService
{
    class MsgBaseIn
    {
        public MsgBaseIn()
        {
        
        }
    }
    #region MSG_UpLoadMachineStatus
    /// <summary>
    /// Root of the outgoing request. Its nesting is request, payload, param, data_request,
    /// datainfo, parameter, data, row and then field, and every level below this one is created by
    /// the constructors.
    /// </summary>
    [XmlRoot("request")]
    public class XmlMsgMachineUpload
    {
        [XmlAttribute("key")]
        public string key;
        [XmlAttribute("type")]
        public string type;
        [XmlElement("host")]
        public XmlMachineHost host;
        [XmlElement("service")]
        public XmlMachineService service;
        [XmlElement("payload")]
        public XmlMachinePayload payload;
        public XmlMsgMachineUpload()
        {
            key = string.Empty;
            type = "publish";
            host = new XmlMachineHost();
            service = new XmlMachineService();
            payload = new XmlMachinePayload();
        }
     }
    /// <summary>
    /// The constructor gives every attribute except timestamp a fixed value. An empty string is
    /// still written as an attribute, so timestamp appears as an empty attribute until the caller
    /// sets it.
    /// </summary>
    [XmlRoot("host")]
    public class XmlMachineHost
    {
        [XmlAttribute("prod")]
        public string prod;
        [XmlAttribute("ver")]
        public string ver;
        [XmlAttribute("ip")]
        public string ip;
        [XmlAttribute("id")]
        public string id;
        [XmlAttribute("acct")]
        public string acct;
        [XmlAttribute("timestamp")]
        public string timestamp;
        public XmlMachineHost()
        {
            prod = "WEBACCESS";
            ver = "1.0";
            ip = "203.0.113.10";
            id = "CIM";
            acct = "Machine ID1";
            timestamp = string.Empty;
        }
    }
    /// <summary>
    /// The name starts empty and is written as an empty attribute unless it is assigned.
    /// </summary>
    [XmlRoot("service")]
    public class XmlMachineService
    {
        [XmlAttribute("prod")]
        public string prod;
        [XmlAttribute("name")]
        public string name;
        public XmlMachineService()
        {
            prod = "MES";
            name = string.Empty;
        }
    }
    public class XmlMachinePayload
    {
        [XmlElement("param")]
        public XmlMachineParam param;
        public XmlMachinePayload()
        {
            param = new XmlMachineParam();
        }
    }
    public class XmlMachineParam
    {
        [XmlAttribute("key")]
        public string key = "likeashit";
        [XmlAttribute("type")]
        public string type;
        [XmlElement("data_request")]
        public XmlMachineDataRequest data_request;
        public XmlMachineParam()
        {
            key = "std_data";
            type = "xml";
            data_request = new XmlMachineDataRequest();
        }
    }
    public class XmlMachineDataRequest
    {
        [XmlElement("datainfo")]
        public XmlMachineDataInfo datainfo;
        public XmlMachineDataRequest()
        {
            datainfo = new XmlMachineDataInfo();
        }
   }
    public class XmlMachineDataInfo
    {
        [XmlElement("parameter")]
        public XmlMachineParameter parameter;
        public XmlMachineDataInfo()
        {
            parameter = new XmlMachineParameter();
        }
    }
    /// <summary>
    /// The text value is null by default, and a null member is not written, so a new parameter
    /// serializes only its attributes and the data child.
    /// </summary>
    public class XmlMachineParameter
    {
        [XmlText]
        public string value;
        [XmlAttribute("key")]
        public string key;
        [XmlAttribute("type")]
        public string type;
        [XmlElement("data")]
        public XmlMachineData data;
        public XmlMachineParameter()
        {
            key = string.Empty;
            type = "data";
            data = new XmlMachineData();
        }
    }
    public class XmlMachineData
    {
        [XmlAttribute("name")]
        public string name;
        /// <summary>
        /// Because XmlElement is applied to a list, each item is written as a sibling row element
        /// directly under data, with no wrapping element. An empty list writes no rows.
        /// </summary>
        [XmlElement("row")]
        public List<XmlMachineRow> row;
        public XmlMachineData()
        {
            name = "change_machine_status";
            row = new List<XmlMachineRow>();
        }
    }
    public class XmlMachineRow
    {
        /// <summary>
        /// An int attribute is always written, so rows that are never numbered all carry seq 0.
        /// </summary>
        [XmlAttribute("seq")]
        public int seq;
        /// <summary>
        /// The list is flattened the same way as rows: one field element per item under its row.
        /// </summary>
        [XmlElement("field")]
        public List<MachineField> field;
        public XmlMachineRow()
        {
            field = new List<MachineField>();
        }
    }
    /// <summary>
    /// One field of a row; format stays null unless set, and a null attribute is not written.
    /// </summary>
    public class MachineField
    {
        [XmlText]
        public string value;
        [XmlAttribute("name")]
        public string name;
        [XmlAttribute("type")]
        public string type;
        [XmlAttribute("format")]
        public string format;
    }
    #endregion

    #region MSG_RecieveMassage
    /// <summary>
    /// Maps the first response shape. The msg field reads the message element, and the
    /// constructor's defaults stay in place for any child that is absent from the input.
    /// </summary>
    [XmlRoot("response")]
    public class XmlMsgRecieve
    {
        [XmlElement("code")]
        public XmlMsgRecieveCode code;
        [XmlElement("message")]
        public XmlMsgRecieveMessage msg;
        [XmlElement("payload")]
        public XmlMsgRecievePayload payload;
        public XmlMsgRecieve()
        {
            code = new XmlMsgRecieveCode();
            msg = new XmlMsgRecieveMessage();
            payload = new XmlMsgRecievePayload();
        }
    }
    [XmlRoot("code")]
    public class XmlMsgRecieveCode
    {
        [XmlText]
        public string value;
    }
    [XmlRoot("message")]
    public class XmlMsgRecieveMessage
    {
        [XmlText]
        public string value;
    }
    public class XmlMsgRecievePayload
    {
        [XmlElement("param")]
        public XmlMsgRecieveParam param;
        public XmlMsgRecievePayload()
        {
            param = new XmlMsgRecieveParam();
        }
    }
    public class XmlMsgRecieveParam
    {
        [XmlAttribute("key")]
        public string key;
        [XmlAttribute("type")]
        public string type;
        /// <summary>
        /// The element name data_response maps to the field data, so the C# name differs from the
        /// XML name at this level.
        /// </summary>
        [XmlElement("data_response")]
        public XmlMsgRecieveData data;
        public XmlMsgRecieveParam()
        {
            data = new XmlMsgRecieveData();
        }
    }
    public class XmlMsgRecieveData
    {
        [XmlElement("datainfo")]
        public XmlMsgRecieveDataInfo datainfo;
        public XmlMsgRecieveData()
        {
            datainfo = new XmlMsgRecieveDataInfo();
        }
    }
    public class XmlMsgRecieveDataInfo
    {
        /// <summary>
        /// Each parameter element in datainfo becomes one list entry, read in document order.
        /// </summary>
        [XmlElement("parameter")]
        public List<XmlRecieveParameter> param;
        public XmlMsgRecieveDataInfo()
        {
            param = new List<XmlRecieveParameter>();
        }
    }
    public class XmlRecieveParameter
    {
        /// <summary>
        /// The element's text content goes to value, and the key and type attributes are read
        /// beside it.
        /// </summary>
        [XmlText]
        public string value;
        [XmlAttribute("key")]
        public string key;
        [XmlAttribute("type")]
        public string type;
    }
    #endregion

    #region MSG_RespondMassage
    /// <summary>
    /// A second mapping for a root named response. When it is deserialized with this type, elements
    /// it does not map, such as code or message, are skipped by the serializer, and the reverse
    /// holds for XmlMsgRecieve.
    /// </summary>
    [XmlRoot("response")]
    public class XmlMsgResponse
    {
        [XmlElement("srvver")] 
        public XmlMsgResponseSrvver srvver;
        [XmlElement("srvcode")]
        public XmlMsgResponseSrvcode srvcode;
        [XmlElement("payload")]
        public XmlMsgResponsePayload payload;
        public XmlMsgResponse()
        {
            srvver = new XmlMsgResponseSrvver();
            srvcode = new XmlMsgResponseSrvcode();
            payload = new XmlMsgResponsePayload();
        }
    }
    [XmlRoot("srvver")]
    public class XmlMsgResponseSrvver
    {
        [XmlText]
        public string value;
    }
    [XmlRoot("srvcode")]
    public class XmlMsgResponseSrvcode
    {
        [XmlText]
        public string value;
    }
    public class XmlMsgResponsePayload
    {
        [XmlElement("param")]
        public XmlMsgResponseParam param;
        public XmlMsgResponsePayload()
        {
            param = new XmlMsgResponseParam();
        }
    }
    public class XmlMsgResponseParam
    {
        [XmlAttribute("key")]
        public string key;
        [XmlAttribute("type")]
        public string type;
        [XmlElement("data_response")]
        public XmlMsgResponseData data;
        public XmlMsgResponseParam()
        {
            // These defaults match those of the outgoing request's param, so a new response
            // written out carries the same key and type.
            key = "std_data";
            type = "xml";
            data = new XmlMsgResponseData();
        }
    }
    public class XmlMsgResponseData
    {
        [XmlElement("execution")]
        public XmlMsgResponseExec exec;
        public XmlMsgResponseData()
        {
            exec = new XmlMsgResponseExec();
        }
    }
    public class XmlMsgResponseExec
    {
        [XmlElement("status")]
        public XmlMsgResponseStatus status;
        public XmlMsgResponseExec()
        {
            status = new XmlMsgResponseStatus();
        }
    }
    /// <summary>
    /// All three values are attributes of the status element. Any attribute missing from the input
    /// leaves its field null.
    /// </summary>
    public class XmlMsgResponseStatus
    {
        [XmlAttribute("code")]
        public string code;
        [XmlAttribute("sql_code")]
        public string sql_code;
        [XmlAttribute("description")]
        public string description;
    }
    #endregion
}
