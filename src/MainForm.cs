/*
 * Runs the main window of the service: at construction it loads settings from INI files into the
 * controls and into CommonBase's static lists, fills the machine, detect and project pickers, and
 * creates two WinForms timers. On Load it fetches the standard tag list over SOAP and probes the
 * client WSDL URL. When that URL answers 200, it calls StartWebService and may then start
 * detection on its own. StartDetect copies the edited settings into baseObj, saves them to the
 * INI, rebuilds the data stream and starts the monitor timer. StopDetect unlocks the controls
 * again, frees the stream and stops that timer.
 */
namespace CaptionService
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;

    using System.ServiceModel;
    using MetroFramework.Controls;
    using MetroFramework.Forms;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;
    using System.Threading;
    using Timer = System.Windows.Forms.Timer;

    public partial class MainForm : MetroForm
    {
        // Instance Objects
        private ServiceHost _serviceHost;
        /// <summary>
        /// Holds the working settings (ports, URIs, product names, mail, tokens, timer periods).
        /// Several methods below read the INI into it and write it back, so its fields are the
        /// in-memory copy of the INI's info, mail and line sections.
        /// </summary>
        private CommonBase baseObj = new CommonBase();
        private WaDataStream dataObj = new WaDataStream();
        private XmlConstructor xmlObj = new XmlConstructor();
        private SoapClient xmlSend = new SoapClient();
        /// <summary>
        /// Replaced by the result of GetSFTList in InitailizeStandardList; its msg text is split on
        /// semicolons to build the tag lists.
        /// </summary>
        private SoapClient.SFTresponse resp = new SoapClient.SFTresponse();
        private Utility util = new Utility();
        private DAO daoObj = new DAO();
        private string dateTmp = string.Empty;
        /// <summary>
        /// Created and started in the constructor and never stopped here, so its Tick handler runs
        /// for the whole life of the form, whether or not detection is on.
        /// </summary>
        private Timer timer_t;
        /// <summary>
        /// Created in the constructor but started only by StartDetect and stopped by StopDetect, so
        /// its Tick handler runs only while detection is active.
        /// </summary>
        private Timer timer_m;
        /// <summary>
        /// Must be true after CheckClientService returns for MainForm_Load to start detection
        /// automatically.
        /// </summary>
        private bool execService = false;

        // Controls
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private MetroTextBox metroTextBoxClientWSDL;
        private MetroLabel metroLabel1;
        private MetroButton metroButtonStop;
        private MetroButton metroButtonRestart;
        private MetroLabel metroLabelIP;
        private MetroTextBox metroTextBoxHostWSDL;
        private MetroLabel metroLabelSelectMachine;
        private GroupBox groupBox2;
        private ComboBox comboBoxMachine;
        private MetroButton metroButtonStopDect;
        private MetroButton metroButtonStartDect;
        private ListBox listBoxMachine;
        private MetroButton metroButtonClear;
        private MetroButton metroButtonAdd;
        private MetroLabel metroLabel2;
        private MetroButton metroButtonDelete;
        private MetroLabel metroLabelHostProd;
        private MetroTextBox metroTextBoxAcct;
        private MetroLabel metroLabelAcct;
        private MetroTextBox metroTextBoxAppID;
        private MetroLabel metroLabelAPPID;
        private MetroTextBox metroTextBoxHostProdName;
        private MetroTextBox metroTextServiceProdName;
        private MetroLabel metroLabel5;
        private MetroTabControl metroTabControlMain;
        private MetroTabPage metroTabPage1;
        private MetroTabPage metroTabPage2;
        private MetroTabPage metroTabPageAlarm;
        private GroupBox groupBox3;
        private MetroLabel metroLabelProjName;
        private MetroButton metroButtonCommitIni;
        private ListBox listBoxTagList;
        private MetroLabel metroLabelTagList;
        private MetroLabel metroLabelMachineName;
        private MetroTextBox metroTextBoxMachineStatus;
        private MetroLabel metroLabelMachineNo;
        private MetroTextBox metroTextBoxMachineNo;
        private MetroLabel metroLabelIPTitle;
        private MetroLabel metroLabelProjIP;
        private MetroLabel metroLabelDetectIP;
        private MetroButton metroButtonRefreshList;
        private ComboBox comboBoxMachineName;
        private MetroButton metroButtonDeleteIni;
        private MetroLabel metroLabelLight;
        private MetroTabPage metroTabPage3;
        private ListBox listBoxLogger;
        private MetroButton metroButtonClearLogger;
        private MetroCheckBox metroCheckBoxEnableLogger;
        private MetroCheckBox metroCheckBoxRecordLogger;
        private PictureBox pictureBox1;
        private Button button1;
        private MetroLabel metroLabelInfo;
        private NumericUpDown numericUpDown2;
        private MetroLabel metroLabelMachineCounterDot;
        private NumericUpDown numericUpDown1;
        private MetroTextBox metroTextBoxMachineCounter;
        private MetroButton metroButtonAddCounter;
        private MetroTextBox metroTextBoxMachineAttrNo;
        private MetroButton metroButtonAddAttrNo;
        private MetroCheckBox metroCheckBoxRecordDetail;
        private MetroCheckBox metroCheckBoxLogXml;
        private MetroLabel metroLabelVersion;
        private MetroLabel metroLabelRetry;
        private NumericUpDown numericUpDownRetry;
        private MetroCheckBox metroCheckBoxDebug;
        private MetroLabel metroLabelFreq;
        private NumericUpDown numericUpDownFreq;
        private MetroLabel metroLabelUnit;
        private GroupBox groupBox5;
        private MetroCheckBox metroCheckBoxReceiveXml;
        private GroupBox groupBoxLog1;
        private MetroCheckBox metroCheckBoxShow;
        private MetroCheckBox metroCheckBoxXmlRecord;
        private MetroTabControl metroTabControlSub;
        private MetroTabPage metroTabPage4;
        private MetroTabPage metroTabPage5;
        private MetroButton metroButtonAddSendUD;
        private NumericUpDown numericUpDown3;
        private MetroLabel metroLabelSendUD;
        private MetroTextBox metroTextBoxSendUD;
        private GroupBox groupBox4;
        private MetroButton metroButtonAddSendStandardTag;
        private MetroTextBox metroTextBoxSendStandardTag;
        private ComboBox comboBoxSendStandardTag;
        private MetroButton metroButtonAddDownloadStandardTag;
        private MetroTextBox metroTextBoxDownloadStandardTag;
        private ComboBox comboBoxDownloadStandardTag;
        private MetroTextBox metroTextBoxDownloadUD;
        private MetroButton metroButtonAddDownloadUD;
        private MetroLabel metroLabelDownloadUD;
        private NumericUpDown numericUpDown4;
        private MetroButton metroButtonAddCommandReset;
        private NumericUpDown numericUpDown5;
        private MetroTextBox metroTextBoxCommandReset;
        private GroupBox groupBox8;
        private GroupBox groupBox7;
        private MetroLabel metroLabelMES;
        private GroupBox groupBox6;
        private GroupBox groupBox9;
        private GroupBox groupBox10;
        private MetroButton metroButtonRefleshList;
        private MetroButton metroButtonRefleshList2;
        private GroupBox groupBox11;
        private MetroTextBox metroTextBoxMailToAddress;
        private MetroLabel metroLabelMailToAddress;
        private MetroTextBox metroTextBoxMailFromAddress;
        private MetroTextBox metroTextBoxSMTP;
        private MetroLabel metroLabelSMTP;
        private MetroLabel metroLabelMailFromAddress;
        private MetroComboBox comboBoxWaProj;
        private MetroTextBox metroTextBoxMailPwd;
        private MetroLabel metroLabel3;
        private MetroTextBox metroTextBoxMailAccount;
        private MetroLabel metroLabelMailAccount;
        private MetroTextBox metroTextBoxPort;
        private MetroLabel metroLabelPort;
        private MetroCheckBox metroCheckBoxShowPwd;
        private MetroTextBox metroTextBoxMailCCAddress;
        private MetroLabel metroLabelMailCCAddress;
        private MetroTextBox metroTextBoxMailSubject;
        private MetroLabel metroLabelMailSubject;
        private MetroButton metroButtonTestMail;
        private MetroCheckBox metroCheckBoxSsl;
        private GroupBox groupBox12;
        private MetroTextBox metroTextBoxToken;
        private MetroLabel metroLabelToken;
        private MetroLink metroLinkGetToken;
        private MetroButton metroButtonTestLine;
        private MetroCheckBox metroCheckBoxEnableLine;
        private MetroCheckBox metroCheckBoxEnableMail;
        private MetroTextBox metroTextBoxSendUDText;
        private MetroTextBox metroTextBoxDownloadUDText;
        private MetroTextBox metroTextBoxMachineAttrNoText;
        private MetroTextBox metroTextBoxPlotNo;
        private MetroLabel metroLabelPlotNo;
        private MetroTextBox metroTextBoxCarrierNo;
        private MetroLabel metroLabelCarrierNo;
        private MetroTextBox metroTextBoxCommandResetText;
        private MetroTextBox metroTextBoxRemark;
        private MetroLabel metroLabel4;

        /// <summary>
        /// The order matters: the controls must exist before InitializeConfiguration writes to
        /// them, and timer_m must exist before any StartDetect call uses it. Load runs after this
        /// constructor, so both timers exist by then.
        /// </summary>
        public MainForm()
        {
            this.InitializeComponent();
            this.InitializeConfiguration();
            this.InitializeTimerTick();
            this.InitializeTimerMonitor();
        }
        private void InitailizeStandardList()
        {
            // Reads fresh INI values rather than the text boxes. Only when host_prod or appid is
            // empty in the INI does it fall back to what the matching text box holds at Load time.
            this.baseObj.szHostProdName = SetupIniIP.IniReadValue("info", "host_prod", CommonBase.szIniFileName);
            this.baseObj.szIpAddr = SetupIniIP.IniReadValue("info", "ip", CommonBase.szIniFileName);
            this.baseObj.szAppID = SetupIniIP.IniReadValue("info", "appid", CommonBase.szIniFileName);
            if (this.baseObj.szHostProdName == "")
            {
                this.baseObj.szHostProdName = this.metroTextBoxHostProdName.Text;
            }

            if (this.baseObj.szAppID == "")
            {
                this.baseObj.szAppID = this.metroTextBoxAppID.Text;
            }

            // 程式啟動時, 就去抓 SFT Standard Tag 的 List
            this.xmlObj.ConstructGetListXml("production.edc.process");
            // Builds the request with the fixed service name "CROSS" and an empty account, not the
            // service product name and account used later by StartDetect.
            this.xmlObj.ConstructHost(this.baseObj.szHostProdName, "CROSS", this.baseObj.szIpAddr, this.baseObj.szAppID, "");
            this.xmlObj.SetRequestKey("api.tags.get", this.baseObj.szHostProdName, "CROSS", this.baseObj.szIpAddr, this.baseObj.szAppID, "");
            string result = this.xmlObj.GetListMsg();
            // Sends the request and blocks the UI thread until the reply arrives, since this runs
            // from MainForm_Load.
            this.resp = this.xmlSend.GetSFTList(result, 5);

            // Empty pieces are dropped, so "a;b;;c;" yields three tags: a, b and c.
            var TagArr = this.resp.msg.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            this.comboBoxSendStandardTag.Items.Clear();
            this.comboBoxDownloadStandardTag.Items.Clear();
            // Both static lists and both combo boxes are cleared first, so a second call replaces
            // the tags instead of appending to them.
            CommonBase.sendStandardList.Clear();
            CommonBase.downloadStandardList.Clear();

            // Each tag goes into the send and download lists and both combo boxes, in the same
            // order, and is saved under keys list_0, list_1 and so on. For three tags this writes
            // list_0 to list_2. Nothing here deletes higher-numbered keys left by an earlier,
            // longer list.
            for (int i = 0; i < TagArr.Length; i++)
            {
                CommonBase.sendStandardList.Add(TagArr[i]);
                CommonBase.downloadStandardList.Add(TagArr[i]);

                this.comboBoxSendStandardTag.Items.Add(TagArr[i]);
                this.comboBoxDownloadStandardTag.Items.Add(TagArr[i]);
                
                // Write to list.ini
                SetupIniIP.IniWriteValue("list", "list_" + i, TagArr[i], CommonBase.szListFileName);
            }
        }
        /// <summary>
        /// Reads the info, mail and line sections of the INI into baseObj and the controls, then
        /// builds the machine, project and detect lists. It does no network checks; those happen in
        /// MainForm_Load.
        /// </summary>
        private void InitializeConfiguration()
        {
            //取得Wat清單
            this.daoObj.GetProjectList();

            // General.
            this.baseObj.szPort = SetupIniIP.IniReadValue("info", "port", CommonBase.szIniFileName);
            // An empty or missing port becomes 9990. The default is kept only in baseObj here and
            // is not written back to the INI.
            if (string.IsNullOrEmpty(this.baseObj.szPort))
            {
                this.baseObj.szPort = "9990";
            }

            this.baseObj.szIpAddr = SetupIniIP.IniReadValue("info", "ip", CommonBase.szIniFileName);
            if (string.IsNullOrEmpty(baseObj.szIpAddr))
            {
                // With no saved ip, the local address from GetLocalIPAddress is used, both here
                // and in the default host URI below.
                this.baseObj.szIpAddr = this.baseObj.GetLocalIPAddress();
            }

            // The client URI has no default. If it is empty, MainForm_Load skips the service check
            // and only enables the restart button.
            this.baseObj.szClientUri = SetupIniIP.IniReadValue("info", "wsdl_client", CommonBase.szIniFileName);

            this.baseObj.szHostUri = SetupIniIP.IniReadValue("info", "wsdl_host", CommonBase.szIniFileName);
            if (string.IsNullOrEmpty(this.baseObj.szHostUri))
            {
                this.baseObj.szHostUri = "http://" + this.baseObj.szIpAddr + ":" + this.baseObj.szPort + "?wsdl"; // MainService.wsdl
            }

            // Masks the password box. The text it holds is the decoded password, as read from the
            // INI below.
            this.metroTextBoxMailPwd.UseSystemPasswordChar = true;

            this.metroTabControlSub.SelectedTab = this.metroTabPage4;

            this.metroTextBoxHostWSDL.Text = this.baseObj.szHostUri;
            this.metroTextBoxClientWSDL.Text = this.baseObj.szClientUri;

            // The on-screen log starts enabled and the detail and XML logging options start off.
            // None of these are read from the INI.
            this.metroCheckBoxEnableLogger.Checked = true;
            this.metroCheckBoxRecordDetail.Checked = false;
            this.metroCheckBoxLogXml.Checked = false;

            this.metroTextBoxAppID.Text = SetupIniIP.IniReadValue("info", "appid", CommonBase.szIniFileName);
            this.metroTextBoxAcct.Text = SetupIniIP.IniReadValue("info", "acct", CommonBase.szIniFileName);
            this.metroTextBoxHostProdName.Text = SetupIniIP.IniReadValue("info", "host_prod", CommonBase.szIniFileName);
            this.metroTextServiceProdName.Text = SetupIniIP.IniReadValue("info", "service_prod", CommonBase.szIniFileName);

            this.metroTextBoxPort.Text = SetupIniIP.IniReadValue("mail", "port", CommonBase.szIniFileName);
            this.metroTextBoxSMTP.Text = SetupIniIP.IniReadValue("mail", "smtp", CommonBase.szIniFileName);
            this.metroTextBoxMailFromAddress.Text = SetupIniIP.IniReadValue("mail", "from", CommonBase.szIniFileName);
            this.metroTextBoxMailToAddress.Text = SetupIniIP.IniReadValue("mail", "to", CommonBase.szIniFileName);
            this.metroTextBoxMailCCAddress.Text = SetupIniIP.IniReadValue("mail", "cc", CommonBase.szIniFileName);
            this.metroTextBoxMailAccount.Text = SetupIniIP.IniReadValue("mail", "account", CommonBase.szIniFileName);
            this.metroTextBoxMailSubject.Text = SetupIniIP.IniReadValue("mail", "subject", CommonBase.szIniFileName);

            this.metroTextBoxToken.Text = SetupIniIP.IniReadValue("line", "token", CommonBase.szIniFileName);

            // Only the exact lowercase string "true" enables SSL; "True", "1" or an empty value
            // leave it off. StartDetect writes back exactly "true" or "false".
            if (SetupIniIP.IniReadValue("mail", "ssl", CommonBase.szIniFileName) == "true")
            {
                this.metroCheckBoxSsl.Checked = true;
            }
            else
            {
                this.metroCheckBoxSsl.Checked = false;
            }

            // The INI stores the mail password Base64 encoded from UTF-8, matching StartDetect. An
            // empty value decodes to an empty password, but a value that is not valid Base64
            // throws FormatException, which nothing here catches, so the constructor fails.
            this.metroTextBoxMailPwd.Text = Encoding.UTF8.GetString(Convert.FromBase64String(SetupIniIP.IniReadValue("mail", "pwd", CommonBase.szIniFileName)));

            // Read all machine Sections and established machine objects
            CommonBase.szSectionList = SetupIniIP.GetAllSections(this.baseObj.szIniPath + CommonBase.szIniFileName);
            // Section names are read from two files: the main INI and the detect INI. The detect
            // list feeds listBoxMachine below.
            CommonBase.szSectionDectList = SetupIniIP.GetAllSections(this.baseObj.szIniPath + CommonBase.szIniDetcName);

            // Initial meter information list (singleton)
            this.baseObj.InitList();

            // The count written here is whatever InitList computed, so it must run after InitList.
            SetupIniIP.IniWriteValue("info", "total_machine_count", this.baseObj.nTotalMachineCount.ToString(), CommonBase.szIniFileName);

            foreach (var machine in CommonBase.szMachineList)
            {
                this.comboBoxMachine.Items.Add(machine);
                // The second combo box shows each name without its first eight characters, so a
                // ten-character name shows only its last two. A name shorter than eight characters
                // makes Remove throw ArgumentOutOfRangeException.
                this.comboBoxMachineName.Items.Add(machine.Remove(0, 8));
            }

            //在有取到 Wat清單 的MES Name 時，放到清單中
            foreach (var project in DAO.objProjectList.Projects)
            {               
                // DAO.objProjectList was filled by GetProjectList at the top of this method, so
                // the combo box holds every project name found then.
                this.comboBoxWaProj.Items.Add(project.ProjName); 
            }

            foreach (var machine in CommonBase.szSectionDectList)
            {
                // CommonBase.szDetectList is appended to, not cleared, so the detect list is built
                // only this once at construction.
                this.listBoxMachine.Items.Add(machine);
                CommonBase.szDetectList.Add(machine);
            }

            // Hides the title-bar buttons, so the window cannot be closed or minimised from its
            // caption.
            base.ControlBox = false;
        }
        /// <summary>
        /// Rebuilds the machine list from the main INI and refreshes comboBoxMachine only.
        /// comboBoxMachineName and the detect list keep their old entries.
        /// </summary>
        private void UpdateInfo()
        {
            // Read all machine Sections and established machine objects
            CommonBase.szSectionList = SetupIniIP.GetAllSections(this.baseObj.szIniPath + CommonBase.szIniFileName);
            this.baseObj.InitList();

            this.comboBoxMachine.Items.Clear();

            foreach (var machine in CommonBase.szMachineList)
            {
                this.comboBoxMachine.Items.Add(machine);
            }

            SetupIniIP.IniWriteValue("info", "total_machine_count", this.baseObj.nTotalMachineCount.ToString(), CommonBase.szIniFileName);
        }
        /// <summary>
        /// Shows the logger string in the list box when the logger checkbox is enabled, and writes
        /// it to the log file when the record checkbox is checked. Either, both or neither can
        /// happen.
        /// </summary>
        private void UpdateLog(int status, string logger, string msg)
        {
            if (this.metroCheckBoxEnableLogger.Checked)
            {
                // Caps the on-screen log at MAX_LOG_NUMBER entries by clearing it completely, not
                // by trimming the oldest ones.
                if (this.listBoxLogger.Items.Count >= Const.MAX_LOG_NUMBER)
                {
                    this.listBoxLogger.Items.Clear();
                }

                // The string is added as given; callers must add any timestamp themselves.
                this.listBoxLogger.Items.Add(logger);
            }

            if (this.metroCheckBoxRecordLogger.Checked)
            {
                this.util.writeLog(logger);
            }
        }

        /// <summary>
        /// Probes the client WSDL URL with a GET that must answer within 3 seconds. Only on HTTP
        /// 200 does it save that URL to the INI and call StartWebService.
        /// </summary>
        private void CheckClientService()
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(this.metroTextBoxClientWSDL.Text); // SoapClient.wsdl
                request.Timeout = 3000; // 設定逾時的毫秒數值為 3 秒
                // HttpWebRequest throws WebException on a timeout, a refused connection or an HTTP
                // error status. All of these land in the catch block, which logs the message and
                // shows it in metroLabelInfo.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                // Clears any earlier error text as soon as a response arrives.
                this.metroLabelInfo.Text = string.Empty;

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    this.listBoxLogger.Items.Add(DateTime.Now.ToString() + " " + string.Format("{0} Available", this.metroTextBoxClientWSDL.Text));
                    this.util.writeLog(DateTime.Now.ToString() + " " + string.Format("{0} Available", this.metroTextBoxClientWSDL.Text));

                    SetupIniIP.IniWriteValue("info", "wsdl_client", this.metroTextBoxClientWSDL.Text, CommonBase.szIniFileName);
                    response.Close();
                    this.StartWebService();
                }
                else
                {
                    // Reached for a non-error status other than 200, such as 204. The URL is then
                    // neither saved nor started.
                    this.listBoxLogger.Items.Add(DateTime.Now.ToString() + " " + string.Format("{0} Returned, but with status: {1}", this.metroTextBoxClientWSDL.Text, response.StatusDescription));
                    this.util.writeLog(DateTime.Now.ToString() + " " + string.Format("{0} Returned, but with status: {1}", this.metroTextBoxClientWSDL.Text, response.StatusDescription));
                }

                if (response != null)
                {
                    response.Close();
                }
            }
            catch (Exception ex)
            {
                // Failures are written to the list box and the log file directly, ignoring both
                // logger checkboxes that UpdateLog checks.
                this.listBoxLogger.Items.Add(DateTime.Now.ToString() + " " + string.Format("{0} unavailable: {1}", this.metroTextBoxClientWSDL.Text, ex.Message));
                this.util.writeLog(DateTime.Now.ToString() + " " + string.Format("{0} unavailable: {1}", this.metroTextBoxClientWSDL.Text, ex.Message));

                this.metroLabelInfo.Text = ex.Message;
            }
        }
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The tag list is fetched before the service check, so a slow SOAP reply delays the
            // rest of Load.
            this.InitailizeStandardList();

            if (!string.IsNullOrEmpty(this.metroTextBoxHostWSDL.Text) && !string.IsNullOrEmpty(this.metroTextBoxClientWSDL.Text))
            {
                this.CheckClientService();

                // Auto start needs three things: at least one detect machine, execService set, and
                // info/auto equal to the exact string "true".
                if (this.listBoxMachine.Items.Count > 0 && this.execService && string.Equals(SetupIniIP.IniReadValue("info", "auto", CommonBase.szIniFileName), "true"))
                {
                    // Pauses the UI thread for 2 seconds before starting detection.
                    Thread.Sleep(2000);
                    this.StartDetect();
                }
            }
            else
            {
                // With either WSDL box empty, nothing is started. Only restart stays usable and
                // both detect buttons are hidden.
                this.metroButtonStop.Enabled = false;
                this.metroButtonRestart.Enabled = true;
                this.metroButtonStopDect.Visible = false;
                this.metroButtonStartDect.Visible = false;
            }
        }
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs only after the form has closed; it is the only place here that shuts the
            // service down.
            this.CloseWebService();
        }

        #region Detect Action
        /// <summary>
        /// Locks the settings controls so they cannot change while detection runs. It then saves
        /// the edited settings, resets the data stream and starts timer_m at the chosen frequency.
        /// StopDetect reverses the control locks.
        /// </summary>
        public void StartDetect()
        {
            // Env settings.
            this.metroButtonDelete.Enabled = false;
            this.metroButtonAdd.Enabled = false;
            this.metroButtonClear.Enabled = false;
            this.comboBoxMachine.Enabled = false;
            this.listBoxMachine.Enabled = false;
            this.metroTextBoxHostProdName.Enabled = false;
            this.metroTextServiceProdName.Enabled = false;
            this.metroTextBoxAppID.Enabled = false;
            this.metroTextBoxAcct.Enabled = false;
            this.numericUpDownRetry.Enabled = false;
            this.numericUpDownFreq.Enabled = false;
            this.metroButtonStartDect.Enabled = false;
            this.metroButtonStopDect.Enabled = true;

            // Mail and Line settings if enable.
            this.baseObj.bEnableMail = this.metroCheckBoxEnableMail.Checked;
            this.baseObj.bEnableLine = this.metroCheckBoxEnableLine.Checked;
            this.baseObj.szAppID = this.metroTextBoxAppID.Text;
            this.baseObj.szAcct = this.metroTextBoxAcct.Text;
            this.baseObj.szHostProdName = this.metroTextBoxHostProdName.Text;
            this.baseObj.szServiceProdName = this.metroTextServiceProdName.Text;
            // The project IP is read from the label, not from a text box, and StopDetect later
            // passes it to Free.
            this.baseObj.szProjIP = this.metroLabelDetectIP.Text;

            // Mail settings are copied only when mail is enabled, both the SMTP and To fields are
            // filled and the port is a number. Otherwise baseObj keeps its earlier values, and the
            // INI keeps its own.
            int mailPort = 0;
            bool takeMail = this.metroCheckBoxEnableMail.Checked && this.metroTextBoxSMTP.Text != "" && this.metroTextBoxMailToAddress.Text != "" && int.TryParse(this.metroTextBoxPort.Text, out mailPort);
            if (takeMail)
            {
                this.baseObj.nMailPort = mailPort;
                this.baseObj.szSmtp = this.metroTextBoxSMTP.Text;
                this.baseObj.szMailFrom = this.metroTextBoxMailFromAddress.Text;
                this.baseObj.szMailTo = this.metroTextBoxMailToAddress.Text;
                this.baseObj.szMailCc = this.metroTextBoxMailCCAddress.Text;
                this.baseObj.szMailAccount = this.metroTextBoxMailAccount.Text;
                this.baseObj.szMAilSubject = this.metroTextBoxMailSubject.Text;
                this.baseObj.bMailssl = this.metroCheckBoxSsl.Checked;

                // Only the Base64 form is kept in baseObj and written to the INI.
                this.baseObj.szMailPwd = Convert.ToBase64String(Encoding.UTF8.GetBytes(this.metroTextBoxMailPwd.Text));
            }

            // The token is replaced and saved only when LINE is enabled and the token box is not
            // empty.
            if (this.metroCheckBoxEnableLine.Checked && this.metroTextBoxToken.Text != "")
            {
                this.baseObj.szLineToken = this.metroTextBoxToken.Text;
                SetupIniIP.IniWriteValue("line", "token", this.baseObj.szLineToken, CommonBase.szIniFileName);
            }

            // Write the general settings and the LINE code into ini
            SetupIniIP.IniWriteValue("info", "appid", this.baseObj.szAppID, CommonBase.szIniFileName);
            SetupIniIP.IniWriteValue("info", "acct", this.baseObj.szAcct, CommonBase.szIniFileName);
            SetupIniIP.IniWriteValue("info", "host_prod", this.baseObj.szHostProdName, CommonBase.szIniFileName);
            SetupIniIP.IniWriteValue("info", "service_prod", this.baseObj.szServiceProdName, CommonBase.szIniFileName);

            // Writes whatever szLineAuthorizeCode holds, even when the line option is off.
            SetupIniIP.IniWriteValue("line", "code", this.baseObj.szLineAuthorizeCode, CommonBase.szIniFileName);

            // Update the mail configurations. The mail section is written only here, with the
            // values just copied, so a start with mail disabled keeps the saved settings.
            if (takeMail)
            {
                SetupIniIP.IniWriteValue("mail", "port", this.baseObj.nMailPort.ToString(), CommonBase.szIniFileName);
                SetupIniIP.IniWriteValue("mail", "smtp", this.baseObj.szSmtp, CommonBase.szIniFileName);
                SetupIniIP.IniWriteValue("mail", "from", this.baseObj.szMailFrom, CommonBase.szIniFileName);
                SetupIniIP.IniWriteValue("mail", "to", this.baseObj.szMailTo, CommonBase.szIniFileName);
                SetupIniIP.IniWriteValue("mail", "cc", this.baseObj.szMailCc, CommonBase.szIniFileName);
                SetupIniIP.IniWriteValue("mail", "account", this.baseObj.szMailAccount, CommonBase.szIniFileName);
                SetupIniIP.IniWriteValue("mail", "pwd", this.baseObj.szMailPwd, CommonBase.szIniFileName);
                SetupIniIP.IniWriteValue("mail", "subject", this.baseObj.szMAilSubject, CommonBase.szIniFileName);

                // Written as the literal "true" or "false" so that InitializeConfiguration's exact
                // comparison reads it back correctly.
                if (this.baseObj.bMailssl)
                {
                    SetupIniIP.IniWriteValue("mail", "ssl", "true", CommonBase.szIniFileName);
                }
                else
                {
                    SetupIniIP.IniWriteValue("mail", "ssl", "false", CommonBase.szIniFileName);
                }

                // SMTP is set up with the plain password from the text box, not with the Base64
                // value saved to the INI.
                SendMail.InitSmtpConfig(this.baseObj.szSmtp, this.baseObj.szMailFrom, this.baseObj.szMailTo, this.baseObj.szMailCc, this.baseObj.szMailAccount, this.metroTextBoxMailPwd.Text, this.baseObj.nMailPort, this.baseObj.szMAilSubject, this.baseObj.bMailssl);
            }

            // Update info of each machine
            this.baseObj.InitMachineInfoList();

            // Update the Host and Service Gateway path
            this.xmlObj.ConstructHost(this.baseObj.szHostProdName, this.baseObj.szServiceProdName, this.baseObj.szIpAddr, this.baseObj.szAppID, this.baseObj.szAcct);

            // Debug forces mode 0. Unticking debug before a later start does not restore the
            // earlier mode, because nothing here sets nMode again.
            if (this.metroCheckBoxDebug.Checked)
            {
                this.baseObj.nMode = 0;
            }

            // Initialize the DataStream objects
            this.dataObj.Free("", this.baseObj.nMode);
            this.dataObj.Initialize("", this.baseObj.szAcc, this.baseObj.nMode, this.baseObj.bEnableMail, this.baseObj.bEnableLine, this.baseObj.szLineToken);

            // Timer intervals are in milliseconds, so a value of 1000 means one scan per second.
            // The cast drops any fraction, and WinForms rejects an interval of zero or less with
            // ArgumentOutOfRangeException.
            this.baseObj.nTimerMonitor = (int)this.numericUpDownFreq.Value;
            this.timer_m.Interval = this.baseObj.nTimerMonitor;
            this.timer_m.Start();
        }

        /// <summary>
        /// Unlocks exactly the controls StartDetect locked and swaps the two detect buttons back.
        /// The settings written to the INI during StartDetect stay saved.
        /// </summary>
        public void StopDetect()
        {
            // Env settings.
            this.metroButtonDelete.Enabled = true;
            this.metroButtonAdd.Enabled = true;
            this.metroButtonClear.Enabled = true;
            this.comboBoxMachine.Enabled = true;
            this.listBoxMachine.Enabled = true;
            this.metroTextBoxHostProdName.Enabled = true;
            this.metroTextServiceProdName.Enabled = true;
            this.metroTextBoxAppID.Enabled = true;
            this.metroTextBoxAcct.Enabled = true;
            this.numericUpDownRetry.Enabled = true;
            this.numericUpDownFreq.Enabled = true;
            this.metroButtonStartDect.Enabled = true;
            this.metroButtonStopDect.Enabled = false;

            // The stream is freed before timer_m stops, so a Tick that is already queued may still
            // run once after Free.
            this.dataObj.Free(this.baseObj.szProjIP, this.baseObj.nMode);
            this.timer_m.Stop();
        }
        #endregion Detect Action

        #region Timer Setting
        private void InitializeTimerTick()
        {
            this.timer_t = new Timer();
            // The interval comes from baseObj.nTimerTick as it is at construction; later changes
            // to that field do not reach this running timer.
            this.timer_t.Interval = this.baseObj.nTimerTick;
            this.timer_t.Tick += new EventHandler(this.timer_TickTock);
            this.timer_t.Start();
        }
        private void InitializeTimerMonitor()
        {
            this.timer_m = new Timer();
            // This interval is only a starting value. StartDetect replaces it with the frequency
            // box value before each start.
            this.timer_m.Interval = this.baseObj.nTimerMonitor;
            this.timer_m.Tick += new EventHandler(this.timer_TickScan);
        }
        #endregion Timer Setting
    }
}
