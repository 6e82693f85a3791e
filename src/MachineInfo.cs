using System.Collections.Generic;

namespace CaptionService
{
    /// <summary>
    /// One machine section from the machine INI file. Lists within a group are parallel: entry i in
    /// the k list (INI key name), the t list (value read for that key) and the tx list (its text)
    /// describe the same item, so add and remove across the whole group together.
    /// </summary>
    public class MachineInfo
    {
        public string szSectionTitle;
        public string szProjName;
        public string szProjIP;
        public string tMachineNo;
        public string szMachineNo;
        public string tMachineStatus;
        public string szMachineRemark;
        public int nMachineStatus;

        //event send counter data
        public List<string> kMachineCounterSend;
        public List<string> tMachineCounterSend;
        public List<string> txMachineCounterSend;
        public List<string> nMachineCounterSend;      //string.empty
        /// <summary>
        /// Entries appear in read order: all number counters (0), then user-defined ones (1), then
        /// standard ones (2).
        /// </summary>
        public List<int> mMachineCounterSend;       //0=number tag,1=user define tag,2=standard tag
        //for attr#
        public List<string> kMachinAttrNo;
        public List<string> tMachineAttrNo;
        public List<string> txMachineAttrNo;
        public List<string> szMachineAttrNo;
        //for user define read tag counter
        //event download counter data
        public List<string> kMachineCounterDownloadUD;            //machine.ini Keyname of User Define counter 
        public List<string> tMachineCounterDownloadUD;            //the user define counter data tag
        public List<string> txMachineCounterDownloadUD;            //the user define counter data text
        /// <summary>
        /// Each count starts at 0 when loaded and must keep the same length as its key and tag
        /// lists.
        /// </summary>
        public List<int> nMachineCounterDownloadUD;        //User Define Counter get data memory
        //for download standard tag counter
        public List<string> kMachineCounterDownloadStd;            //machine.ini Keyname of standard counter 
        public List<string> tMachineCounterDownloadStd;          //the standard counter data accessno
        public List<int> nMachineCounterDownloadStd;        //Standard Counter get data memory
        //for command reset
        public List<string> kMachinCmdReset;
        public List<string> tMachineCmdReset;
        public List<string> txMachineCmdReset;

        public MachineInfo()
        {
            szSectionTitle = string.Empty;
            szMachineNo = string.Empty;
            szProjName = string.Empty;
            szProjIP = string.Empty;
            nMachineStatus = 0;
            tMachineNo = string.Empty;
            tMachineStatus = string.Empty;
            szMachineRemark = string.Empty;

            //event send counter data
            kMachineCounterSend = new List<string>();
            tMachineCounterSend = new List<string>();
            txMachineCounterSend = new List<string>();
            nMachineCounterSend = new List<string>();
            mMachineCounterSend = new List<int>();
            //for attr#
            kMachinAttrNo = new List<string>();
            tMachineAttrNo = new List<string>();
            txMachineAttrNo = new List<string>();
            szMachineAttrNo = new List<string>();
            
            //event download counter data
            kMachineCounterDownloadUD = new List<string>();
            tMachineCounterDownloadUD = new List<string>();
            nMachineCounterDownloadUD = new List<int>();
            txMachineCounterDownloadUD = new List<string>();
            //for download standard tag counter
            kMachineCounterDownloadStd = new List<string>();
            tMachineCounterDownloadStd = new List<string>();
            nMachineCounterDownloadStd = new List<int>();
            //for command reset
            kMachinCmdReset = new List<string>();
            tMachineCmdReset = new List<string>();
            txMachineCmdReset = new List<string>();
        }
    }
}
