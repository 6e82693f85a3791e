namespace CaptionService
{
    public partial class MainForm : MetroFramework.Forms.MetroForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.metroLabelInfo = new MetroFramework.Controls.MetroLabel();
            this.metroLabelIP = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxHostWSDL = new MetroFramework.Controls.MetroTextBox();
            this.metroButtonStop = new MetroFramework.Controls.MetroButton();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxClientWSDL = new MetroFramework.Controls.MetroTextBox();
            this.metroButtonRestart = new MetroFramework.Controls.MetroButton();
            this.metroLabelSelectMachine = new MetroFramework.Controls.MetroLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.metroLabelUnit = new MetroFramework.Controls.MetroLabel();
            this.numericUpDownFreq = new System.Windows.Forms.NumericUpDown();
            this.metroLabelFreq = new MetroFramework.Controls.MetroLabel();
            this.numericUpDownRetry = new System.Windows.Forms.NumericUpDown();
            this.metroLabelRetry = new MetroFramework.Controls.MetroLabel();
            this.metroLabelLight = new MetroFramework.Controls.MetroLabel();
            this.metroLabelDetectIP = new MetroFramework.Controls.MetroLabel();
            this.metroTextServiceProdName = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxAcct = new MetroFramework.Controls.MetroTextBox();
            this.metroLabelAcct = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxAppID = new MetroFramework.Controls.MetroTextBox();
            this.metroLabelAPPID = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxHostProdName = new MetroFramework.Controls.MetroTextBox();
            this.metroLabelHostProd = new MetroFramework.Controls.MetroLabel();
            this.metroButtonClear = new MetroFramework.Controls.MetroButton();
            this.metroButtonDelete = new MetroFramework.Controls.MetroButton();
            this.metroButtonAdd = new MetroFramework.Controls.MetroButton();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.listBoxMachine = new System.Windows.Forms.ListBox();
            this.comboBoxMachine = new System.Windows.Forms.ComboBox();
            this.metroButtonStartDect = new MetroFramework.Controls.MetroButton();
            this.metroButtonStopDect = new MetroFramework.Controls.MetroButton();
            this.metroTabControlMain = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage1 = new MetroFramework.Controls.MetroTabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.metroTabControlSub = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage4 = new MetroFramework.Controls.MetroTabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.metroTextBoxMachineAttrNoText = new MetroFramework.Controls.MetroTextBox();
            this.metroTextBoxMachineAttrNo = new MetroFramework.Controls.MetroTextBox();
            this.metroButtonAddAttrNo = new MetroFramework.Controls.MetroButton();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.metroTextBoxSendUDText = new MetroFramework.Controls.MetroTextBox();
            this.metroButtonRefleshList = new MetroFramework.Controls.MetroButton();
            this.metroLabelMES = new MetroFramework.Controls.MetroLabel();
            this.metroButtonAddSendStandardTag = new MetroFramework.Controls.MetroButton();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.metroLabelSendUD = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxSendStandardTag = new MetroFramework.Controls.MetroTextBox();
            this.metroTextBoxMachineCounter = new MetroFramework.Controls.MetroTextBox();
            this.metroTextBoxSendUD = new MetroFramework.Controls.MetroTextBox();
            this.comboBoxSendStandardTag = new System.Windows.Forms.ComboBox();
            this.metroButtonAddCounter = new MetroFramework.Controls.MetroButton();
            this.metroButtonAddSendUD = new MetroFramework.Controls.MetroButton();
            this.metroLabelMachineCounterDot = new MetroFramework.Controls.MetroLabel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxRemark = new MetroFramework.Controls.MetroTextBox();
            this.metroTextBoxMachineStatus = new MetroFramework.Controls.MetroTextBox();
            this.metroTabPage5 = new MetroFramework.Controls.MetroTabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.metroTextBoxCommandResetText = new MetroFramework.Controls.MetroTextBox();
            this.metroTextBoxCommandReset = new MetroFramework.Controls.MetroTextBox();
            this.metroButtonAddCommandReset = new MetroFramework.Controls.MetroButton();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.metroTextBoxDownloadUDText = new MetroFramework.Controls.MetroTextBox();
            this.metroButtonRefleshList2 = new MetroFramework.Controls.MetroButton();
            this.comboBoxDownloadStandardTag = new System.Windows.Forms.ComboBox();
            this.metroButtonAddDownloadUD = new MetroFramework.Controls.MetroButton();
            this.metroTextBoxDownloadUD = new MetroFramework.Controls.MetroTextBox();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.metroLabelDownloadUD = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxDownloadStandardTag = new MetroFramework.Controls.MetroTextBox();
            this.metroButtonAddDownloadStandardTag = new MetroFramework.Controls.MetroButton();
            this.metroTextBoxMachineNo = new MetroFramework.Controls.MetroTextBox();
            this.metroLabelMachineName = new MetroFramework.Controls.MetroLabel();
            this.metroLabelMachineNo = new MetroFramework.Controls.MetroLabel();
            this.comboBoxMachineName = new System.Windows.Forms.ComboBox();
            this.metroButtonDeleteIni = new MetroFramework.Controls.MetroButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBoxWaProj = new MetroFramework.Controls.MetroComboBox();
            this.metroButtonRefreshList = new MetroFramework.Controls.MetroButton();
            this.metroLabelProjIP = new MetroFramework.Controls.MetroLabel();
            this.metroLabelIPTitle = new MetroFramework.Controls.MetroLabel();
            this.metroLabelTagList = new MetroFramework.Controls.MetroLabel();
            this.listBoxTagList = new System.Windows.Forms.ListBox();
            this.metroLabelProjName = new MetroFramework.Controls.MetroLabel();
            this.metroButtonCommitIni = new MetroFramework.Controls.MetroButton();
            this.metroTabPageAlarm = new MetroFramework.Controls.MetroTabPage();
            this.metroCheckBoxEnableLine = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBoxEnableMail = new MetroFramework.Controls.MetroCheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.metroButtonTestLine = new MetroFramework.Controls.MetroButton();
            this.metroTextBoxToken = new MetroFramework.Controls.MetroTextBox();
            this.metroLabelToken = new MetroFramework.Controls.MetroLabel();
            this.metroLinkGetToken = new MetroFramework.Controls.MetroLink();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.metroCheckBoxSsl = new MetroFramework.Controls.MetroCheckBox();
            this.metroButtonTestMail = new MetroFramework.Controls.MetroButton();
            this.metroTextBoxMailSubject = new MetroFramework.Controls.MetroTextBox();
            this.metroLabelMailSubject = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxMailCCAddress = new MetroFramework.Controls.MetroTextBox();
            this.metroLabelMailCCAddress = new MetroFramework.Controls.MetroLabel();
            this.metroCheckBoxShowPwd = new MetroFramework.Controls.MetroCheckBox();
            this.metroTextBoxMailPwd = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxMailAccount = new MetroFramework.Controls.MetroTextBox();
            this.metroLabelMailAccount = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxPort = new MetroFramework.Controls.MetroTextBox();
            this.metroLabelPort = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxMailToAddress = new MetroFramework.Controls.MetroTextBox();
            this.metroLabelMailToAddress = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxMailFromAddress = new MetroFramework.Controls.MetroTextBox();
            this.metroTextBoxSMTP = new MetroFramework.Controls.MetroTextBox();
            this.metroLabelSMTP = new MetroFramework.Controls.MetroLabel();
            this.metroLabelMailFromAddress = new MetroFramework.Controls.MetroLabel();
            this.metroTabPage2 = new MetroFramework.Controls.MetroTabPage();
            this.metroCheckBoxDebug = new MetroFramework.Controls.MetroCheckBox();
            this.metroTabPage3 = new MetroFramework.Controls.MetroTabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.metroCheckBoxXmlRecord = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBoxReceiveXml = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBoxLogXml = new MetroFramework.Controls.MetroCheckBox();
            this.groupBoxLog1 = new System.Windows.Forms.GroupBox();
            this.metroCheckBoxShow = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBoxRecordLogger = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBoxEnableLogger = new MetroFramework.Controls.MetroCheckBox();
            this.metroCheckBoxRecordDetail = new MetroFramework.Controls.MetroCheckBox();
            this.metroButtonClearLogger = new MetroFramework.Controls.MetroButton();
            this.listBoxLogger = new System.Windows.Forms.ListBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.metroLabelVersion = new MetroFramework.Controls.MetroLabel();
            this.metroLabelCarrierNo = new MetroFramework.Controls.MetroLabel();
            this.metroTextBoxCarrierNo = new MetroFramework.Controls.MetroTextBox();
            this.metroTextBoxPlotNo = new MetroFramework.Controls.MetroTextBox();
            this.metroLabelPlotNo = new MetroFramework.Controls.MetroLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRetry)).BeginInit();
            this.metroTabControlMain.SuspendLayout();
            this.metroTabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.metroTabControlSub.SuspendLayout();
            this.metroTabPage4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.metroTabPage5.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.metroTabPageAlarm.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.metroTabPage2.SuspendLayout();
            this.metroTabPage3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBoxLog1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.metroLabelInfo);
            this.groupBox1.Controls.Add(this.metroLabelIP);
            this.groupBox1.Controls.Add(this.metroTextBoxHostWSDL);
            this.groupBox1.Controls.Add(this.metroButtonStop);
            this.groupBox1.Controls.Add(this.metroLabel1);
            this.groupBox1.Controls.Add(this.metroTextBoxClientWSDL);
            this.groupBox1.Controls.Add(this.metroButtonRestart);
            this.groupBox1.Font = new System.Drawing.Font("Calibri", 12F);
            this.groupBox1.Location = new System.Drawing.Point(23, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(774, 114);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "WebService";
            // 
            // metroLabelInfo
            // 
            this.metroLabelInfo.AutoSize = true;
            this.metroLabelInfo.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroLabelInfo.ForeColor = System.Drawing.Color.Red;
            this.metroLabelInfo.Location = new System.Drawing.Point(4, 88);
            this.metroLabelInfo.Name = "metroLabelInfo";
            this.metroLabelInfo.Size = new System.Drawing.Size(12, 17);
            this.metroLabelInfo.TabIndex = 42;
            this.metroLabelInfo.Text = " ";
            this.metroLabelInfo.UseCustomBackColor = true;
            this.metroLabelInfo.UseCustomForeColor = true;
            this.metroLabelInfo.UseStyleColors = true;
            // 
            // metroLabelIP
            // 
            this.metroLabelIP.AutoSize = true;
            this.metroLabelIP.Location = new System.Drawing.Point(39, 22);
            this.metroLabelIP.Name = "metroLabelIP";
            this.metroLabelIP.Size = new System.Drawing.Size(85, 20);
            this.metroLabelIP.TabIndex = 8;
            this.metroLabelIP.Text = "Host WSDL: ";
            // 
            // metroTextBoxHostWSDL
            // 
            this.metroTextBoxHostWSDL.BackColor = System.Drawing.Color.LightCyan;
            this.metroTextBoxHostWSDL.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxHostWSDL.Lines = new string[0];
            this.metroTextBoxHostWSDL.Location = new System.Drawing.Point(157, 19);
            this.metroTextBoxHostWSDL.MaxLength = 32767;
            this.metroTextBoxHostWSDL.Name = "metroTextBoxHostWSDL";
            this.metroTextBoxHostWSDL.PasswordChar = '\0';
            this.metroTextBoxHostWSDL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.metroTextBoxHostWSDL.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxHostWSDL.SelectedText = "";
            this.metroTextBoxHostWSDL.Size = new System.Drawing.Size(387, 23);
            this.metroTextBoxHostWSDL.TabIndex = 9;
            this.metroTextBoxHostWSDL.UseCustomBackColor = true;
            this.metroTextBoxHostWSDL.UseCustomForeColor = true;
            this.metroTextBoxHostWSDL.UseSelectable = true;
            this.metroTextBoxHostWSDL.UseStyleColors = true;
            // 
            // metroButtonStop
            // 
            this.metroButtonStop.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.metroButtonStop.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButtonStop.Location = new System.Drawing.Point(623, 82);
            this.metroButtonStop.Name = "metroButtonStop";
            this.metroButtonStop.Size = new System.Drawing.Size(141, 23);
            this.metroButtonStop.TabIndex = 7;
            this.metroButtonStop.Text = "Stop";
            this.metroButtonStop.UseSelectable = true;
            this.metroButtonStop.Click += new System.EventHandler(this.metroButtonStop_Click);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(7, 51);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(149, 20);
            this.metroLabel1.TabIndex = 6;
            this.metroLabel1.Text = "EAI Middleware WSDL:";
            // 
            // metroTextBoxClientWSDL
            // 
            this.metroTextBoxClientWSDL.BackColor = System.Drawing.Color.LightCyan;
            this.metroTextBoxClientWSDL.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxClientWSDL.Lines = new string[0];
            this.metroTextBoxClientWSDL.Location = new System.Drawing.Point(157, 50);
            this.metroTextBoxClientWSDL.MaxLength = 32767;
            this.metroTextBoxClientWSDL.Name = "metroTextBoxClientWSDL";
            this.metroTextBoxClientWSDL.PasswordChar = '\0';
            this.metroTextBoxClientWSDL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.metroTextBoxClientWSDL.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxClientWSDL.SelectedText = "";
            this.metroTextBoxClientWSDL.Size = new System.Drawing.Size(387, 23);
            this.metroTextBoxClientWSDL.TabIndex = 6;
            this.metroTextBoxClientWSDL.UseCustomBackColor = true;
            this.metroTextBoxClientWSDL.UseCustomForeColor = true;
            this.metroTextBoxClientWSDL.UseSelectable = true;
            this.metroTextBoxClientWSDL.UseStyleColors = true;
            // 
            // metroButtonRestart
            // 
            this.metroButtonRestart.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButtonRestart.Location = new System.Drawing.Point(468, 82);
            this.metroButtonRestart.Name = "metroButtonRestart";
            this.metroButtonRestart.Size = new System.Drawing.Size(141, 23);
            this.metroButtonRestart.TabIndex = 6;
            this.metroButtonRestart.Text = "Listenning";
            this.metroButtonRestart.UseSelectable = true;
            this.metroButtonRestart.Click += new System.EventHandler(this.metroButtonRestart_Click);
            // 
            // metroLabelSelectMachine
            // 
            this.metroLabelSelectMachine.AutoSize = true;
            this.metroLabelSelectMachine.Location = new System.Drawing.Point(14, 32);
            this.metroLabelSelectMachine.Name = "metroLabelSelectMachine";
            this.metroLabelSelectMachine.Size = new System.Drawing.Size(103, 20);
            this.metroLabelSelectMachine.TabIndex = 15;
            this.metroLabelSelectMachine.Text = "Select Machine";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox2.Controls.Add(this.metroLabelUnit);
            this.groupBox2.Controls.Add(this.numericUpDownFreq);
            this.groupBox2.Controls.Add(this.metroLabelFreq);
            this.groupBox2.Controls.Add(this.numericUpDownRetry);
            this.groupBox2.Controls.Add(this.metroLabelRetry);
            this.groupBox2.Controls.Add(this.metroLabelLight);
            this.groupBox2.Controls.Add(this.metroLabelDetectIP);
            this.groupBox2.Controls.Add(this.metroTextServiceProdName);
            this.groupBox2.Controls.Add(this.metroLabel5);
            this.groupBox2.Controls.Add(this.metroTextBoxAcct);
            this.groupBox2.Controls.Add(this.metroLabelAcct);
            this.groupBox2.Controls.Add(this.metroTextBoxAppID);
            this.groupBox2.Controls.Add(this.metroLabelAPPID);
            this.groupBox2.Controls.Add(this.metroTextBoxHostProdName);
            this.groupBox2.Controls.Add(this.metroLabelHostProd);
            this.groupBox2.Controls.Add(this.metroButtonClear);
            this.groupBox2.Controls.Add(this.metroButtonDelete);
            this.groupBox2.Controls.Add(this.metroButtonAdd);
            this.groupBox2.Controls.Add(this.metroLabel2);
            this.groupBox2.Controls.Add(this.listBoxMachine);
            this.groupBox2.Controls.Add(this.comboBoxMachine);
            this.groupBox2.Controls.Add(this.metroLabelSelectMachine);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBox2.Size = new System.Drawing.Size(767, 468);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Visible = false;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // metroLabelUnit
            // 
            this.metroLabelUnit.AutoSize = true;
            this.metroLabelUnit.Location = new System.Drawing.Point(485, 281);
            this.metroLabelUnit.Name = "metroLabelUnit";
            this.metroLabelUnit.Size = new System.Drawing.Size(84, 20);
            this.metroLabelUnit.TabIndex = 40;
            this.metroLabelUnit.Text = "milliseconds";
            // 
            // numericUpDownFreq
            // 
            this.numericUpDownFreq.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownFreq.Increment = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownFreq.Location = new System.Drawing.Point(403, 278);
            this.numericUpDownFreq.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.numericUpDownFreq.Name = "numericUpDownFreq";
            this.numericUpDownFreq.Size = new System.Drawing.Size(75, 26);
            this.numericUpDownFreq.TabIndex = 39;
            this.numericUpDownFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownFreq.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // metroLabelFreq
            // 
            this.metroLabelFreq.AutoSize = true;
            this.metroLabelFreq.Location = new System.Drawing.Point(320, 278);
            this.metroLabelFreq.Name = "metroLabelFreq";
            this.metroLabelFreq.Size = new System.Drawing.Size(78, 20);
            this.metroLabelFreq.TabIndex = 38;
            this.metroLabelFreq.Text = "Frequency:";
            // 
            // numericUpDownRetry
            // 
            this.numericUpDownRetry.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownRetry.Location = new System.Drawing.Point(404, 239);
            this.numericUpDownRetry.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownRetry.Name = "numericUpDownRetry";
            this.numericUpDownRetry.Size = new System.Drawing.Size(74, 26);
            this.numericUpDownRetry.TabIndex = 37;
            this.numericUpDownRetry.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownRetry.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // metroLabelRetry
            // 
            this.metroLabelRetry.AutoSize = true;
            this.metroLabelRetry.Location = new System.Drawing.Point(354, 240);
            this.metroLabelRetry.Name = "metroLabelRetry";
            this.metroLabelRetry.Size = new System.Drawing.Size(45, 20);
            this.metroLabelRetry.TabIndex = 35;
            this.metroLabelRetry.Text = "Retry:";
            // 
            // metroLabelLight
            // 
            this.metroLabelLight.AutoSize = true;
            this.metroLabelLight.BackColor = System.Drawing.Color.MediumSpringGreen;
            this.metroLabelLight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.metroLabelLight.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.metroLabelLight.Location = new System.Drawing.Point(699, 19);
            this.metroLabelLight.Name = "metroLabelLight";
            this.metroLabelLight.Size = new System.Drawing.Size(61, 20);
            this.metroLabelLight.TabIndex = 33;
            this.metroLabelLight.Text = "             ";
            this.metroLabelLight.UseCustomBackColor = true;
            this.metroLabelLight.UseCustomForeColor = true;
            this.metroLabelLight.UseStyleColors = true;
            // 
            // metroLabelDetectIP
            // 
            this.metroLabelDetectIP.AutoSize = true;
            this.metroLabelDetectIP.Location = new System.Drawing.Point(496, 305);
            this.metroLabelDetectIP.Name = "metroLabelDetectIP";
            this.metroLabelDetectIP.Size = new System.Drawing.Size(0, 0);
            this.metroLabelDetectIP.TabIndex = 32;
            // 
            // metroTextServiceProdName
            // 
            this.metroTextServiceProdName.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextServiceProdName.Lines = new string[] {
        "CROSS"};
            this.metroTextServiceProdName.Location = new System.Drawing.Point(404, 144);
            this.metroTextServiceProdName.MaxLength = 32767;
            this.metroTextServiceProdName.Name = "metroTextServiceProdName";
            this.metroTextServiceProdName.PasswordChar = '\0';
            this.metroTextServiceProdName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextServiceProdName.SelectedText = "";
            this.metroTextServiceProdName.Size = new System.Drawing.Size(138, 23);
            this.metroTextServiceProdName.TabIndex = 30;
            this.metroTextServiceProdName.Text = "CROSS";
            this.metroTextServiceProdName.UseCustomBackColor = true;
            this.metroTextServiceProdName.UseCustomForeColor = true;
            this.metroTextServiceProdName.UseSelectable = true;
            this.metroTextServiceProdName.UseStyleColors = true;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(310, 145);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(91, 20);
            this.metroLabel5.TabIndex = 31;
            this.metroLabel5.Text = "Service Prod:";
            // 
            // metroTextBoxAcct
            // 
            this.metroTextBoxAcct.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxAcct.Lines = new string[] {
        "Machine ID1"};
            this.metroTextBoxAcct.Location = new System.Drawing.Point(404, 202);
            this.metroTextBoxAcct.MaxLength = 32767;
            this.metroTextBoxAcct.Name = "metroTextBoxAcct";
            this.metroTextBoxAcct.PasswordChar = '\0';
            this.metroTextBoxAcct.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxAcct.SelectedText = "";
            this.metroTextBoxAcct.Size = new System.Drawing.Size(138, 23);
            this.metroTextBoxAcct.TabIndex = 28;
            this.metroTextBoxAcct.Text = "Machine ID1";
            this.metroTextBoxAcct.UseCustomBackColor = true;
            this.metroTextBoxAcct.UseCustomForeColor = true;
            this.metroTextBoxAcct.UseSelectable = true;
            this.metroTextBoxAcct.UseStyleColors = true;
            // 
            // metroLabelAcct
            // 
            this.metroLabelAcct.AutoSize = true;
            this.metroLabelAcct.Location = new System.Drawing.Point(360, 206);
            this.metroLabelAcct.Name = "metroLabelAcct";
            this.metroLabelAcct.Size = new System.Drawing.Size(39, 20);
            this.metroLabelAcct.TabIndex = 29;
            this.metroLabelAcct.Text = "Acct:";
            // 
            // metroTextBoxAppID
            // 
            this.metroTextBoxAppID.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxAppID.Lines = new string[] {
        "CIM"};
            this.metroTextBoxAppID.Location = new System.Drawing.Point(404, 173);
            this.metroTextBoxAppID.MaxLength = 32767;
            this.metroTextBoxAppID.Name = "metroTextBoxAppID";
            this.metroTextBoxAppID.PasswordChar = '\0';
            this.metroTextBoxAppID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxAppID.SelectedText = "";
            this.metroTextBoxAppID.Size = new System.Drawing.Size(138, 23);
            this.metroTextBoxAppID.TabIndex = 26;
            this.metroTextBoxAppID.Text = "CIM";
            this.metroTextBoxAppID.UseCustomBackColor = true;
            this.metroTextBoxAppID.UseCustomForeColor = true;
            this.metroTextBoxAppID.UseSelectable = true;
            this.metroTextBoxAppID.UseStyleColors = true;
            // 
            // metroLabelAPPID
            // 
            this.metroLabelAPPID.AutoSize = true;
            this.metroLabelAPPID.Location = new System.Drawing.Point(302, 175);
            this.metroLabelAPPID.Name = "metroLabelAPPID";
            this.metroLabelAPPID.Size = new System.Drawing.Size(97, 20);
            this.metroLabelAPPID.TabIndex = 27;
            this.metroLabelAPPID.Text = "Application ID:";
            // 
            // metroTextBoxHostProdName
            // 
            this.metroTextBoxHostProdName.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxHostProdName.Lines = new string[] {
        "WEBACCESS"};
            this.metroTextBoxHostProdName.Location = new System.Drawing.Point(404, 115);
            this.metroTextBoxHostProdName.MaxLength = 32767;
            this.metroTextBoxHostProdName.Name = "metroTextBoxHostProdName";
            this.metroTextBoxHostProdName.PasswordChar = '\0';
            this.metroTextBoxHostProdName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxHostProdName.SelectedText = "";
            this.metroTextBoxHostProdName.Size = new System.Drawing.Size(138, 23);
            this.metroTextBoxHostProdName.TabIndex = 10;
            this.metroTextBoxHostProdName.Text = "WEBACCESS";
            this.metroTextBoxHostProdName.UseCustomBackColor = true;
            this.metroTextBoxHostProdName.UseCustomForeColor = true;
            this.metroTextBoxHostProdName.UseSelectable = true;
            this.metroTextBoxHostProdName.UseStyleColors = true;
            // 
            // metroLabelHostProd
            // 
            this.metroLabelHostProd.AutoSize = true;
            this.metroLabelHostProd.Location = new System.Drawing.Point(327, 118);
            this.metroLabelHostProd.Name = "metroLabelHostProd";
            this.metroLabelHostProd.Size = new System.Drawing.Size(73, 20);
            this.metroLabelHostProd.TabIndex = 10;
            this.metroLabelHostProd.Text = "Host Prod:";
            // 
            // metroButtonClear
            // 
            this.metroButtonClear.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonClear.Location = new System.Drawing.Point(14, 413);
            this.metroButtonClear.Name = "metroButtonClear";
            this.metroButtonClear.Size = new System.Drawing.Size(125, 25);
            this.metroButtonClear.TabIndex = 25;
            this.metroButtonClear.Text = "Clear";
            this.metroButtonClear.UseSelectable = true;
            this.metroButtonClear.Click += new System.EventHandler(this.metroButtonClear_Click);
            // 
            // metroButtonDelete
            // 
            this.metroButtonDelete.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonDelete.Location = new System.Drawing.Point(145, 413);
            this.metroButtonDelete.Name = "metroButtonDelete";
            this.metroButtonDelete.Size = new System.Drawing.Size(125, 25);
            this.metroButtonDelete.TabIndex = 24;
            this.metroButtonDelete.Text = "Delete";
            this.metroButtonDelete.UseSelectable = true;
            this.metroButtonDelete.Click += new System.EventHandler(this.metroButtonDelete_Click);
            // 
            // metroButtonAdd
            // 
            this.metroButtonAdd.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonAdd.Location = new System.Drawing.Point(181, 54);
            this.metroButtonAdd.Name = "metroButtonAdd";
            this.metroButtonAdd.Size = new System.Drawing.Size(89, 29);
            this.metroButtonAdd.TabIndex = 22;
            this.metroButtonAdd.Text = "Add";
            this.metroButtonAdd.UseSelectable = true;
            this.metroButtonAdd.Click += new System.EventHandler(this.metroButtonAdd_Click);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(14, 86);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(93, 20);
            this.metroLabel2.TabIndex = 23;
            this.metroLabel2.Text = "Detection List";
            // 
            // listBoxMachine
            // 
            this.listBoxMachine.FormattingEnabled = true;
            this.listBoxMachine.ItemHeight = 21;
            this.listBoxMachine.Location = new System.Drawing.Point(14, 109);
            this.listBoxMachine.Name = "listBoxMachine";
            this.listBoxMachine.Size = new System.Drawing.Size(256, 277);
            this.listBoxMachine.TabIndex = 22;
            // 
            // comboBoxMachine
            // 
            this.comboBoxMachine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMachine.FormattingEnabled = true;
            this.comboBoxMachine.Location = new System.Drawing.Point(14, 54);
            this.comboBoxMachine.Name = "comboBoxMachine";
            this.comboBoxMachine.Size = new System.Drawing.Size(161, 29);
            this.comboBoxMachine.TabIndex = 20;
            // 
            // metroButtonStartDect
            // 
            this.metroButtonStartDect.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButtonStartDect.Location = new System.Drawing.Point(478, 477);
            this.metroButtonStartDect.Name = "metroButtonStartDect";
            this.metroButtonStartDect.Size = new System.Drawing.Size(141, 23);
            this.metroButtonStartDect.TabIndex = 10;
            this.metroButtonStartDect.Text = "Publish";
            this.metroButtonStartDect.UseSelectable = true;
            this.metroButtonStartDect.Visible = false;
            this.metroButtonStartDect.Click += new System.EventHandler(this.metroButtonStartDect_Click);
            // 
            // metroButtonStopDect
            // 
            this.metroButtonStopDect.Enabled = false;
            this.metroButtonStopDect.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButtonStopDect.Location = new System.Drawing.Point(629, 477);
            this.metroButtonStopDect.Name = "metroButtonStopDect";
            this.metroButtonStopDect.Size = new System.Drawing.Size(141, 23);
            this.metroButtonStopDect.TabIndex = 21;
            this.metroButtonStopDect.Text = "Stop";
            this.metroButtonStopDect.UseSelectable = true;
            this.metroButtonStopDect.Visible = false;
            this.metroButtonStopDect.Click += new System.EventHandler(this.metroButtonStopDect_Click);
            // 
            // metroTabControlMain
            // 
            this.metroTabControlMain.Controls.Add(this.metroTabPage1);
            this.metroTabControlMain.Controls.Add(this.metroTabPageAlarm);
            this.metroTabControlMain.Controls.Add(this.metroTabPage2);
            this.metroTabControlMain.Controls.Add(this.metroTabPage3);
            this.metroTabControlMain.Location = new System.Drawing.Point(23, 177);
            this.metroTabControlMain.Name = "metroTabControlMain";
            this.metroTabControlMain.SelectedIndex = 1;
            this.metroTabControlMain.Size = new System.Drawing.Size(778, 545);
            this.metroTabControlMain.TabIndex = 24;
            this.metroTabControlMain.UseSelectable = true;
            // 
            // metroTabPage1
            // 
            this.metroTabPage1.Controls.Add(this.groupBox4);
            this.metroTabPage1.Controls.Add(this.metroButtonDeleteIni);
            this.metroTabPage1.Controls.Add(this.groupBox3);
            this.metroTabPage1.Controls.Add(this.metroButtonCommitIni);
            this.metroTabPage1.HorizontalScrollbarBarColor = true;
            this.metroTabPage1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.HorizontalScrollbarSize = 10;
            this.metroTabPage1.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage1.Name = "metroTabPage1";
            this.metroTabPage1.Size = new System.Drawing.Size(770, 503);
            this.metroTabPage1.TabIndex = 0;
            this.metroTabPage1.Text = "   Machine Configuration   ";
            this.metroTabPage1.VerticalScrollbarBarColor = true;
            this.metroTabPage1.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.VerticalScrollbarSize = 10;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox4.Controls.Add(this.metroTabControlSub);
            this.groupBox4.Controls.Add(this.metroTextBoxMachineNo);
            this.groupBox4.Controls.Add(this.metroLabelMachineName);
            this.groupBox4.Controls.Add(this.metroLabelMachineNo);
            this.groupBox4.Controls.Add(this.comboBoxMachineName);
            this.groupBox4.Location = new System.Drawing.Point(246, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(524, 474);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            // 
            // metroTabControlSub
            // 
            this.metroTabControlSub.Controls.Add(this.metroTabPage4);
            this.metroTabControlSub.Controls.Add(this.metroTabPage5);
            this.metroTabControlSub.Location = new System.Drawing.Point(12, 95);
            this.metroTabControlSub.Name = "metroTabControlSub";
            this.metroTabControlSub.SelectedIndex = 0;
            this.metroTabControlSub.Size = new System.Drawing.Size(502, 373);
            this.metroTabControlSub.TabIndex = 28;
            this.metroTabControlSub.UseSelectable = true;
            // 
            // metroTabPage4
            // 
            this.metroTabPage4.Controls.Add(this.groupBox8);
            this.metroTabPage4.Controls.Add(this.groupBox7);
            this.metroTabPage4.Controls.Add(this.groupBox6);
            this.metroTabPage4.HorizontalScrollbarBarColor = true;
            this.metroTabPage4.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage4.HorizontalScrollbarSize = 10;
            this.metroTabPage4.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage4.Name = "metroTabPage4";
            this.metroTabPage4.Size = new System.Drawing.Size(494, 331);
            this.metroTabPage4.TabIndex = 0;
            this.metroTabPage4.Text = " Publish to EAI ";
            this.metroTabPage4.VerticalScrollbarBarColor = true;
            this.metroTabPage4.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage4.VerticalScrollbarSize = 10;
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox8.Controls.Add(this.metroTextBoxMachineAttrNoText);
            this.groupBox8.Controls.Add(this.metroTextBoxMachineAttrNo);
            this.groupBox8.Controls.Add(this.metroButtonAddAttrNo);
            this.groupBox8.Controls.Add(this.numericUpDown2);
            this.groupBox8.Font = new System.Drawing.Font("Calibri", 10F);
            this.groupBox8.Location = new System.Drawing.Point(195, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(299, 123);
            this.groupBox8.TabIndex = 44;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Production Parameter";
            // 
            // metroTextBoxMachineAttrNoText
            // 
            this.metroTextBoxMachineAttrNoText.BackColor = System.Drawing.Color.MistyRose;
            this.metroTextBoxMachineAttrNoText.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxMachineAttrNoText.Lines = new string[0];
            this.metroTextBoxMachineAttrNoText.Location = new System.Drawing.Point(90, 73);
            this.metroTextBoxMachineAttrNoText.MaxLength = 32767;
            this.metroTextBoxMachineAttrNoText.Name = "metroTextBoxMachineAttrNoText";
            this.metroTextBoxMachineAttrNoText.PasswordChar = '\0';
            this.metroTextBoxMachineAttrNoText.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxMachineAttrNoText.SelectedText = "";
            this.metroTextBoxMachineAttrNoText.Size = new System.Drawing.Size(129, 23);
            this.metroTextBoxMachineAttrNoText.TabIndex = 44;
            this.metroTextBoxMachineAttrNoText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroTextBoxMachineAttrNoText.UseCustomBackColor = true;
            this.metroTextBoxMachineAttrNoText.UseCustomForeColor = true;
            this.metroTextBoxMachineAttrNoText.UseSelectable = true;
            this.metroTextBoxMachineAttrNoText.UseStyleColors = true;
            // 
            // metroTextBoxMachineAttrNo
            // 
            this.metroTextBoxMachineAttrNo.BackColor = System.Drawing.SystemColors.Info;
            this.metroTextBoxMachineAttrNo.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxMachineAttrNo.Lines = new string[0];
            this.metroTextBoxMachineAttrNo.Location = new System.Drawing.Point(90, 42);
            this.metroTextBoxMachineAttrNo.MaxLength = 32767;
            this.metroTextBoxMachineAttrNo.Name = "metroTextBoxMachineAttrNo";
            this.metroTextBoxMachineAttrNo.PasswordChar = '\0';
            this.metroTextBoxMachineAttrNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxMachineAttrNo.SelectedText = "";
            this.metroTextBoxMachineAttrNo.Size = new System.Drawing.Size(129, 23);
            this.metroTextBoxMachineAttrNo.TabIndex = 40;
            this.metroTextBoxMachineAttrNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroTextBoxMachineAttrNo.UseCustomBackColor = true;
            this.metroTextBoxMachineAttrNo.UseCustomForeColor = true;
            this.metroTextBoxMachineAttrNo.UseSelectable = true;
            this.metroTextBoxMachineAttrNo.UseStyleColors = true;
            this.metroTextBoxMachineAttrNo.Click += new System.EventHandler(this.metroTextBoxMachineAttrNo_Click);
            // 
            // metroButtonAddAttrNo
            // 
            this.metroButtonAddAttrNo.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonAddAttrNo.Location = new System.Drawing.Point(227, 55);
            this.metroButtonAddAttrNo.Name = "metroButtonAddAttrNo";
            this.metroButtonAddAttrNo.Size = new System.Drawing.Size(53, 23);
            this.metroButtonAddAttrNo.TabIndex = 42;
            this.metroButtonAddAttrNo.Text = "Add";
            this.metroButtonAddAttrNo.UseSelectable = true;
            this.metroButtonAddAttrNo.Click += new System.EventHandler(this.metroButtonAddAttrNo_Click);
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown2.Font = new System.Drawing.Font("Calibri", 10F);
            this.numericUpDown2.Location = new System.Drawing.Point(21, 52);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(62, 28);
            this.numericUpDown2.TabIndex = 43;
            this.numericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox7.Controls.Add(this.metroTextBoxSendUDText);
            this.groupBox7.Controls.Add(this.metroButtonRefleshList);
            this.groupBox7.Controls.Add(this.metroLabelMES);
            this.groupBox7.Controls.Add(this.metroButtonAddSendStandardTag);
            this.groupBox7.Controls.Add(this.numericUpDown1);
            this.groupBox7.Controls.Add(this.numericUpDown3);
            this.groupBox7.Controls.Add(this.metroLabelSendUD);
            this.groupBox7.Controls.Add(this.metroTextBoxSendStandardTag);
            this.groupBox7.Controls.Add(this.metroTextBoxMachineCounter);
            this.groupBox7.Controls.Add(this.metroTextBoxSendUD);
            this.groupBox7.Controls.Add(this.comboBoxSendStandardTag);
            this.groupBox7.Controls.Add(this.metroButtonAddCounter);
            this.groupBox7.Controls.Add(this.metroButtonAddSendUD);
            this.groupBox7.Controls.Add(this.metroLabelMachineCounterDot);
            this.groupBox7.Font = new System.Drawing.Font("Calibri", 10F);
            this.groupBox7.Location = new System.Drawing.Point(0, 127);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(494, 201);
            this.groupBox7.TabIndex = 44;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Production Quantity";
            // 
            // metroTextBoxSendUDText
            // 
            this.metroTextBoxSendUDText.BackColor = System.Drawing.Color.MistyRose;
            this.metroTextBoxSendUDText.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxSendUDText.Lines = new string[0];
            this.metroTextBoxSendUDText.Location = new System.Drawing.Point(262, 160);
            this.metroTextBoxSendUDText.MaxLength = 32767;
            this.metroTextBoxSendUDText.Name = "metroTextBoxSendUDText";
            this.metroTextBoxSendUDText.PasswordChar = '\0';
            this.metroTextBoxSendUDText.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxSendUDText.SelectedText = "";
            this.metroTextBoxSendUDText.Size = new System.Drawing.Size(129, 23);
            this.metroTextBoxSendUDText.TabIndex = 52;
            this.metroTextBoxSendUDText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroTextBoxSendUDText.UseCustomBackColor = true;
            this.metroTextBoxSendUDText.UseCustomForeColor = true;
            this.metroTextBoxSendUDText.UseSelectable = true;
            this.metroTextBoxSendUDText.UseStyleColors = true;
            // 
            // metroButtonRefleshList
            // 
            this.metroButtonRefleshList.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.metroButtonRefleshList.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonRefleshList.Location = new System.Drawing.Point(52, 84);
            this.metroButtonRefleshList.Name = "metroButtonRefleshList";
            this.metroButtonRefleshList.Size = new System.Drawing.Size(23, 23);
            this.metroButtonRefleshList.TabIndex = 39;
            this.metroButtonRefleshList.Text = "↻";
            this.metroButtonRefleshList.UseCustomBackColor = true;
            this.metroButtonRefleshList.UseCustomForeColor = true;
            this.metroButtonRefleshList.UseSelectable = true;
            this.metroButtonRefleshList.UseStyleColors = true;
            this.metroButtonRefleshList.Click += new System.EventHandler(this.metroButtonRefleshList_Click);
            // 
            // metroLabelMES
            // 
            this.metroLabelMES.AutoSize = true;
            this.metroLabelMES.Location = new System.Drawing.Point(100, 39);
            this.metroLabelMES.Name = "metroLabelMES";
            this.metroLabelMES.Size = new System.Drawing.Size(58, 20);
            this.metroLabelMES.TabIndex = 51;
            this.metroLabelMES.Text = "Normal:";
            // 
            // metroButtonAddSendStandardTag
            // 
            this.metroButtonAddSendStandardTag.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonAddSendStandardTag.Location = new System.Drawing.Point(409, 84);
            this.metroButtonAddSendStandardTag.Name = "metroButtonAddSendStandardTag";
            this.metroButtonAddSendStandardTag.Size = new System.Drawing.Size(53, 23);
            this.metroButtonAddSendStandardTag.TabIndex = 50;
            this.metroButtonAddSendStandardTag.Text = "Add";
            this.metroButtonAddSendStandardTag.UseSelectable = true;
            this.metroButtonAddSendStandardTag.Click += new System.EventHandler(this.metroButtonAddSendStandardTag_Click);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown1.Location = new System.Drawing.Point(164, 36);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(88, 28);
            this.numericUpDown1.TabIndex = 39;
            this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown3.Location = new System.Drawing.Point(164, 142);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(88, 28);
            this.numericUpDown3.TabIndex = 47;
            this.numericUpDown3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
            // 
            // metroLabelSendUD
            // 
            this.metroLabelSendUD.AutoSize = true;
            this.metroLabelSendUD.Location = new System.Drawing.Point(40, 146);
            this.metroLabelSendUD.Name = "metroLabelSendUD";
            this.metroLabelSendUD.Size = new System.Drawing.Size(118, 20);
            this.metroLabelSendUD.TabIndex = 45;
            this.metroLabelSendUD.Text = "UD (User Define):";
            // 
            // metroTextBoxSendStandardTag
            // 
            this.metroTextBoxSendStandardTag.BackColor = System.Drawing.SystemColors.Info;
            this.metroTextBoxSendStandardTag.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxSendStandardTag.Lines = new string[0];
            this.metroTextBoxSendStandardTag.Location = new System.Drawing.Point(262, 84);
            this.metroTextBoxSendStandardTag.MaxLength = 32767;
            this.metroTextBoxSendStandardTag.Name = "metroTextBoxSendStandardTag";
            this.metroTextBoxSendStandardTag.PasswordChar = '\0';
            this.metroTextBoxSendStandardTag.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxSendStandardTag.SelectedText = "";
            this.metroTextBoxSendStandardTag.Size = new System.Drawing.Size(129, 23);
            this.metroTextBoxSendStandardTag.TabIndex = 49;
            this.metroTextBoxSendStandardTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroTextBoxSendStandardTag.UseCustomBackColor = true;
            this.metroTextBoxSendStandardTag.UseCustomForeColor = true;
            this.metroTextBoxSendStandardTag.UseSelectable = true;
            this.metroTextBoxSendStandardTag.UseStyleColors = true;
            this.metroTextBoxSendStandardTag.Click += new System.EventHandler(this.metroTextBoxSendStandardTag_Click);
            // 
            // metroTextBoxMachineCounter
            // 
            this.metroTextBoxMachineCounter.BackColor = System.Drawing.SystemColors.Info;
            this.metroTextBoxMachineCounter.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxMachineCounter.Lines = new string[0];
            this.metroTextBoxMachineCounter.Location = new System.Drawing.Point(262, 36);
            this.metroTextBoxMachineCounter.MaxLength = 32767;
            this.metroTextBoxMachineCounter.Name = "metroTextBoxMachineCounter";
            this.metroTextBoxMachineCounter.PasswordChar = '\0';
            this.metroTextBoxMachineCounter.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxMachineCounter.SelectedText = "";
            this.metroTextBoxMachineCounter.Size = new System.Drawing.Size(130, 23);
            this.metroTextBoxMachineCounter.TabIndex = 34;
            this.metroTextBoxMachineCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroTextBoxMachineCounter.UseCustomBackColor = true;
            this.metroTextBoxMachineCounter.UseCustomForeColor = true;
            this.metroTextBoxMachineCounter.UseSelectable = true;
            this.metroTextBoxMachineCounter.UseStyleColors = true;
            this.metroTextBoxMachineCounter.Click += new System.EventHandler(this.metroTextBoxMachineCounter_Click);
            // 
            // metroTextBoxSendUD
            // 
            this.metroTextBoxSendUD.BackColor = System.Drawing.SystemColors.Info;
            this.metroTextBoxSendUD.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxSendUD.Lines = new string[0];
            this.metroTextBoxSendUD.Location = new System.Drawing.Point(262, 128);
            this.metroTextBoxSendUD.MaxLength = 32767;
            this.metroTextBoxSendUD.Name = "metroTextBoxSendUD";
            this.metroTextBoxSendUD.PasswordChar = '\0';
            this.metroTextBoxSendUD.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxSendUD.SelectedText = "";
            this.metroTextBoxSendUD.Size = new System.Drawing.Size(129, 23);
            this.metroTextBoxSendUD.TabIndex = 44;
            this.metroTextBoxSendUD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroTextBoxSendUD.UseCustomBackColor = true;
            this.metroTextBoxSendUD.UseCustomForeColor = true;
            this.metroTextBoxSendUD.UseSelectable = true;
            this.metroTextBoxSendUD.UseStyleColors = true;
            this.metroTextBoxSendUD.Click += new System.EventHandler(this.metroTextBoxSendUD_Click);
            // 
            // comboBoxSendStandardTag
            // 
            this.comboBoxSendStandardTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSendStandardTag.FormattingEnabled = true;
            this.comboBoxSendStandardTag.Location = new System.Drawing.Point(82, 84);
            this.comboBoxSendStandardTag.Name = "comboBoxSendStandardTag";
            this.comboBoxSendStandardTag.Size = new System.Drawing.Size(170, 29);
            this.comboBoxSendStandardTag.TabIndex = 48;
            this.comboBoxSendStandardTag.SelectedIndexChanged += new System.EventHandler(this.comboBoxSendStandardTag_SelectedIndexChanged);
            // 
            // metroButtonAddCounter
            // 
            this.metroButtonAddCounter.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonAddCounter.Location = new System.Drawing.Point(409, 36);
            this.metroButtonAddCounter.Name = "metroButtonAddCounter";
            this.metroButtonAddCounter.Size = new System.Drawing.Size(53, 23);
            this.metroButtonAddCounter.TabIndex = 38;
            this.metroButtonAddCounter.Text = "Add";
            this.metroButtonAddCounter.UseSelectable = true;
            this.metroButtonAddCounter.Click += new System.EventHandler(this.metroButtonAddCounter_Click);
            // 
            // metroButtonAddSendUD
            // 
            this.metroButtonAddSendUD.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonAddSendUD.Location = new System.Drawing.Point(409, 146);
            this.metroButtonAddSendUD.Name = "metroButtonAddSendUD";
            this.metroButtonAddSendUD.Size = new System.Drawing.Size(53, 23);
            this.metroButtonAddSendUD.TabIndex = 46;
            this.metroButtonAddSendUD.Text = "Add";
            this.metroButtonAddSendUD.UseSelectable = true;
            this.metroButtonAddSendUD.Click += new System.EventHandler(this.metroButtonAddSendUD_Click);
            // 
            // metroLabelMachineCounterDot
            // 
            this.metroLabelMachineCounterDot.AutoSize = true;
            this.metroLabelMachineCounterDot.Location = new System.Drawing.Point(3, 45);
            this.metroLabelMachineCounterDot.Name = "metroLabelMachineCounterDot";
            this.metroLabelMachineCounterDot.Size = new System.Drawing.Size(0, 0);
            this.metroLabelMachineCounterDot.TabIndex = 35;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox6.Controls.Add(this.metroLabel4);
            this.groupBox6.Controls.Add(this.metroTextBoxRemark);
            this.groupBox6.Controls.Add(this.metroTextBoxMachineStatus);
            this.groupBox6.Font = new System.Drawing.Font("Calibri", 10F);
            this.groupBox6.Location = new System.Drawing.Point(0, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(189, 123);
            this.groupBox6.TabIndex = 44;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Machine Status";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(28, 61);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(62, 20);
            this.metroLabel4.TabIndex = 52;
            this.metroLabel4.Text = "Remarks";
            // 
            // metroTextBoxRemark
            // 
            this.metroTextBoxRemark.BackColor = System.Drawing.SystemColors.Info;
            this.metroTextBoxRemark.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxRemark.Lines = new string[0];
            this.metroTextBoxRemark.Location = new System.Drawing.Point(28, 84);
            this.metroTextBoxRemark.MaxLength = 32767;
            this.metroTextBoxRemark.Name = "metroTextBoxRemark";
            this.metroTextBoxRemark.PasswordChar = '\0';
            this.metroTextBoxRemark.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxRemark.SelectedText = "";
            this.metroTextBoxRemark.Size = new System.Drawing.Size(130, 23);
            this.metroTextBoxRemark.TabIndex = 39;
            this.metroTextBoxRemark.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroTextBoxRemark.UseCustomBackColor = true;
            this.metroTextBoxRemark.UseCustomForeColor = true;
            this.metroTextBoxRemark.UseSelectable = true;
            this.metroTextBoxRemark.UseStyleColors = true;
            this.metroTextBoxRemark.Click += new System.EventHandler(this.metroTextBoxRemark_Click);
            // 
            // metroTextBoxMachineStatus
            // 
            this.metroTextBoxMachineStatus.BackColor = System.Drawing.SystemColors.Info;
            this.metroTextBoxMachineStatus.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxMachineStatus.Lines = new string[0];
            this.metroTextBoxMachineStatus.Location = new System.Drawing.Point(28, 27);
            this.metroTextBoxMachineStatus.MaxLength = 32767;
            this.metroTextBoxMachineStatus.Name = "metroTextBoxMachineStatus";
            this.metroTextBoxMachineStatus.PasswordChar = '\0';
            this.metroTextBoxMachineStatus.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxMachineStatus.SelectedText = "";
            this.metroTextBoxMachineStatus.Size = new System.Drawing.Size(130, 23);
            this.metroTextBoxMachineStatus.TabIndex = 38;
            this.metroTextBoxMachineStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroTextBoxMachineStatus.UseCustomBackColor = true;
            this.metroTextBoxMachineStatus.UseCustomForeColor = true;
            this.metroTextBoxMachineStatus.UseSelectable = true;
            this.metroTextBoxMachineStatus.UseStyleColors = true;
            this.metroTextBoxMachineStatus.Click += new System.EventHandler(this.metroTextBoxMachineStatus_Click);
            // 
            // metroTabPage5
            // 
            this.metroTabPage5.Controls.Add(this.groupBox10);
            this.metroTabPage5.Controls.Add(this.groupBox9);
            this.metroTabPage5.HorizontalScrollbarBarColor = true;
            this.metroTabPage5.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage5.HorizontalScrollbarSize = 10;
            this.metroTabPage5.Location = new System.Drawing.Point(4, 40);
            this.metroTabPage5.Name = "metroTabPage5";
            this.metroTabPage5.Size = new System.Drawing.Size(494, 329);
            this.metroTabPage5.TabIndex = 1;
            this.metroTabPage5.Text = " Download to SCADA ";
            this.metroTabPage5.VerticalScrollbarBarColor = true;
            this.metroTabPage5.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage5.VerticalScrollbarSize = 10;
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox10.Controls.Add(this.metroTextBoxCommandResetText);
            this.groupBox10.Controls.Add(this.metroTextBoxCommandReset);
            this.groupBox10.Controls.Add(this.metroButtonAddCommandReset);
            this.groupBox10.Controls.Add(this.numericUpDown4);
            this.groupBox10.Font = new System.Drawing.Font("Calibri", 10F);
            this.groupBox10.Location = new System.Drawing.Point(3, 175);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(491, 107);
            this.groupBox10.TabIndex = 44;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Remote Command";
            // 
            // metroTextBoxCommandResetText
            // 
            this.metroTextBoxCommandResetText.BackColor = System.Drawing.Color.MistyRose;
            this.metroTextBoxCommandResetText.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxCommandResetText.Lines = new string[0];
            this.metroTextBoxCommandResetText.Location = new System.Drawing.Point(234, 56);
            this.metroTextBoxCommandResetText.MaxLength = 32767;
            this.metroTextBoxCommandResetText.Name = "metroTextBoxCommandResetText";
            this.metroTextBoxCommandResetText.PasswordChar = '\0';
            this.metroTextBoxCommandResetText.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxCommandResetText.SelectedText = "";
            this.metroTextBoxCommandResetText.Size = new System.Drawing.Size(139, 23);
            this.metroTextBoxCommandResetText.TabIndex = 64;
            this.metroTextBoxCommandResetText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroTextBoxCommandResetText.UseCustomBackColor = true;
            this.metroTextBoxCommandResetText.UseCustomForeColor = true;
            this.metroTextBoxCommandResetText.UseSelectable = true;
            this.metroTextBoxCommandResetText.UseStyleColors = true;
            // 
            // metroTextBoxCommandReset
            // 
            this.metroTextBoxCommandReset.BackColor = System.Drawing.SystemColors.Info;
            this.metroTextBoxCommandReset.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxCommandReset.Lines = new string[0];
            this.metroTextBoxCommandReset.Location = new System.Drawing.Point(234, 27);
            this.metroTextBoxCommandReset.MaxLength = 32767;
            this.metroTextBoxCommandReset.Name = "metroTextBoxCommandReset";
            this.metroTextBoxCommandReset.PasswordChar = '\0';
            this.metroTextBoxCommandReset.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxCommandReset.SelectedText = "";
            this.metroTextBoxCommandReset.Size = new System.Drawing.Size(139, 23);
            this.metroTextBoxCommandReset.TabIndex = 59;
            this.metroTextBoxCommandReset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroTextBoxCommandReset.UseCustomBackColor = true;
            this.metroTextBoxCommandReset.UseCustomForeColor = true;
            this.metroTextBoxCommandReset.UseSelectable = true;
            this.metroTextBoxCommandReset.UseStyleColors = true;
            this.metroTextBoxCommandReset.Click += new System.EventHandler(this.metroTextBoxCommandReset_Click);
            // 
            // metroButtonAddCommandReset
            // 
            this.metroButtonAddCommandReset.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonAddCommandReset.Location = new System.Drawing.Point(379, 41);
            this.metroButtonAddCommandReset.Name = "metroButtonAddCommandReset";
            this.metroButtonAddCommandReset.Size = new System.Drawing.Size(53, 23);
            this.metroButtonAddCommandReset.TabIndex = 61;
            this.metroButtonAddCommandReset.Text = "Add";
            this.metroButtonAddCommandReset.UseSelectable = true;
            this.metroButtonAddCommandReset.Click += new System.EventHandler(this.metroButtonAddCommandReset_Click);
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown4.Location = new System.Drawing.Point(141, 41);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(86, 28);
            this.numericUpDown4.TabIndex = 55;
            this.numericUpDown4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown4.ValueChanged += new System.EventHandler(this.numericUpDown4_ValueChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox9.Controls.Add(this.metroTextBoxDownloadUDText);
            this.groupBox9.Controls.Add(this.metroButtonRefleshList2);
            this.groupBox9.Controls.Add(this.comboBoxDownloadStandardTag);
            this.groupBox9.Controls.Add(this.metroButtonAddDownloadUD);
            this.groupBox9.Controls.Add(this.metroTextBoxDownloadUD);
            this.groupBox9.Controls.Add(this.numericUpDown5);
            this.groupBox9.Controls.Add(this.metroLabelDownloadUD);
            this.groupBox9.Controls.Add(this.metroTextBoxDownloadStandardTag);
            this.groupBox9.Controls.Add(this.metroButtonAddDownloadStandardTag);
            this.groupBox9.Font = new System.Drawing.Font("Calibri", 10F);
            this.groupBox9.Location = new System.Drawing.Point(3, 3);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(491, 166);
            this.groupBox9.TabIndex = 44;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Production Quantity";
            // 
            // metroTextBoxDownloadUDText
            // 
            this.metroTextBoxDownloadUDText.BackColor = System.Drawing.Color.MistyRose;
            this.metroTextBoxDownloadUDText.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxDownloadUDText.Lines = new string[0];
            this.metroTextBoxDownloadUDText.Location = new System.Drawing.Point(234, 119);
            this.metroTextBoxDownloadUDText.MaxLength = 32767;
            this.metroTextBoxDownloadUDText.Name = "metroTextBoxDownloadUDText";
            this.metroTextBoxDownloadUDText.PasswordChar = '\0';
            this.metroTextBoxDownloadUDText.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxDownloadUDText.SelectedText = "";
            this.metroTextBoxDownloadUDText.Size = new System.Drawing.Size(139, 23);
            this.metroTextBoxDownloadUDText.TabIndex = 63;
            this.metroTextBoxDownloadUDText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroTextBoxDownloadUDText.UseCustomBackColor = true;
            this.metroTextBoxDownloadUDText.UseCustomForeColor = true;
            this.metroTextBoxDownloadUDText.UseSelectable = true;
            this.metroTextBoxDownloadUDText.UseStyleColors = true;
            // 
            // metroButtonRefleshList2
            // 
            this.metroButtonRefleshList2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.metroButtonRefleshList2.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonRefleshList2.Location = new System.Drawing.Point(26, 37);
            this.metroButtonRefleshList2.Name = "metroButtonRefleshList2";
            this.metroButtonRefleshList2.Size = new System.Drawing.Size(23, 23);
            this.metroButtonRefleshList2.TabIndex = 52;
            this.metroButtonRefleshList2.Text = "↻";
            this.metroButtonRefleshList2.UseCustomBackColor = true;
            this.metroButtonRefleshList2.UseCustomForeColor = true;
            this.metroButtonRefleshList2.UseSelectable = true;
            this.metroButtonRefleshList2.UseStyleColors = true;
            this.metroButtonRefleshList2.Click += new System.EventHandler(this.metroButtonRefleshList2_Click);
            // 
            // comboBoxDownloadStandardTag
            // 
            this.comboBoxDownloadStandardTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDownloadStandardTag.FormattingEnabled = true;
            this.comboBoxDownloadStandardTag.Location = new System.Drawing.Point(55, 33);
            this.comboBoxDownloadStandardTag.Name = "comboBoxDownloadStandardTag";
            this.comboBoxDownloadStandardTag.Size = new System.Drawing.Size(172, 29);
            this.comboBoxDownloadStandardTag.TabIndex = 56;
            this.comboBoxDownloadStandardTag.SelectedIndexChanged += new System.EventHandler(this.comboBoxDownloadStandardTag_SelectedIndexChanged);
            // 
            // metroButtonAddDownloadUD
            // 
            this.metroButtonAddDownloadUD.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonAddDownloadUD.Location = new System.Drawing.Point(379, 103);
            this.metroButtonAddDownloadUD.Name = "metroButtonAddDownloadUD";
            this.metroButtonAddDownloadUD.Size = new System.Drawing.Size(53, 23);
            this.metroButtonAddDownloadUD.TabIndex = 54;
            this.metroButtonAddDownloadUD.Text = "Add";
            this.metroButtonAddDownloadUD.UseSelectable = true;
            this.metroButtonAddDownloadUD.Click += new System.EventHandler(this.metroButtonAddDownloadUD_Click);
            // 
            // metroTextBoxDownloadUD
            // 
            this.metroTextBoxDownloadUD.BackColor = System.Drawing.SystemColors.Info;
            this.metroTextBoxDownloadUD.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxDownloadUD.Lines = new string[0];
            this.metroTextBoxDownloadUD.Location = new System.Drawing.Point(234, 90);
            this.metroTextBoxDownloadUD.MaxLength = 32767;
            this.metroTextBoxDownloadUD.Name = "metroTextBoxDownloadUD";
            this.metroTextBoxDownloadUD.PasswordChar = '\0';
            this.metroTextBoxDownloadUD.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxDownloadUD.SelectedText = "";
            this.metroTextBoxDownloadUD.Size = new System.Drawing.Size(139, 23);
            this.metroTextBoxDownloadUD.TabIndex = 52;
            this.metroTextBoxDownloadUD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroTextBoxDownloadUD.UseCustomBackColor = true;
            this.metroTextBoxDownloadUD.UseCustomForeColor = true;
            this.metroTextBoxDownloadUD.UseSelectable = true;
            this.metroTextBoxDownloadUD.UseStyleColors = true;
            this.metroTextBoxDownloadUD.Click += new System.EventHandler(this.metroTextBoxDownloadUD_Click);
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown5.Location = new System.Drawing.Point(139, 98);
            this.numericUpDown5.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(88, 28);
            this.numericUpDown5.TabIndex = 62;
            this.numericUpDown5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown5.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown5.ValueChanged += new System.EventHandler(this.numericUpDown5_ValueChanged);
            // 
            // metroLabelDownloadUD
            // 
            this.metroLabelDownloadUD.AutoSize = true;
            this.metroLabelDownloadUD.Location = new System.Drawing.Point(15, 103);
            this.metroLabelDownloadUD.Name = "metroLabelDownloadUD";
            this.metroLabelDownloadUD.Size = new System.Drawing.Size(118, 20);
            this.metroLabelDownloadUD.TabIndex = 53;
            this.metroLabelDownloadUD.Text = "UD (User Define):";
            // 
            // metroTextBoxDownloadStandardTag
            // 
            this.metroTextBoxDownloadStandardTag.BackColor = System.Drawing.SystemColors.Info;
            this.metroTextBoxDownloadStandardTag.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxDownloadStandardTag.Lines = new string[0];
            this.metroTextBoxDownloadStandardTag.Location = new System.Drawing.Point(234, 37);
            this.metroTextBoxDownloadStandardTag.MaxLength = 32767;
            this.metroTextBoxDownloadStandardTag.Name = "metroTextBoxDownloadStandardTag";
            this.metroTextBoxDownloadStandardTag.PasswordChar = '\0';
            this.metroTextBoxDownloadStandardTag.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxDownloadStandardTag.SelectedText = "";
            this.metroTextBoxDownloadStandardTag.Size = new System.Drawing.Size(139, 23);
            this.metroTextBoxDownloadStandardTag.TabIndex = 57;
            this.metroTextBoxDownloadStandardTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroTextBoxDownloadStandardTag.UseCustomBackColor = true;
            this.metroTextBoxDownloadStandardTag.UseCustomForeColor = true;
            this.metroTextBoxDownloadStandardTag.UseSelectable = true;
            this.metroTextBoxDownloadStandardTag.UseStyleColors = true;
            this.metroTextBoxDownloadStandardTag.Click += new System.EventHandler(this.metroTextBoxDownloadStandardTag_Click);
            // 
            // metroButtonAddDownloadStandardTag
            // 
            this.metroButtonAddDownloadStandardTag.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonAddDownloadStandardTag.Location = new System.Drawing.Point(379, 37);
            this.metroButtonAddDownloadStandardTag.Name = "metroButtonAddDownloadStandardTag";
            this.metroButtonAddDownloadStandardTag.Size = new System.Drawing.Size(53, 23);
            this.metroButtonAddDownloadStandardTag.TabIndex = 58;
            this.metroButtonAddDownloadStandardTag.Text = "Add";
            this.metroButtonAddDownloadStandardTag.UseSelectable = true;
            this.metroButtonAddDownloadStandardTag.Click += new System.EventHandler(this.metroButtonAddDownloadStandardTag_Click);
            // 
            // metroTextBoxMachineNo
            // 
            this.metroTextBoxMachineNo.BackColor = System.Drawing.SystemColors.Info;
            this.metroTextBoxMachineNo.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxMachineNo.Lines = new string[0];
            this.metroTextBoxMachineNo.Location = new System.Drawing.Point(249, 66);
            this.metroTextBoxMachineNo.MaxLength = 32767;
            this.metroTextBoxMachineNo.Name = "metroTextBoxMachineNo";
            this.metroTextBoxMachineNo.PasswordChar = '\0';
            this.metroTextBoxMachineNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxMachineNo.SelectedText = "";
            this.metroTextBoxMachineNo.Size = new System.Drawing.Size(135, 23);
            this.metroTextBoxMachineNo.TabIndex = 32;
            this.metroTextBoxMachineNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroTextBoxMachineNo.UseCustomBackColor = true;
            this.metroTextBoxMachineNo.UseCustomForeColor = true;
            this.metroTextBoxMachineNo.UseSelectable = true;
            this.metroTextBoxMachineNo.UseStyleColors = true;
            this.metroTextBoxMachineNo.Click += new System.EventHandler(this.metroTextBoxMachineNo_Click);
            // 
            // metroLabelMachineName
            // 
            this.metroLabelMachineName.AutoSize = true;
            this.metroLabelMachineName.BackColor = System.Drawing.SystemColors.Control;
            this.metroLabelMachineName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.metroLabelMachineName.Location = new System.Drawing.Point(134, 30);
            this.metroLabelMachineName.Name = "metroLabelMachineName";
            this.metroLabelMachineName.Size = new System.Drawing.Size(107, 20);
            this.metroLabelMachineName.TabIndex = 41;
            this.metroLabelMachineName.Text = "Machine Name:";
            // 
            // metroLabelMachineNo
            // 
            this.metroLabelMachineNo.AutoSize = true;
            this.metroLabelMachineNo.Location = new System.Drawing.Point(149, 66);
            this.metroLabelMachineNo.Name = "metroLabelMachineNo";
            this.metroLabelMachineNo.Size = new System.Drawing.Size(88, 20);
            this.metroLabelMachineNo.TabIndex = 33;
            this.metroLabelMachineNo.Text = "Machine No:";
            // 
            // comboBoxMachineName
            // 
            this.comboBoxMachineName.FormattingEnabled = true;
            this.comboBoxMachineName.Location = new System.Drawing.Point(249, 27);
            this.comboBoxMachineName.Name = "comboBoxMachineName";
            this.comboBoxMachineName.Size = new System.Drawing.Size(135, 29);
            this.comboBoxMachineName.TabIndex = 29;
            this.comboBoxMachineName.SelectedIndexChanged += new System.EventHandler(this.comboBoxMachineName_SelectedIndexChanged);
            // 
            // metroButtonDeleteIni
            // 
            this.metroButtonDeleteIni.Enabled = false;
            this.metroButtonDeleteIni.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButtonDeleteIni.Location = new System.Drawing.Point(464, 480);
            this.metroButtonDeleteIni.Name = "metroButtonDeleteIni";
            this.metroButtonDeleteIni.Size = new System.Drawing.Size(141, 23);
            this.metroButtonDeleteIni.TabIndex = 27;
            this.metroButtonDeleteIni.Text = "Delete";
            this.metroButtonDeleteIni.UseSelectable = true;
            this.metroButtonDeleteIni.Click += new System.EventHandler(this.metroButtonDeleteIni_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Info;
            this.groupBox3.Controls.Add(this.comboBoxWaProj);
            this.groupBox3.Controls.Add(this.metroButtonRefreshList);
            this.groupBox3.Controls.Add(this.metroLabelProjIP);
            this.groupBox3.Controls.Add(this.metroLabelIPTitle);
            this.groupBox3.Controls.Add(this.metroLabelTagList);
            this.groupBox3.Controls.Add(this.listBoxTagList);
            this.groupBox3.Controls.Add(this.metroLabelProjName);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(237, 477);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // comboBoxWaProj
            // 
            this.comboBoxWaProj.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxWaProj.FormattingEnabled = true;
            this.comboBoxWaProj.ItemHeight = 24;
            this.comboBoxWaProj.Location = new System.Drawing.Point(18, 37);
            this.comboBoxWaProj.Name = "comboBoxWaProj";
            this.comboBoxWaProj.Size = new System.Drawing.Size(121, 30);
            this.comboBoxWaProj.TabIndex = 42;
            this.comboBoxWaProj.UseCustomBackColor = true;
            this.comboBoxWaProj.UseSelectable = true;
            this.comboBoxWaProj.SelectedIndexChanged += new System.EventHandler(this.comboBoxWaProj_SelectedIndexChanged);
            // 
            // metroButtonRefreshList
            // 
            this.metroButtonRefreshList.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.metroButtonRefreshList.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonRefreshList.Location = new System.Drawing.Point(142, 37);
            this.metroButtonRefreshList.Name = "metroButtonRefreshList";
            this.metroButtonRefreshList.Size = new System.Drawing.Size(65, 31);
            this.metroButtonRefreshList.TabIndex = 0;
            this.metroButtonRefreshList.Text = "Refresh";
            this.metroButtonRefreshList.UseCustomBackColor = true;
            this.metroButtonRefreshList.UseCustomForeColor = true;
            this.metroButtonRefreshList.UseSelectable = true;
            this.metroButtonRefreshList.UseStyleColors = true;
            this.metroButtonRefreshList.Click += new System.EventHandler(this.metroButtonRefreshList_Click);
            // 
            // metroLabelProjIP
            // 
            this.metroLabelProjIP.AutoSize = true;
            this.metroLabelProjIP.Location = new System.Drawing.Point(60, 68);
            this.metroLabelProjIP.Name = "metroLabelProjIP";
            this.metroLabelProjIP.Size = new System.Drawing.Size(0, 0);
            this.metroLabelProjIP.TabIndex = 28;
            this.metroLabelProjIP.UseCustomBackColor = true;
            this.metroLabelProjIP.UseCustomForeColor = true;
            this.metroLabelProjIP.UseStyleColors = true;
            // 
            // metroLabelIPTitle
            // 
            this.metroLabelIPTitle.AutoSize = true;
            this.metroLabelIPTitle.Location = new System.Drawing.Point(33, 69);
            this.metroLabelIPTitle.Name = "metroLabelIPTitle";
            this.metroLabelIPTitle.Size = new System.Drawing.Size(27, 20);
            this.metroLabelIPTitle.TabIndex = 27;
            this.metroLabelIPTitle.Text = "IP: ";
            this.metroLabelIPTitle.UseCustomBackColor = true;
            this.metroLabelIPTitle.UseCustomForeColor = true;
            this.metroLabelIPTitle.UseStyleColors = true;
            // 
            // metroLabelTagList
            // 
            this.metroLabelTagList.AutoSize = true;
            this.metroLabelTagList.BackColor = System.Drawing.SystemColors.Info;
            this.metroLabelTagList.Location = new System.Drawing.Point(14, 95);
            this.metroLabelTagList.Name = "metroLabelTagList";
            this.metroLabelTagList.Size = new System.Drawing.Size(129, 20);
            this.metroLabelTagList.TabIndex = 26;
            this.metroLabelTagList.Text = "WebAccess Tag List";
            this.metroLabelTagList.UseCustomBackColor = true;
            this.metroLabelTagList.UseCustomForeColor = true;
            this.metroLabelTagList.UseStyleColors = true;
            // 
            // listBoxTagList
            // 
            this.listBoxTagList.FormattingEnabled = true;
            this.listBoxTagList.ItemHeight = 21;
            this.listBoxTagList.Location = new System.Drawing.Point(14, 118);
            this.listBoxTagList.Name = "listBoxTagList";
            this.listBoxTagList.Size = new System.Drawing.Size(193, 340);
            this.listBoxTagList.TabIndex = 25;
            // 
            // metroLabelProjName
            // 
            this.metroLabelProjName.AutoSize = true;
            this.metroLabelProjName.Location = new System.Drawing.Point(18, 14);
            this.metroLabelProjName.Name = "metroLabelProjName";
            this.metroLabelProjName.Size = new System.Drawing.Size(127, 20);
            this.metroLabelProjName.TabIndex = 20;
            this.metroLabelProjName.Text = "WebAccess Project";
            this.metroLabelProjName.UseCustomBackColor = true;
            this.metroLabelProjName.UseCustomForeColor = true;
            this.metroLabelProjName.UseStyleColors = true;
            // 
            // metroButtonCommitIni
            // 
            this.metroButtonCommitIni.Enabled = false;
            this.metroButtonCommitIni.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButtonCommitIni.Location = new System.Drawing.Point(619, 480);
            this.metroButtonCommitIni.Name = "metroButtonCommitIni";
            this.metroButtonCommitIni.Size = new System.Drawing.Size(141, 23);
            this.metroButtonCommitIni.TabIndex = 23;
            this.metroButtonCommitIni.Text = "Commit";
            this.metroButtonCommitIni.UseSelectable = true;
            this.metroButtonCommitIni.Click += new System.EventHandler(this.metroButtonCommitIni_Click);
            // 
            // metroTabPageAlarm
            // 
            this.metroTabPageAlarm.Controls.Add(this.metroCheckBoxEnableLine);
            this.metroTabPageAlarm.Controls.Add(this.metroCheckBoxEnableMail);
            this.metroTabPageAlarm.Controls.Add(this.groupBox12);
            this.metroTabPageAlarm.Controls.Add(this.groupBox11);
            this.metroTabPageAlarm.HorizontalScrollbarBarColor = true;
            this.metroTabPageAlarm.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPageAlarm.HorizontalScrollbarSize = 10;
            this.metroTabPageAlarm.Location = new System.Drawing.Point(4, 38);
            this.metroTabPageAlarm.Name = "metroTabPageAlarm";
            this.metroTabPageAlarm.Size = new System.Drawing.Size(770, 503);
            this.metroTabPageAlarm.TabIndex = 0;
            this.metroTabPageAlarm.Text = " Alarm Manager ";
            this.metroTabPageAlarm.VerticalScrollbarBarColor = true;
            this.metroTabPageAlarm.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPageAlarm.VerticalScrollbarSize = 10;
            // 
            // metroCheckBoxEnableLine
            // 
            this.metroCheckBoxEnableLine.AutoSize = true;
            this.metroCheckBoxEnableLine.Location = new System.Drawing.Point(190, 14);
            this.metroCheckBoxEnableLine.Name = "metroCheckBoxEnableLine";
            this.metroCheckBoxEnableLine.Size = new System.Drawing.Size(161, 17);
            this.metroCheckBoxEnableLine.TabIndex = 5;
            this.metroCheckBoxEnableLine.Text = "Enable Line Notification";
            this.metroCheckBoxEnableLine.UseSelectable = true;
            this.metroCheckBoxEnableLine.CheckedChanged += new System.EventHandler(this.metroCheckBoxEnableLine_CheckedChanged);
            // 
            // metroCheckBoxEnableMail
            // 
            this.metroCheckBoxEnableMail.AutoSize = true;
            this.metroCheckBoxEnableMail.Location = new System.Drawing.Point(9, 14);
            this.metroCheckBoxEnableMail.Name = "metroCheckBoxEnableMail";
            this.metroCheckBoxEnableMail.Size = new System.Drawing.Size(175, 17);
            this.metroCheckBoxEnableMail.TabIndex = 4;
            this.metroCheckBoxEnableMail.Text = "Enable E-Mail Notification";
            this.metroCheckBoxEnableMail.UseSelectable = true;
            this.metroCheckBoxEnableMail.CheckedChanged += new System.EventHandler(this.metroCheckBoxEnableMail_CheckedChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.BackColor = System.Drawing.Color.LightGreen;
            this.groupBox12.Controls.Add(this.metroButtonTestLine);
            this.groupBox12.Controls.Add(this.metroTextBoxToken);
            this.groupBox12.Controls.Add(this.metroLabelToken);
            this.groupBox12.Controls.Add(this.metroLinkGetToken);
            this.groupBox12.Enabled = false;
            this.groupBox12.Font = new System.Drawing.Font("Calibri", 12F);
            this.groupBox12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox12.Location = new System.Drawing.Point(3, 323);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox12.Size = new System.Drawing.Size(767, 142);
            this.groupBox12.TabIndex = 3;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Line";
            // 
            // metroButtonTestLine
            // 
            this.metroButtonTestLine.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonTestLine.Location = new System.Drawing.Point(645, 102);
            this.metroButtonTestLine.Name = "metroButtonTestLine";
            this.metroButtonTestLine.Size = new System.Drawing.Size(102, 23);
            this.metroButtonTestLine.TabIndex = 59;
            this.metroButtonTestLine.Text = "Test Line";
            this.metroButtonTestLine.UseSelectable = true;
            this.metroButtonTestLine.Click += new System.EventHandler(this.metroButtonTestLine_Click);
            // 
            // metroTextBoxToken
            // 
            this.metroTextBoxToken.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.metroTextBoxToken.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxToken.Lines = new string[0];
            this.metroTextBoxToken.Location = new System.Drawing.Point(129, 73);
            this.metroTextBoxToken.MaxLength = 32767;
            this.metroTextBoxToken.Name = "metroTextBoxToken";
            this.metroTextBoxToken.PasswordChar = '\0';
            this.metroTextBoxToken.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.metroTextBoxToken.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxToken.SelectedText = "";
            this.metroTextBoxToken.Size = new System.Drawing.Size(506, 23);
            this.metroTextBoxToken.TabIndex = 62;
            this.metroTextBoxToken.UseCustomBackColor = true;
            this.metroTextBoxToken.UseCustomForeColor = true;
            this.metroTextBoxToken.UseSelectable = true;
            this.metroTextBoxToken.UseStyleColors = true;
            // 
            // metroLabelToken
            // 
            this.metroLabelToken.AutoSize = true;
            this.metroLabelToken.Location = new System.Drawing.Point(74, 73);
            this.metroLabelToken.Name = "metroLabelToken";
            this.metroLabelToken.Size = new System.Drawing.Size(49, 20);
            this.metroLabelToken.TabIndex = 61;
            this.metroLabelToken.Text = "Token:";
            this.metroLabelToken.UseCustomBackColor = true;
            this.metroLabelToken.UseCustomForeColor = true;
            this.metroLabelToken.UseStyleColors = true;
            // 
            // metroLinkGetToken
            // 
            this.metroLinkGetToken.Location = new System.Drawing.Point(67, 28);
            this.metroLinkGetToken.Name = "metroLinkGetToken";
            this.metroLinkGetToken.Size = new System.Drawing.Size(134, 31);
            this.metroLinkGetToken.TabIndex = 60;
            this.metroLinkGetToken.Text = "Get Token";
            this.metroLinkGetToken.UseSelectable = true;
            this.metroLinkGetToken.Click += new System.EventHandler(this.metroLinkGetToken_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox11.Controls.Add(this.metroCheckBoxSsl);
            this.groupBox11.Controls.Add(this.metroButtonTestMail);
            this.groupBox11.Controls.Add(this.metroTextBoxMailSubject);
            this.groupBox11.Controls.Add(this.metroLabelMailSubject);
            this.groupBox11.Controls.Add(this.metroTextBoxMailCCAddress);
            this.groupBox11.Controls.Add(this.metroLabelMailCCAddress);
            this.groupBox11.Controls.Add(this.metroCheckBoxShowPwd);
            this.groupBox11.Controls.Add(this.metroTextBoxMailPwd);
            this.groupBox11.Controls.Add(this.metroLabel3);
            this.groupBox11.Controls.Add(this.metroTextBoxMailAccount);
            this.groupBox11.Controls.Add(this.metroLabelMailAccount);
            this.groupBox11.Controls.Add(this.metroTextBoxPort);
            this.groupBox11.Controls.Add(this.metroLabelPort);
            this.groupBox11.Controls.Add(this.metroTextBoxMailToAddress);
            this.groupBox11.Controls.Add(this.metroLabelMailToAddress);
            this.groupBox11.Controls.Add(this.metroTextBoxMailFromAddress);
            this.groupBox11.Controls.Add(this.metroTextBoxSMTP);
            this.groupBox11.Controls.Add(this.metroLabelSMTP);
            this.groupBox11.Controls.Add(this.metroLabelMailFromAddress);
            this.groupBox11.Enabled = false;
            this.groupBox11.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox11.Location = new System.Drawing.Point(3, 28);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox11.Size = new System.Drawing.Size(767, 277);
            this.groupBox11.TabIndex = 2;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "E-Mail ";
            // 
            // metroCheckBoxSsl
            // 
            this.metroCheckBoxSsl.AutoSize = true;
            this.metroCheckBoxSsl.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.metroCheckBoxSsl.Location = new System.Drawing.Point(380, 95);
            this.metroCheckBoxSsl.Name = "metroCheckBoxSsl";
            this.metroCheckBoxSsl.Size = new System.Drawing.Size(76, 20);
            this.metroCheckBoxSsl.TabIndex = 58;
            this.metroCheckBoxSsl.Text = "Use SSL";
            this.metroCheckBoxSsl.UseSelectable = true;
            // 
            // metroButtonTestMail
            // 
            this.metroButtonTestMail.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonTestMail.Location = new System.Drawing.Point(645, 238);
            this.metroButtonTestMail.Name = "metroButtonTestMail";
            this.metroButtonTestMail.Size = new System.Drawing.Size(102, 23);
            this.metroButtonTestMail.TabIndex = 57;
            this.metroButtonTestMail.Text = "Test Email";
            this.metroButtonTestMail.UseSelectable = true;
            this.metroButtonTestMail.Click += new System.EventHandler(this.metroButtonTestMail_Click);
            // 
            // metroTextBoxMailSubject
            // 
            this.metroTextBoxMailSubject.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxMailSubject.Lines = new string[] {
        "WebAccess Status Error!"};
            this.metroTextBoxMailSubject.Location = new System.Drawing.Point(187, 209);
            this.metroTextBoxMailSubject.MaxLength = 32767;
            this.metroTextBoxMailSubject.Name = "metroTextBoxMailSubject";
            this.metroTextBoxMailSubject.PasswordChar = '\0';
            this.metroTextBoxMailSubject.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.metroTextBoxMailSubject.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxMailSubject.SelectedText = "";
            this.metroTextBoxMailSubject.Size = new System.Drawing.Size(336, 23);
            this.metroTextBoxMailSubject.TabIndex = 56;
            this.metroTextBoxMailSubject.Text = "WebAccess Status Error!";
            this.metroTextBoxMailSubject.UseCustomBackColor = true;
            this.metroTextBoxMailSubject.UseCustomForeColor = true;
            this.metroTextBoxMailSubject.UseSelectable = true;
            this.metroTextBoxMailSubject.UseStyleColors = true;
            // 
            // metroLabelMailSubject
            // 
            this.metroLabelMailSubject.AutoSize = true;
            this.metroLabelMailSubject.Location = new System.Drawing.Point(90, 209);
            this.metroLabelMailSubject.Name = "metroLabelMailSubject";
            this.metroLabelMailSubject.Size = new System.Drawing.Size(57, 20);
            this.metroLabelMailSubject.TabIndex = 55;
            this.metroLabelMailSubject.Text = "Subject:";
            // 
            // metroTextBoxMailCCAddress
            // 
            this.metroTextBoxMailCCAddress.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxMailCCAddress.Lines = new string[0];
            this.metroTextBoxMailCCAddress.Location = new System.Drawing.Point(187, 180);
            this.metroTextBoxMailCCAddress.MaxLength = 32767;
            this.metroTextBoxMailCCAddress.Name = "metroTextBoxMailCCAddress";
            this.metroTextBoxMailCCAddress.PasswordChar = '\0';
            this.metroTextBoxMailCCAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.metroTextBoxMailCCAddress.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxMailCCAddress.SelectedText = "";
            this.metroTextBoxMailCCAddress.Size = new System.Drawing.Size(336, 23);
            this.metroTextBoxMailCCAddress.TabIndex = 54;
            this.metroTextBoxMailCCAddress.UseCustomBackColor = true;
            this.metroTextBoxMailCCAddress.UseCustomForeColor = true;
            this.metroTextBoxMailCCAddress.UseSelectable = true;
            this.metroTextBoxMailCCAddress.UseStyleColors = true;
            // 
            // metroLabelMailCCAddress
            // 
            this.metroLabelMailCCAddress.AutoSize = true;
            this.metroLabelMailCCAddress.Location = new System.Drawing.Point(90, 180);
            this.metroLabelMailCCAddress.Name = "metroLabelMailCCAddress";
            this.metroLabelMailCCAddress.Size = new System.Drawing.Size(55, 20);
            this.metroLabelMailCCAddress.TabIndex = 53;
            this.metroLabelMailCCAddress.Text = "Mail cc:";
            // 
            // metroCheckBoxShowPwd
            // 
            this.metroCheckBoxShowPwd.AutoSize = true;
            this.metroCheckBoxShowPwd.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.metroCheckBoxShowPwd.Location = new System.Drawing.Point(380, 121);
            this.metroCheckBoxShowPwd.Name = "metroCheckBoxShowPwd";
            this.metroCheckBoxShowPwd.Size = new System.Drawing.Size(126, 20);
            this.metroCheckBoxShowPwd.TabIndex = 52;
            this.metroCheckBoxShowPwd.Text = "Show Password";
            this.metroCheckBoxShowPwd.UseSelectable = true;
            this.metroCheckBoxShowPwd.CheckedChanged += new System.EventHandler(this.metroCheckBoxShowPwd_CheckedChanged);
            // 
            // metroTextBoxMailPwd
            // 
            this.metroTextBoxMailPwd.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.metroTextBoxMailPwd.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxMailPwd.Lines = new string[0];
            this.metroTextBoxMailPwd.Location = new System.Drawing.Point(187, 121);
            this.metroTextBoxMailPwd.MaxLength = 32767;
            this.metroTextBoxMailPwd.Name = "metroTextBoxMailPwd";
            this.metroTextBoxMailPwd.PasswordChar = '\0';
            this.metroTextBoxMailPwd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.metroTextBoxMailPwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxMailPwd.SelectedText = "";
            this.metroTextBoxMailPwd.Size = new System.Drawing.Size(187, 23);
            this.metroTextBoxMailPwd.TabIndex = 51;
            this.metroTextBoxMailPwd.UseCustomBackColor = true;
            this.metroTextBoxMailPwd.UseCustomForeColor = true;
            this.metroTextBoxMailPwd.UseSelectable = true;
            this.metroTextBoxMailPwd.UseStyleColors = true;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(90, 121);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(69, 20);
            this.metroLabel3.TabIndex = 50;
            this.metroLabel3.Text = "Password:";
            // 
            // metroTextBoxMailAccount
            // 
            this.metroTextBoxMailAccount.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.metroTextBoxMailAccount.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxMailAccount.Lines = new string[0];
            this.metroTextBoxMailAccount.Location = new System.Drawing.Point(187, 92);
            this.metroTextBoxMailAccount.MaxLength = 32767;
            this.metroTextBoxMailAccount.Name = "metroTextBoxMailAccount";
            this.metroTextBoxMailAccount.PasswordChar = '\0';
            this.metroTextBoxMailAccount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.metroTextBoxMailAccount.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxMailAccount.SelectedText = "";
            this.metroTextBoxMailAccount.Size = new System.Drawing.Size(187, 23);
            this.metroTextBoxMailAccount.TabIndex = 49;
            this.metroTextBoxMailAccount.UseCustomBackColor = true;
            this.metroTextBoxMailAccount.UseCustomForeColor = true;
            this.metroTextBoxMailAccount.UseSelectable = true;
            this.metroTextBoxMailAccount.UseStyleColors = true;
            // 
            // metroLabelMailAccount
            // 
            this.metroLabelMailAccount.AutoSize = true;
            this.metroLabelMailAccount.Location = new System.Drawing.Point(90, 92);
            this.metroLabelMailAccount.Name = "metroLabelMailAccount";
            this.metroLabelMailAccount.Size = new System.Drawing.Size(63, 20);
            this.metroLabelMailAccount.TabIndex = 48;
            this.metroLabelMailAccount.Text = "Account:";
            // 
            // metroTextBoxPort
            // 
            this.metroTextBoxPort.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxPort.Lines = new string[] {
        "587"};
            this.metroTextBoxPort.Location = new System.Drawing.Point(572, 34);
            this.metroTextBoxPort.MaxLength = 32767;
            this.metroTextBoxPort.Name = "metroTextBoxPort";
            this.metroTextBoxPort.PasswordChar = '\0';
            this.metroTextBoxPort.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxPort.SelectedText = "";
            this.metroTextBoxPort.Size = new System.Drawing.Size(40, 23);
            this.metroTextBoxPort.TabIndex = 47;
            this.metroTextBoxPort.Text = "587";
            this.metroTextBoxPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroTextBoxPort.UseCustomBackColor = true;
            this.metroTextBoxPort.UseCustomForeColor = true;
            this.metroTextBoxPort.UseSelectable = true;
            this.metroTextBoxPort.UseStyleColors = true;
            this.metroTextBoxPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.metroTextBoxPort_KeyPress);
            // 
            // metroLabelPort
            // 
            this.metroLabelPort.AutoSize = true;
            this.metroLabelPort.Location = new System.Drawing.Point(529, 34);
            this.metroLabelPort.Name = "metroLabelPort";
            this.metroLabelPort.Size = new System.Drawing.Size(37, 20);
            this.metroLabelPort.TabIndex = 46;
            this.metroLabelPort.Text = "Port:";
            // 
            // metroTextBoxMailToAddress
            // 
            this.metroTextBoxMailToAddress.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxMailToAddress.Lines = new string[0];
            this.metroTextBoxMailToAddress.Location = new System.Drawing.Point(187, 150);
            this.metroTextBoxMailToAddress.MaxLength = 32767;
            this.metroTextBoxMailToAddress.Name = "metroTextBoxMailToAddress";
            this.metroTextBoxMailToAddress.PasswordChar = '\0';
            this.metroTextBoxMailToAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.metroTextBoxMailToAddress.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxMailToAddress.SelectedText = "";
            this.metroTextBoxMailToAddress.Size = new System.Drawing.Size(336, 23);
            this.metroTextBoxMailToAddress.TabIndex = 45;
            this.metroTextBoxMailToAddress.UseCustomBackColor = true;
            this.metroTextBoxMailToAddress.UseCustomForeColor = true;
            this.metroTextBoxMailToAddress.UseSelectable = true;
            this.metroTextBoxMailToAddress.UseStyleColors = true;
            // 
            // metroLabelMailToAddress
            // 
            this.metroLabelMailToAddress.AutoSize = true;
            this.metroLabelMailToAddress.Location = new System.Drawing.Point(90, 150);
            this.metroLabelMailToAddress.Name = "metroLabelMailToAddress";
            this.metroLabelMailToAddress.Size = new System.Drawing.Size(53, 20);
            this.metroLabelMailToAddress.TabIndex = 44;
            this.metroLabelMailToAddress.Text = "Mail to:";
            // 
            // metroTextBoxMailFromAddress
            // 
            this.metroTextBoxMailFromAddress.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxMailFromAddress.Lines = new string[0];
            this.metroTextBoxMailFromAddress.Location = new System.Drawing.Point(187, 63);
            this.metroTextBoxMailFromAddress.MaxLength = 32767;
            this.metroTextBoxMailFromAddress.Name = "metroTextBoxMailFromAddress";
            this.metroTextBoxMailFromAddress.PasswordChar = '\0';
            this.metroTextBoxMailFromAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.metroTextBoxMailFromAddress.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxMailFromAddress.SelectedText = "";
            this.metroTextBoxMailFromAddress.Size = new System.Drawing.Size(336, 23);
            this.metroTextBoxMailFromAddress.TabIndex = 43;
            this.metroTextBoxMailFromAddress.UseCustomBackColor = true;
            this.metroTextBoxMailFromAddress.UseCustomForeColor = true;
            this.metroTextBoxMailFromAddress.UseSelectable = true;
            this.metroTextBoxMailFromAddress.UseStyleColors = true;
            // 
            // metroTextBoxSMTP
            // 
            this.metroTextBoxSMTP.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxSMTP.Lines = new string[] {
        "smtp.gmail.com"};
            this.metroTextBoxSMTP.Location = new System.Drawing.Point(187, 34);
            this.metroTextBoxSMTP.MaxLength = 32767;
            this.metroTextBoxSMTP.Name = "metroTextBoxSMTP";
            this.metroTextBoxSMTP.PasswordChar = '\0';
            this.metroTextBoxSMTP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.metroTextBoxSMTP.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxSMTP.SelectedText = "";
            this.metroTextBoxSMTP.Size = new System.Drawing.Size(336, 23);
            this.metroTextBoxSMTP.TabIndex = 41;
            this.metroTextBoxSMTP.Text = "smtp.gmail.com";
            this.metroTextBoxSMTP.UseCustomBackColor = true;
            this.metroTextBoxSMTP.UseCustomForeColor = true;
            this.metroTextBoxSMTP.UseSelectable = true;
            this.metroTextBoxSMTP.UseStyleColors = true;
            // 
            // metroLabelSMTP
            // 
            this.metroLabelSMTP.AutoSize = true;
            this.metroLabelSMTP.Location = new System.Drawing.Point(90, 34);
            this.metroLabelSMTP.Name = "metroLabelSMTP";
            this.metroLabelSMTP.Size = new System.Drawing.Size(93, 20);
            this.metroLabelSMTP.TabIndex = 41;
            this.metroLabelSMTP.Text = "SMTP Server:";
            // 
            // metroLabelMailFromAddress
            // 
            this.metroLabelMailFromAddress.AutoSize = true;
            this.metroLabelMailFromAddress.Location = new System.Drawing.Point(90, 63);
            this.metroLabelMailFromAddress.Name = "metroLabelMailFromAddress";
            this.metroLabelMailFromAddress.Size = new System.Drawing.Size(70, 20);
            this.metroLabelMailFromAddress.TabIndex = 42;
            this.metroLabelMailFromAddress.Text = "Mail from:";
            // 
            // metroTabPage2
            // 
            this.metroTabPage2.Controls.Add(this.metroCheckBoxDebug);
            this.metroTabPage2.Controls.Add(this.groupBox2);
            this.metroTabPage2.Controls.Add(this.metroButtonStartDect);
            this.metroTabPage2.Controls.Add(this.metroButtonStopDect);
            this.metroTabPage2.HorizontalScrollbarBarColor = true;
            this.metroTabPage2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage2.HorizontalScrollbarSize = 10;
            this.metroTabPage2.Location = new System.Drawing.Point(4, 40);
            this.metroTabPage2.Name = "metroTabPage2";
            this.metroTabPage2.Size = new System.Drawing.Size(770, 501);
            this.metroTabPage2.TabIndex = 1;
            this.metroTabPage2.Text = "   EAI Middleware Setting   ";
            this.metroTabPage2.VerticalScrollbarBarColor = true;
            this.metroTabPage2.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage2.VerticalScrollbarSize = 10;
            // 
            // metroCheckBoxDebug
            // 
            this.metroCheckBoxDebug.AutoSize = true;
            this.metroCheckBoxDebug.Location = new System.Drawing.Point(3, 477);
            this.metroCheckBoxDebug.Name = "metroCheckBoxDebug";
            this.metroCheckBoxDebug.Size = new System.Drawing.Size(63, 17);
            this.metroCheckBoxDebug.TabIndex = 38;
            this.metroCheckBoxDebug.Text = "Debug";
            this.metroCheckBoxDebug.UseSelectable = true;
            this.metroCheckBoxDebug.Visible = false;
            // 
            // metroTabPage3
            // 
            this.metroTabPage3.Controls.Add(this.groupBox5);
            this.metroTabPage3.Controls.Add(this.groupBoxLog1);
            this.metroTabPage3.Controls.Add(this.metroButtonClearLogger);
            this.metroTabPage3.Controls.Add(this.listBoxLogger);
            this.metroTabPage3.HorizontalScrollbarBarColor = true;
            this.metroTabPage3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage3.HorizontalScrollbarSize = 10;
            this.metroTabPage3.Location = new System.Drawing.Point(4, 40);
            this.metroTabPage3.Name = "metroTabPage3";
            this.metroTabPage3.Size = new System.Drawing.Size(770, 501);
            this.metroTabPage3.TabIndex = 2;
            this.metroTabPage3.Text = " Logger ";
            this.metroTabPage3.VerticalScrollbarBarColor = true;
            this.metroTabPage3.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage3.VerticalScrollbarSize = 10;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox5.Controls.Add(this.metroCheckBoxXmlRecord);
            this.groupBox5.Controls.Add(this.metroCheckBoxReceiveXml);
            this.groupBox5.Controls.Add(this.metroCheckBoxLogXml);
            this.groupBox5.Location = new System.Drawing.Point(385, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(385, 61);
            this.groupBox5.TabIndex = 32;
            this.groupBox5.TabStop = false;
            // 
            // metroCheckBoxXmlRecord
            // 
            this.metroCheckBoxXmlRecord.AutoSize = true;
            this.metroCheckBoxXmlRecord.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.metroCheckBoxXmlRecord.Location = new System.Drawing.Point(6, 12);
            this.metroCheckBoxXmlRecord.Name = "metroCheckBoxXmlRecord";
            this.metroCheckBoxXmlRecord.Size = new System.Drawing.Size(84, 20);
            this.metroCheckBoxXmlRecord.TabIndex = 33;
            this.metroCheckBoxXmlRecord.Text = " Xml Log";
            this.metroCheckBoxXmlRecord.UseSelectable = true;
            this.metroCheckBoxXmlRecord.CheckedChanged += new System.EventHandler(this.metroCheckBoxXmlRecord_CheckedChanged);
            // 
            // metroCheckBoxReceiveXml
            // 
            this.metroCheckBoxReceiveXml.AutoSize = true;
            this.metroCheckBoxReceiveXml.Location = new System.Drawing.Point(150, 38);
            this.metroCheckBoxReceiveXml.Name = "metroCheckBoxReceiveXml";
            this.metroCheckBoxReceiveXml.Size = new System.Drawing.Size(94, 17);
            this.metroCheckBoxReceiveXml.TabIndex = 31;
            this.metroCheckBoxReceiveXml.Text = "Receive Xml";
            this.metroCheckBoxReceiveXml.UseSelectable = true;
            this.metroCheckBoxReceiveXml.Visible = false;
            this.metroCheckBoxReceiveXml.CheckedChanged += new System.EventHandler(this.metroCheckBoxReceiveXml_CheckedChanged);
            // 
            // metroCheckBoxLogXml
            // 
            this.metroCheckBoxLogXml.AutoSize = true;
            this.metroCheckBoxLogXml.Location = new System.Drawing.Point(65, 38);
            this.metroCheckBoxLogXml.Name = "metroCheckBoxLogXml";
            this.metroCheckBoxLogXml.Size = new System.Drawing.Size(79, 17);
            this.metroCheckBoxLogXml.TabIndex = 30;
            this.metroCheckBoxLogXml.Text = "Send Xml";
            this.metroCheckBoxLogXml.UseSelectable = true;
            this.metroCheckBoxLogXml.Visible = false;
            // 
            // groupBoxLog1
            // 
            this.groupBoxLog1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxLog1.Controls.Add(this.metroCheckBoxShow);
            this.groupBoxLog1.Controls.Add(this.metroCheckBoxRecordLogger);
            this.groupBoxLog1.Controls.Add(this.metroCheckBoxEnableLogger);
            this.groupBoxLog1.Controls.Add(this.metroCheckBoxRecordDetail);
            this.groupBoxLog1.Location = new System.Drawing.Point(10, 0);
            this.groupBoxLog1.Name = "groupBoxLog1";
            this.groupBoxLog1.Size = new System.Drawing.Size(369, 61);
            this.groupBoxLog1.TabIndex = 31;
            this.groupBoxLog1.TabStop = false;
            // 
            // metroCheckBoxShow
            // 
            this.metroCheckBoxShow.AutoSize = true;
            this.metroCheckBoxShow.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.metroCheckBoxShow.Location = new System.Drawing.Point(88, 12);
            this.metroCheckBoxShow.Name = "metroCheckBoxShow";
            this.metroCheckBoxShow.Size = new System.Drawing.Size(65, 20);
            this.metroCheckBoxShow.TabIndex = 32;
            this.metroCheckBoxShow.Text = " Show";
            this.metroCheckBoxShow.UseSelectable = true;
            this.metroCheckBoxShow.CheckedChanged += new System.EventHandler(this.metroCheckBoxShow_CheckedChanged);
            // 
            // metroCheckBoxRecordLogger
            // 
            this.metroCheckBoxRecordLogger.AutoSize = true;
            this.metroCheckBoxRecordLogger.FontSize = MetroFramework.MetroCheckBoxSize.Medium;
            this.metroCheckBoxRecordLogger.Location = new System.Drawing.Point(6, 12);
            this.metroCheckBoxRecordLogger.Name = "metroCheckBoxRecordLogger";
            this.metroCheckBoxRecordLogger.Size = new System.Drawing.Size(76, 20);
            this.metroCheckBoxRecordLogger.TabIndex = 28;
            this.metroCheckBoxRecordLogger.Text = " Record";
            this.metroCheckBoxRecordLogger.UseSelectable = true;
            this.metroCheckBoxRecordLogger.CheckedChanged += new System.EventHandler(this.metroCheckBoxRecordLogger_CheckedChanged);
            // 
            // metroCheckBoxEnableLogger
            // 
            this.metroCheckBoxEnableLogger.AutoSize = true;
            this.metroCheckBoxEnableLogger.Location = new System.Drawing.Point(222, 39);
            this.metroCheckBoxEnableLogger.Name = "metroCheckBoxEnableLogger";
            this.metroCheckBoxEnableLogger.Size = new System.Drawing.Size(84, 17);
            this.metroCheckBoxEnableLogger.TabIndex = 27;
            this.metroCheckBoxEnableLogger.Text = "EAI Return";
            this.metroCheckBoxEnableLogger.UseSelectable = true;
            this.metroCheckBoxEnableLogger.Visible = false;
            // 
            // metroCheckBoxRecordDetail
            // 
            this.metroCheckBoxRecordDetail.AutoSize = true;
            this.metroCheckBoxRecordDetail.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.metroCheckBoxRecordDetail.Location = new System.Drawing.Point(101, 39);
            this.metroCheckBoxRecordDetail.Name = "metroCheckBoxRecordDetail";
            this.metroCheckBoxRecordDetail.Size = new System.Drawing.Size(115, 17);
            this.metroCheckBoxRecordDetail.TabIndex = 29;
            this.metroCheckBoxRecordDetail.Text = "SCADA Monitor";
            this.metroCheckBoxRecordDetail.UseSelectable = true;
            this.metroCheckBoxRecordDetail.Visible = false;
            // 
            // metroButtonClearLogger
            // 
            this.metroButtonClearLogger.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButtonClearLogger.Location = new System.Drawing.Point(629, 476);
            this.metroButtonClearLogger.Name = "metroButtonClearLogger";
            this.metroButtonClearLogger.Size = new System.Drawing.Size(141, 23);
            this.metroButtonClearLogger.TabIndex = 26;
            this.metroButtonClearLogger.Text = "Clear";
            this.metroButtonClearLogger.UseSelectable = true;
            this.metroButtonClearLogger.Click += new System.EventHandler(this.metroButtonClearLogger_Click);
            // 
            // listBoxLogger
            // 
            this.listBoxLogger.FormattingEnabled = true;
            this.listBoxLogger.ItemHeight = 21;
            this.listBoxLogger.Location = new System.Drawing.Point(10, 67);
            this.listBoxLogger.Name = "listBoxLogger";
            this.listBoxLogger.Size = new System.Drawing.Size(760, 403);
            this.listBoxLogger.TabIndex = 23;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::CaptionService.Properties.Resources.WebAccess_big;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(23, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(140, 51);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Calibri", 10F);
            this.button1.Location = new System.Drawing.Point(781, 16);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(20, 20);
            this.button1.TabIndex = 26;
            this.button1.Text = "-";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // metroLabelVersion
            // 
            this.metroLabelVersion.AutoSize = true;
            this.metroLabelVersion.Location = new System.Drawing.Point(510, 34);
            this.metroLabelVersion.Name = "metroLabelVersion";
            this.metroLabelVersion.Size = new System.Drawing.Size(52, 20);
            this.metroLabelVersion.TabIndex = 43;
            this.metroLabelVersion.Text = "ver 6.3";
            // 
            // metroLabelCarrierNo
            // 
            this.metroLabelCarrierNo.AutoSize = true;
            this.metroLabelCarrierNo.Location = new System.Drawing.Point(903, 336);
            this.metroLabelCarrierNo.Name = "metroLabelCarrierNo";
            this.metroLabelCarrierNo.Size = new System.Drawing.Size(77, 20);
            this.metroLabelCarrierNo.TabIndex = 53;
            this.metroLabelCarrierNo.Text = "Carrier No:";
            this.metroLabelCarrierNo.Visible = false;
            // 
            // metroTextBoxCarrierNo
            // 
            this.metroTextBoxCarrierNo.BackColor = System.Drawing.Color.LemonChiffon;
            this.metroTextBoxCarrierNo.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxCarrierNo.Lines = new string[0];
            this.metroTextBoxCarrierNo.Location = new System.Drawing.Point(984, 336);
            this.metroTextBoxCarrierNo.MaxLength = 32767;
            this.metroTextBoxCarrierNo.Name = "metroTextBoxCarrierNo";
            this.metroTextBoxCarrierNo.PasswordChar = '\0';
            this.metroTextBoxCarrierNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxCarrierNo.SelectedText = "";
            this.metroTextBoxCarrierNo.Size = new System.Drawing.Size(130, 23);
            this.metroTextBoxCarrierNo.TabIndex = 54;
            this.metroTextBoxCarrierNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroTextBoxCarrierNo.UseCustomBackColor = true;
            this.metroTextBoxCarrierNo.UseCustomForeColor = true;
            this.metroTextBoxCarrierNo.UseSelectable = true;
            this.metroTextBoxCarrierNo.UseStyleColors = true;
            this.metroTextBoxCarrierNo.Visible = false;
            this.metroTextBoxCarrierNo.Click += new System.EventHandler(this.metroTextBoxCarrierNo_Click);
            // 
            // metroTextBoxPlotNo
            // 
            this.metroTextBoxPlotNo.BackColor = System.Drawing.Color.LemonChiffon;
            this.metroTextBoxPlotNo.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroTextBoxPlotNo.Lines = new string[0];
            this.metroTextBoxPlotNo.Location = new System.Drawing.Point(1192, 336);
            this.metroTextBoxPlotNo.MaxLength = 32767;
            this.metroTextBoxPlotNo.Name = "metroTextBoxPlotNo";
            this.metroTextBoxPlotNo.PasswordChar = '\0';
            this.metroTextBoxPlotNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBoxPlotNo.SelectedText = "";
            this.metroTextBoxPlotNo.Size = new System.Drawing.Size(130, 23);
            this.metroTextBoxPlotNo.TabIndex = 56;
            this.metroTextBoxPlotNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroTextBoxPlotNo.UseCustomBackColor = true;
            this.metroTextBoxPlotNo.UseCustomForeColor = true;
            this.metroTextBoxPlotNo.UseSelectable = true;
            this.metroTextBoxPlotNo.UseStyleColors = true;
            this.metroTextBoxPlotNo.Visible = false;
            this.metroTextBoxPlotNo.Click += new System.EventHandler(this.metroTextBoxPlotNo_Click);
            // 
            // metroLabelPlotNo
            // 
            this.metroLabelPlotNo.AutoSize = true;
            this.metroLabelPlotNo.Location = new System.Drawing.Point(1130, 338);
            this.metroLabelPlotNo.Name = "metroLabelPlotNo";
            this.metroLabelPlotNo.Size = new System.Drawing.Size(58, 20);
            this.metroLabelPlotNo.TabIndex = 55;
            this.metroLabelPlotNo.Text = "Plot No:";
            this.metroLabelPlotNo.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(808, 733);
            this.Controls.Add(this.metroTextBoxPlotNo);
            this.Controls.Add(this.metroLabelVersion);
            this.Controls.Add(this.metroLabelPlotNo);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.metroTextBoxCarrierNo);
            this.Controls.Add(this.metroLabelCarrierNo);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.metroTabControlMain);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.Default;
            this.Text = "                    EAI Middleware Integration Entry";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRetry)).EndInit();
            this.metroTabControlMain.ResumeLayout(false);
            this.metroTabPage1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.metroTabControlSub.ResumeLayout(false);
            this.metroTabPage4.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.metroTabPage5.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.metroTabPageAlarm.ResumeLayout(false);
            this.metroTabPageAlarm.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.metroTabPage2.ResumeLayout(false);
            this.metroTabPage2.PerformLayout();
            this.metroTabPage3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBoxLog1.ResumeLayout(false);
            this.groupBoxLog1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
