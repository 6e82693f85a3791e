/*
 * Holds the service's settings and the machine layout read from the ini files. Most of the layout
 * state is static, so every CommonBase instance and every other class share one set of arrays and
 * lists. Each constructor call resets them to fresh empty collections and default file names.
 * InitList sorts the section names in szSectionList into project and machine lists.
 * InitMachineInfoList turns each section named in szDetectList into a MachineInfo built from keys
 * in the file named by szIniFileName. Both read lists that other code must fill first, and both
 * rebuild their outputs from scratch on each call.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace CaptionService
{
    public class CommonBase
    {
        //email
        public bool bEnableMail { get; set; }
        public bool bEnableLine { get; set; }
        public string szSmtp { get; set; }
        public string szMAilSubject { get; set; }
        public string szMailFrom { get; set; }
        public string szMailCc { get; set; }
        public string szMailTo { get; set; }
        public string szMailAccount { get; set; }
        public string szMailPwd { get; set; }
        public string szHostUri { get; set; }
        public bool bMailssl { get; set; }
        public string szLineAuthorizeCode { get; set; }
        public string szLineToken { get; set; }
        public int nMailPort { get; set; }
        //end email
        
        public string szClientUri { get; set; }
        public string szIpAddr { get; set; }
        public string szIniPath { get; set; }
        public string szPort { get; set; }
        public string szAcc { get; set; }
        public int nMode { get; set; }
        public int nTimerTick { get; set; }
        public int nTimerMonitor { get; set; }

        /// <summary>
        /// These are static, so the log file names and the record-logging switch are shared across
        /// the process; CaptionService.invokeSrv reads bRecLog on every call.
        /// </summary>
        public static string rptLog {get; set;}
        public static string xmlLog {get; set;}
        public static string xmlRec {get; set;}
        public static bool bRecLog {get; set;}

        /// <summary>
        /// The constructor sets these static ini file names, so creating any CommonBase restores
        /// the defaults even if other code changed them.
        /// </summary>
        public static string szIniFileName { get; set; }
        public static string szListFileName { get; set; }
        public static string szIniDetcName { get; set; }
        public string szSelectProj { get; set; }
        public string szProjName { get; set; }
        public string szProjIP { get; set; }

        public string szHostProdName { get; set; }
        public string szServiceProdName { get; set; }
        public string szAppID { get; set; }
        public string szAcct { get; set; }

        /// <summary>
        /// The constructor gives these static arrays fixed sizes from the Const maximums;
        /// ClearTmpConfig empties them in place without reallocating them.
        /// </summary>
        public static string[] szCounterTmp { get; set; }
        public static string[] szAttrNoTmp { get; set; }
        public static string[] szAttrNoText { get; set; }
        public static string[] szSendUDTmp { get; set; }
        public static string[] szSendUDText { get; set; }
        public static string[] szDownloadUDTmp { get; set; }
        public static string[] szDownloadUDText { get; set; }
        public static string[] szSendStandardTag { get; set; }
        public static string[] szDownloadStandardTag { get; set; }
        public static string[] szCommandReset { get; set; }
        public static string[] szCommandResetText { get; set; }

        //ini find section 
        public static List<string> szSectionList { get; set; }
        public static List<string> szSectionDectList { get; set; }
        public static List<string> szProjList { get; set; }
        public static List<string> szMachineList { get; set; }
        public static List<string> szDetectList { get; set; }
        public static List<string> szDetectProj { get; set; }
        /// <summary>
        /// InitMachineInfoList rebuilds this list with one entry per szDetectList section, in that
        /// list's order.
        /// </summary>
        public static List<MachineInfo> MachineInfoList { get; set; }

        public static List<string> sendStandardList { get; set; }
        public static List<string> downloadStandardList { get; set; }

        /// <summary>
        /// InitList fills these instance counters; after it runs they equal the counts of
        /// szProjList and szMachineList.
        /// </summary>
        public int nTotalProjectCount { get; set; }
        public int nTotalMachineCount { get; set; }
        public int nSelectProj { get; set; }
        public int nSelectMachine { get; set; }
        
        /// <summary>
        /// Because the static members are assigned here, a second construction discards the lists
        /// and arrays the first one filled, including MachineInfoList.
        /// </summary>
        public CommonBase()
        {
            //email
            bEnableMail = false;
            bEnableLine = false;
            szSmtp = string.Empty;
            szMAilSubject = string.Empty;
            szMailFrom = string.Empty;
            szMailCc = string.Empty;
            szMailTo = string.Empty;
            szMailAccount = string.Empty;
            szMailPwd = string.Empty;
            bMailssl = true;
            nMailPort = 0;
            szLineToken = string.Empty;
            //end email
            
            szIniFileName = "machine.ini";
            szIniDetcName = "detect.ini";
            szListFileName = "list.ini";

            // The record log name carries the month and day of construction, e.g. record_0315.log
            // on 15 March, and it changes only when a CommonBase is constructed again.
            rptLog = "record_" + DateTime.Now.ToString("MMdd") + ".log";
            xmlLog = "xmlSend.log";
            xmlRec = "xmlRec.log";
            bRecLog = true;

            // szIniPath defaults to the application base directory rather than the current working
            // directory.
            szIniPath = AppDomain.CurrentDomain.BaseDirectory;
            szHostUri = string.Empty;
            szClientUri = string.Empty;
            szAcc = "";
            szIpAddr = "127.0.0.1";
            szPort = "9991";
            nTimerTick = 1000;
            nTimerMonitor = 1000;
            szSelectProj = string.Empty;
            szProjName = "";
            szProjIP = "127.0.0.1";
            szHostProdName = "";
            szServiceProdName = "CROSS";
            szAppID = "";
            szAcct = "";
            nMode = 1;
            nTotalProjectCount = 0;
            nTotalMachineCount = 0;
            nSelectProj = 0;
            nSelectMachine = 0;

            // Each array gets its Const size, and its entries start null, the same state
            // ClearTmpConfig returns them to.
            szCounterTmp = new string[Const.MAX_COUNTER];
            szAttrNoTmp = new string[Const.MAX_ATTRNO];
            szAttrNoText = new string[Const.MAX_ATTRNO];
            szSendUDTmp = new string[Const.MAX_SEND_UD];
            szSendUDText = new string[Const.MAX_SEND_UD];
            szDownloadUDTmp = new string[Const.MAX_DOWNLOAD_UD];
            szDownloadUDText = new string[Const.MAX_DOWNLOAD_UD];
            szSendStandardTag = new string[Const.MAX_SEND_STANDARD_TAG];
            szDownloadStandardTag = new string[Const.MAX_DOWNLOAD_STANDARD_TAG];
            szCommandReset = new string[Const.MAX_COMMAND_RESET];
            szCommandResetText = new string[Const.MAX_COMMAND_RESET];

            szDetectProj = new List<string>();
            szSectionList = new List<string>();
            szSectionDectList = new List<string>();
            szProjList = new List<string>();
            szMachineList = new List<string>();
            szDetectList = new List<string>();
            sendStandardList = new List<string>();
            downloadStandardList = new List<string>();
            MachineInfoList = new List<MachineInfo>();
        }

        /// <summary>
        /// Clears every entry of each array. Cleared entries become null, not empty strings.
        /// </summary>
        public void ClearTmpConfig()
        {
            Array.Clear(szCounterTmp, 0, Const.MAX_COUNTER);
            Array.Clear(szAttrNoTmp, 0, Const.MAX_ATTRNO);
            Array.Clear(szAttrNoText, 0, Const.MAX_ATTRNO);
            Array.Clear(szSendUDTmp, 0, Const.MAX_SEND_UD);
            Array.Clear(szSendUDText, 0, Const.MAX_SEND_UD);
            Array.Clear(szDownloadUDTmp, 0, Const.MAX_DOWNLOAD_UD);
            Array.Clear(szDownloadUDText, 0, Const.MAX_DOWNLOAD_UD);
            Array.Clear(szCommandReset, 0, Const.MAX_COMMAND_RESET);
            Array.Clear(szCommandResetText, 0, Const.MAX_COMMAND_RESET);
            Array.Clear(szSendStandardTag, 0, Const.MAX_SEND_STANDARD_TAG);
            Array.Clear(szDownloadStandardTag, 0, Const.MAX_DOWNLOAD_STANDARD_TAG);
        }

        /// <summary>
        /// Returns the first IPv4 address that the DNS lookup of the local host name lists. IPv6
        /// addresses are skipped, and a host with no IPv4 address throws instead of returning an
        /// empty string. The result follows the resolver's address order, so on a host with several
        /// adapters it may not be the one you expect.
        /// </summary>
        public string GetLocalIPAddress()
        {
            foreach (var ip in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            throw new Exception("No network adapters with an IPv4 address in the system!");
        }

        /// <summary>
        /// For each section name in szDetectList, probes fixed key names in the szIniFileName file
        /// and keeps only keys whose value is non-empty. Missing indexes are allowed, and the kept
        /// entries are packed in index order. Each group fills parallel lists on the MachineInfo
        /// that share one index per entry, so code that adds or removes an entry must change every
        /// list of its group.
        /// </summary>
        public void InitMachineInfoList ()
        {
            // The list is cleared first, so repeated calls replace its contents instead of
            // appending to them.
            MachineInfoList.Clear();

            foreach (string card in szDetectList)
            {
                // Translate read card to Machine information
                string keyname, tag, text, no;
                MachineInfo machineInfo = new MachineInfo();
                machineInfo.szSectionTitle = card;
                machineInfo.szMachineNo = string.Empty;
                machineInfo.nMachineStatus = 0; //正常狀態
                //machine proj
                machineInfo.szProjName = SetupIniIP.IniReadValue(machineInfo.szSectionTitle, "proj", szIniFileName);
                //machine proj IP
                machineInfo.szProjIP = SetupIniIP.IniReadValue(machineInfo.szSectionTitle, "ip", szIniFileName);
                // A missing or empty ip key falls back to the loopback address.
                if(machineInfo.szProjIP == string.Empty || machineInfo.szProjIP == "")
                {
                    machineInfo.szProjIP = "127.0.0.1";
                }
                //machineNo Tag
                machineInfo.tMachineNo = SetupIniIP.IniReadValue(machineInfo.szSectionTitle, "machine_no", szIniFileName);
                //machine status Tag
                machineInfo.tMachineStatus = SetupIniIP.IniReadValue(machineInfo.szSectionTitle, "machine_status", szIniFileName);
                //machine remark Text
                machineInfo.szMachineRemark = SetupIniIP.IniReadValue(machineInfo.szSectionTitle, "machine_remark", szIniFileName);
                
                //counter index 0 ~ 99
                keyname = string.Empty;
                tag = string.Empty;
                text = string.Empty;
                // Numbered counters: indexes under 10 are zero-padded, so i = 7 reads
                // machine_counter_07 and i = 42 reads machine_counter_42. Each gets an empty text
                // and mode 0.
                for (int i = 0; i < 100; i++)
                {
                    if (i < 10)
                    { keyname = "machine_counter_0" + i.ToString(); }
                    else 
                    { keyname = "machine_counter_" + i.ToString(); }
                    
                    tag = SetupIniIP.IniReadValue(machineInfo.szSectionTitle, keyname, szIniFileName);
                    if (tag != string.Empty )
                    {
                        // The five send lists stay aligned: the tag, its key name, its text, an
                        // empty value slot and its mode share one index. Numbered counters come
                        // first, then user-defined tags, then standard tags.
                        machineInfo.tMachineCounterSend.Add(tag);
                        machineInfo.kMachineCounterSend.Add(keyname);
                        machineInfo.txMachineCounterSend.Add(text);
                        machineInfo.nMachineCounterSend.Add("");
                        machineInfo.mMachineCounterSend.Add(0); //default number/user define=1/standard=2
                    }
                }

                //user define tag
                keyname = string.Empty;
                tag = string.Empty;
                text = string.Empty;
                // User-defined counters read two keys per index, the tag key and a matching text
                // key, e.g. machine_counters_UD05 and machine_counters_UDT05. text first holds the
                // text key's name and is then overwritten with that key's value.
                for (int i = 0; i < 100; i++)
                {
                    if (i < 10)
                    { 
                        keyname = "machine_counters_UD0" + i.ToString();
                        text = "machine_counters_UDT0" + i.ToString();
                    }
                    else 
                    {
                        keyname = "machine_counters_UD" + i.ToString();
                        text = "machine_counters_UDT" + i.ToString();
                    }

                    tag = SetupIniIP.IniReadValue(machineInfo.szSectionTitle, keyname, szIniFileName);
                    text = SetupIniIP.IniReadValue(machineInfo.szSectionTitle, text, szIniFileName);
                    // Only the tag value decides whether an entry is kept; the text value is
                    // stored as read, whether or not it is empty.
                    if (tag != string.Empty)
                    {
                        machineInfo.tMachineCounterSend.Add(tag);                        
                        machineInfo.kMachineCounterSend.Add(keyname);
                        machineInfo.txMachineCounterSend.Add(text);
                        machineInfo.nMachineCounterSend.Add("");
                        machineInfo.mMachineCounterSend.Add(1);
                    }
                }

                //standard tag
                keyname = string.Empty;
                tag = string.Empty;
                text = string.Empty;
                // Standard tag keys are not zero-padded, so i = 7 reads machine_standards_7. text
                // was reset above and is not read in this loop, so these entries get an empty
                // text.
                for (int i = 0; i < 100; i++)
                {
                    keyname = "machine_standards_" + i.ToString();
                    
                    tag = SetupIniIP.IniReadValue(machineInfo.szSectionTitle, keyname, szIniFileName);
                    if (tag != string.Empty)
                    {
                        machineInfo.tMachineCounterSend.Add(tag);
                        machineInfo.kMachineCounterSend.Add(keyname);
                        machineInfo.txMachineCounterSend.Add(text);
                        machineInfo.nMachineCounterSend.Add("");
                        machineInfo.mMachineCounterSend.Add(2); 
                    }
                }
                //end counter

                //attrno count 0~99
                keyname = string.Empty;
                tag = string.Empty;
                text = string.Empty;
                no = string.Empty;
                // For attribute numbers, keyname holds the value key and tag holds the text key,
                // e.g. machine_attrno_03 and machine_attrno_T03. The value read into no decides
                // whether the entry is kept.
                for (int i = 0; i < 100; i++)
                {
                    if (i < 10)
                    {
                        keyname = "machine_attrno_0" + i.ToString();    //key
                        tag = "machine_attrno_T0" + i.ToString();        //tag
                    }
                    else
                    {
                        keyname = "machine_attrno_" + i.ToString();    //key
                        tag = "machine_attrno_T" + i.ToString();        //tag
                    }

                    no = SetupIniIP.IniReadValue(machineInfo.szSectionTitle, keyname, szIniFileName);
                    text = SetupIniIP.IniReadValue(machineInfo.szSectionTitle, tag, szIniFileName);
                    if (no != string.Empty)
                    {
                        machineInfo.tMachineAttrNo.Add(no);
                        machineInfo.kMachinAttrNo.Add(keyname);
                        machineInfo.txMachineAttrNo.Add(text);
                        // szMachineAttrNo starts with one empty slot per kept attribute, aligned
                        // with the other three attribute lists.
                        machineInfo.szMachineAttrNo.Add(string.Empty);
                    }
                }
                //end attrno

                //download user define counter index 0 ~ 99
                keyname = string.Empty;
                tag = string.Empty;
                text = string.Empty;
                // Download user-defined counters follow the same key and text pattern, with the
                // counterd prefix. Each kept entry starts with a stored number of 0.
                for (int i = 0; i < 100; i++)
                {
                    if (i < 10)
                    {
                        keyname = "machine_counterd_UD0" + i.ToString();
                        tag = "machine_counterd_UDT0" + i.ToString();
                    }
                    else 
                    {
                        keyname = "machine_counterd_UD" + i.ToString();
                        tag = "machine_counterd_UDT" + i.ToString();
                    }
                    
                    no = SetupIniIP.IniReadValue(machineInfo.szSectionTitle, keyname, szIniFileName);
                    text = SetupIniIP.IniReadValue(machineInfo.szSectionTitle, tag, szIniFileName);
                    if (no != string.Empty)
                    {
                        machineInfo.tMachineCounterDownloadUD.Add(no);
                        machineInfo.txMachineCounterDownloadUD.Add(text);
                        machineInfo.kMachineCounterDownloadUD.Add(keyname);
                        machineInfo.nMachineCounterDownloadUD.Add(0);
                    }
                }

                //download standard tag index 0 ~ 99
                keyname = string.Empty;
                tag = string.Empty;
                text = string.Empty;
                for (int i = 0; i < 100; i++)
                {
                    // Download standard tags are unpadded like the send standards, keep no text,
                    // and start with a stored number of 0.
                    keyname = "machine_standardd_" + i.ToString();
                    
                    text = SetupIniIP.IniReadValue(machineInfo.szSectionTitle, keyname, szIniFileName);
                    if (text != string.Empty)
                    {
                        machineInfo.tMachineCounterDownloadStd.Add(text);
                        machineInfo.kMachineCounterDownloadStd.Add(keyname);
                        machineInfo.nMachineCounterDownloadStd.Add(0);
                    }
                }
                
                //reset index 00 ~ 99
                keyname = string.Empty;
                tag = string.Empty;
                text = string.Empty;
                no = string.Empty;
                // For reset commands, the else-if branch covers every remaining index of this
                // loop, so each i from 0 to 99 gets a key name and a text name, e.g.
                // machine_cmdreset_00 and machine_cmdreset_T00.
                for (int i = 0; i < 100; i++)
                {
                    if (i < 10)
                    {
                        keyname = "machine_cmdreset_0" + i.ToString();
                        tag = "machine_cmdreset_T0" + i.ToString();
                    }
                    else if (i < 100)
                    {
                        keyname = "machine_cmdreset_" + i.ToString();
                        tag = "machine_cmdreset_T" + i.ToString();
                    }

                    no = SetupIniIP.IniReadValue(machineInfo.szSectionTitle, keyname, szIniFileName);
                    text = SetupIniIP.IniReadValue(machineInfo.szSectionTitle, tag, szIniFileName);
                    if (no != string.Empty)
                    {
                        machineInfo.tMachineCmdReset.Add(no);
                        machineInfo.txMachineCmdReset.Add(text);
                        machineInfo.kMachinCmdReset.Add(keyname);
                    }
                }   //end for
                // The MachineInfo is added even when none of its keys were found, so each
                // szDetectList section yields exactly one entry.
                MachineInfoList.Add(machineInfo);
            }  //end foreach
        }

        /// <summary>
        /// Recounts from zero and refills szProjList and szMachineList from szSectionList by the
        /// first four characters of each name. For example, proj10 counts as a project, machine3
        /// counts as a machine, and any other prefix is ignored. Every section name must have at
        /// least four characters, because Substring throws on shorter ones. Matching is
        /// case-sensitive, so Proj1 is not counted.
        /// </summary>
        public void InitList()
        {
            nTotalProjectCount = 0;
            nTotalMachineCount = 0;

            szProjList.Clear();
            szMachineList.Clear();

            foreach (string show in szSectionList)
            {
                if (show.Substring(0, 4) == "proj")
                {
                    nTotalProjectCount += 1;
                    szProjList.Add(show);
                }
                if (show.Substring(0, 4) == "mach")
                {
                    nTotalMachineCount += 1;
                    szMachineList.Add(show);
                }
            }   //end foreach
        }
    }
}
