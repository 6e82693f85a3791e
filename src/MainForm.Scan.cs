/*
 * Runs the form's timer-driven scan, web-service control and machine configuration editing. A fast
 * timer enables or disables buttons from whether their input fields are empty, and switches the
 * log file name when the date changes. The scan timer reads tag values for every entry in
 * CommonBase.MachineInfoList through dataObj, compares them with the values cached on each
 * MachineInfo, and for each change appends an entry to an XML message in xmlObj; up to three
 * messages are then sent through xmlSend and the reply sets a status light. The other handlers
 * start and stop a WCF ServiceHost, stage tag names in CommonBase arrays and write them to machine
 * sections of an ini file, and keep a list of machines to detect that must all come from one
 * project.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceModel; // 記得加入這個命名空間
using System.ServiceModel.Web;
using System.ServiceModel.Channels;
using MetroFramework;
using MetroFramework.Forms;

namespace CaptionService
{
    public partial class MainForm : MetroForm
    {
        /// <summary>
        /// Recomputes button states on every tick rather than in each text box's change event, so a
        /// button follows its field within one tick, whichever way the text was changed. Each add
        /// button is enabled only when its text field is non-empty, and the commit button only when
        /// a machine name is present.
        /// </summary>
        private void timer_TickTock(object sender, EventArgs e)
        {
            if (metroTextBoxSendUDText.Text == "")
            {
                metroButtonAddSendUD.Enabled = false;
            }
            else
            {
                metroButtonAddSendUD.Enabled = true;
            }
            if (metroTextBoxMachineAttrNoText.Text == "")
            {
                metroButtonAddAttrNo.Enabled = false;
            }
            else
            {
                metroButtonAddAttrNo.Enabled = true;
            }
            if (metroTextBoxDownloadUDText.Text == "")
            {
                metroButtonAddDownloadUD.Enabled = false;
            }
            else
            {
                metroButtonAddDownloadUD.Enabled = true;
            }
            if (metroTextBoxCommandResetText.Text == "")
            {
                metroButtonAddCommandReset.Enabled = false;
            }
            else
            {
                metroButtonAddCommandReset.Enabled = true;
            }
            // Mechine Commit
            if (!string.IsNullOrEmpty(comboBoxMachineName.Text))
            {
                metroButtonCommitIni.Enabled = true;
            }
            else
            {
                metroButtonCommitIni.Enabled = false;
            }
            // Service Start
            if (!execService)
            {
                if (!string.IsNullOrEmpty(metroTextBoxHostWSDL.Text) && !string.IsNullOrEmpty(metroTextBoxClientWSDL.Text))
                {
                    metroButtonRestart.Enabled = true;
                }
                else
                {
                    metroButtonRestart.Enabled = false;
                }
            }
            // Log file check
            if (dateTmp != DateTime.Now.ToString("MMdd"))
            {
                dateTmp = DateTime.Now.ToString("MMdd");
                CommonBase.rptLog = "record_" + dateTmp + ".log";
            }
        }

        /// <summary>
        /// Each tick rebuilds the outgoing messages from scratch and adds an entry only for a value
        /// that differs from what the previous tick cached on the MachineInfo. The cache is updated
        /// as each entry is built, so a given change is sent once. A machine with no change adds
        /// nothing, and if no machine changed, nothing is sent and the light is left as it was.
        /// </summary>
        private void timer_TickScan(object sender, EventArgs e)
        {
            // timeout
            int timeout = (int)numericUpDownRetry.Value;
            // project proj, ip
            string projName = string.Empty;
            string projIp = string.Empty;
            // IO tag
            string tMachineNo = string.Empty;
            string tMachineStatus = string.Empty;
            string remarkTag = string.Empty;
            // IO Res.Value
            string machineNo = string.Empty;
            int machineStatus = -1;
            // counter
            string remark = string.Empty;
            int c;
            // clear send xml file
            xmlObj.ClearMachineStatusXml();
            xmlObj.ClearMachineCounterXml();
            xmlObj.ClearMachineAttrXml();
            // send xml file
            int idNum1 = 0;
            int idNum2 = 0;
            int idNum3 = 0;
            // Each flag is set when its message has at least one entry; only flagged messages are
            // sent.
            bool srStatusChk = false;
            bool srCounterChk = false;
            bool srAttrNoChk = false;
            string msg_dump = string.Empty;
            // mchine_section
            foreach (MachineInfo machine in CommonBase.MachineInfoList)
            {
                projName = machine.szProjName;
                projIp = machine.szProjIP;
                tMachineNo = machine.tMachineNo;
                tMachineStatus = machine.tMachineStatus;
                remarkTag = machine.szMachineRemark;
                // Each machine starts from no reading, so nothing of the machine before it is sent.
                machineNo = string.Empty;
                machineStatus = -1;
                remark = string.Empty;
                // 取出 WebAccess 裡設定 Tag 的值
                if (tMachineNo != string.Empty)
                {
                    // With no machine-number tag configured, machineNo stays empty and any entries
                    // built for this machine carry an empty number.
                    machineNo = dataObj.GetTagValueText(projIp, projName, tMachineNo, baseObj.nMode);
                }
                if (tMachineStatus != string.Empty)
                {
                    // Status stays -1 when no status tag is configured. The remark is read only
                    // alongside a status tag, since it is sent only in status entries.
                    machineStatus = dataObj.GetTagValue(projIp, projName, tMachineStatus, baseObj.nMode);
                    if (remarkTag != string.Empty)
                    {
                        remark = dataObj.GetTagValueText(projIp, projName, remarkTag, baseObj.nMode);
                    }
                    else
                    {
                        remark = string.Empty;
                    }
                }
                // compare IO with the last time
                if (!machineNo.Equals(machine.szMachineNo))
                {
                    machine.szMachineNo = machineNo;
                }
                // Example: cached status 1, read 3; the change is logged as "1 -> 3", the sequence
                // number goes up, 3 is cached and an entry is built. A negative reading, including
                // the -1 used when no tag is set, never overwrites the cache or sends.
                if (!machineStatus.Equals(machine.nMachineStatus) && machineStatus >= 0)
                {
                    // Changes go to the on-screen list only with the detail box checked, and to
                    // the log file only when both boxes are checked.
                    if (metroCheckBoxRecordDetail.Checked)
                    {
                        string logMsg = DateTime.Now.ToString() + " " + machine.szSectionTitle + " (Machine Status) : " + machine.nMachineStatus + " -> " + machineStatus;
                        listBoxLogger.Items.Add(logMsg);
                        if (metroCheckBoxRecordLogger.Checked)
                        {
                            util.writeLog(logMsg);
                        }
                    }
                    srStatusChk = true;
                    idNum1++;
                    machine.nMachineStatus = machineStatus;
                    xmlObj.ConstructMachineStatusXml(machineNo, machineStatus, remark, idNum1);
                }
                // c indexes parallel arrays on the MachineInfo: tMachineAttrNo holds the tag
                // names, szMachineAttrNo the cached values and txMachineAttrNo the labels sent
                // with each value; the latter two must be at least as long as the tag list.
                c = 0;
                // attribute get value
                foreach (string t in machine.tMachineAttrNo)
                {
                    string machineAttr = dataObj.GetTagValueText(projIp, projName, t, baseObj.nMode);
                    // String equality against the cached slot: a cached null compares unequal, so
                    // the first reading of such a slot is sent.
                    if (!machineAttr.Equals(machine.szMachineAttrNo[c]))
                    {
                        if (metroCheckBoxRecordDetail.Checked)
                        {
                            string logMsg = DateTime.Now.ToString() + " " + machine.szSectionTitle + " (Production Parameter " + c + ") : " + machine.szMachineAttrNo[c] + " -> " + machineAttr;
                            listBoxLogger.Items.Add(logMsg);
                            if (metroCheckBoxRecordLogger.Checked)
                            {
                                util.writeLog(logMsg);
                            }
                        }
                        srAttrNoChk = true;
                        idNum3++;
                        machine.szMachineAttrNo[c] = machineAttr;
                        xmlObj.ConstructMachineAttrXml(machineNo, machine.txMachineAttrNo[c], machineAttr, idNum3);
                    }
                    c++;
                }
                // Counters use the same index c over tMachineCounterSend (tags),
                // nMachineCounterSend (cached values), mMachineCounterSend (mode),
                // kMachineCounterSend (key) and txMachineCounterSend (label).
                c = 0;
                // counter get value
                foreach (string t in machine.tMachineCounterSend)
                {
                    string machineCounterSend = dataObj.GetTagValueText(projIp, projName, t, baseObj.nMode);
                    if (!machineCounterSend.Equals(machine.nMachineCounterSend[c]))
                    {
                        if (metroCheckBoxRecordDetail.Checked)
                        {
                            string logMsg = DateTime.Now.ToString() + " " + machine.szSectionTitle + " (Production Quantity " + c + ") : " + machine.nMachineCounterSend[c] + " -> " + machineCounterSend;
                            listBoxLogger.Items.Add(logMsg);
                            if (metroCheckBoxRecordLogger.Checked)
                            {
                                util.writeLog(logMsg);
                            }
                        }
                        srCounterChk = true;
                        idNum2++;
                        machine.nMachineCounterSend[c] = machineCounterSend;
                        // The mode picks the identifier sent with the value: mode 0 takes two
                        // characters at offset 16 of the key, mode 1 the label, and mode 2 the
                        // single character at offset 18 parsed as an index into
                        // CommonBase.sendStandardList, so a '3' there selects sendStandardList[3].
                        // Keys shorter than those offsets throw. For any other mode, the value is
                        // cached and the flag set, but no entry is built.
                        if (machine.mMachineCounterSend[c] == 0)
                        {
                            xmlObj.ConstructMachineCounterXml(machineNo, machine.kMachineCounterSend[c].Substring(16, 2), machineCounterSend, idNum2);
                        }
                        else if (machine.mMachineCounterSend[c] == 1)
                        {
                            xmlObj.ConstructMachineCounterXml(machineNo, machine.txMachineCounterSend[c], machineCounterSend, idNum2);
                        }
                        else if (machine.mMachineCounterSend[c] == 2)
                        {
                            xmlObj.ConstructMachineCounterXml(machineNo, CommonBase.sendStandardList[(int.Parse(machine.kMachineCounterSend[c].Substring(18, 1)))], machineCounterSend, idNum2);
                        }
                    }
                    c++;
                }
            }
            // Execute sending xml format
            if (srStatusChk || srCounterChk || srAttrNoChk)
            {
                if (srStatusChk)
                {
                    // write XML single file or array file
                    xmlObj.SetRequestKey("change.machine.status.process", baseObj.szHostProdName, baseObj.szServiceProdName, baseObj.szIpAddr, baseObj.szAppID, baseObj.szAcct);
                    string msg = xmlObj.GetMachineStatusMsg();
                    // resp is a field overwritten by every call, so the light set below reflects
                    // only the last request sent on this tick.
                    resp = xmlSend.SFTinvokeSrv(msg, timeout);
                    msg_dump = DateTime.Now.ToString() + " " + resp.msg + " change_machine_status";
                    UpdateLog(resp.result, msg_dump, resp.msg);
                    if (metroCheckBoxLogXml.Checked)
                    {
                        util.writeXml(DateTime.Now.ToString() + ":   " + msg);
                    }
                }
                if (srCounterChk)
                {
                    xmlObj.SetRequestKey("production.edc.process", baseObj.szHostProdName, baseObj.szServiceProdName, baseObj.szIpAddr, baseObj.szAppID, baseObj.szAcct);
                    string msg = xmlObj.GetMachineCounterMsg();
                    resp = xmlSend.SFTinvokeSrv(msg, timeout);
                    msg_dump = DateTime.Now.ToString() + " " + resp.msg + " production_edc";
                    UpdateLog(resp.result, msg_dump, resp.msg);
                    if (metroCheckBoxLogXml.Checked)
                    {
                        util.writeXml(DateTime.Now.ToString() + ":   " + msg);
                    }
                }
                if (srAttrNoChk)
                {
                    xmlObj.SetRequestKey("parameter.check.process", baseObj.szHostProdName, baseObj.szServiceProdName, baseObj.szIpAddr, baseObj.szAppID, baseObj.szAcct);
                    string msg = xmlObj.GetMachineAttrMsg();
                    resp = xmlSend.SFTinvokeSrv(msg, timeout);
                    msg_dump = DateTime.Now.ToString() + " " + resp.msg + " parameter_check";
                    UpdateLog(resp.result, msg_dump, resp.msg);
                    if (metroCheckBoxLogXml.Checked)
                    {
                        util.writeXml(DateTime.Now.ToString() + ":   " + msg);
                    }
                }
                // Result 0 turns the light crimson, -1 dark orange, and any other value green.
                if (resp.result == 0)
                {
                    metroLabelLight.BackColor = Color.Crimson;
                }
                else if (resp.result == -1)
                {
                    metroLabelLight.BackColor = Color.DarkOrange;
                }
                else
                {
                    metroLabelLight.BackColor = Color.MediumSpringGreen;
                }
            }
            // Scrolls the log list to its last item on every tick, whether or not anything was
            // added.
            listBoxLogger.TopIndex = (listBoxLogger.Items.Count - 1);
        }

        /// <summary>
        /// Closes the host only when execService says one is running, so it can be called when
        /// stopped. It then always clears the flag and unlocks the WSDL fields and the restart
        /// button.
        /// </summary>
        private void CloseWebService()
        {
            if (execService == true)
            {
                _serviceHost.Close();
            }
            execService = false;
            metroButtonRestart.Enabled = true;
            metroButtonStop.Enabled = false;
            metroTextBoxHostWSDL.Enabled = true;
            metroTextBoxClientWSDL.Enabled = true;
        }

        private void StartWebService()
        {
            // Set at the start so the tick handler stops managing the restart button and
            // CloseWebService will close this host.
            this.execService = true;
            baseObj.szHostUri = metroTextBoxHostWSDL.Text;
            baseObj.szClientUri = metroTextBoxClientWSDL.Text;

            // host
            Uri httpUrl = new Uri(baseObj.szHostUri.Replace("?wsdl", ""));
            _serviceHost = new ServiceHost(typeof(CaptionService), httpUrl);
            _serviceHost.AddServiceEndpoint(typeof(IWebService), new BasicHttpBinding(), "");
            System.ServiceModel.Description.ServiceMetadataBehavior smb = new System.ServiceModel.Description.ServiceMetadataBehavior();
            smb.HttpGetEnabled = true;
            _serviceHost.Description.Behaviors.Add(smb);
            _serviceHost.Open();
            // client host
            xmlSend.SetService(baseObj.szClientUri);
            // Mode
            metroButtonRestart.Enabled = false;
            metroButtonStop.Enabled = true;
            groupBox2.Visible = true;
            metroButtonStopDect.Visible = true;
            metroButtonStartDect.Visible = true;
            metroTextBoxHostWSDL.Enabled = false;
            metroTextBoxClientWSDL.Enabled = false;
        }

        // Server Control - Click
        private void metroButtonStop_Click(object sender, EventArgs e)
        {
            groupBox2.Visible = false;
            metroButtonStopDect.Visible = false;
            metroButtonStartDect.Visible = false;
            StopDetect();
            CloseWebService();
        }

        private void metroButtonRestart_Click(object sender, EventArgs e)
        {
            try
            {
                string[] the_ip = metroTextBoxHostWSDL.Text.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
                baseObj.szIpAddr = the_ip[1].Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries)[0];
                baseObj.szPort = the_ip[1].Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries)[1];
                baseObj.szPort = baseObj.szPort.Split(new string[] { "?" }, StringSplitOptions.RemoveEmptyEntries)[0];
                // write new ip and port
                SetupIniIP.IniWriteValue("info", "ip", baseObj.szIpAddr, CommonBase.szIniFileName);
                SetupIniIP.IniWriteValue("info", "port", baseObj.szPort, CommonBase.szIniFileName);
            }
            catch
            { }
            SetupIniIP.IniWriteValue("info", "wsdl_host", metroTextBoxHostWSDL.Text, CommonBase.szIniFileName);
            CheckClientService();
        }

        // WA project, Machine List, Machine Info - Control
        private void comboBoxWaProj_SelectedIndexChanged(object sender, EventArgs e)
        {
            daoObj.GetProjectTagList(comboBoxWaProj.Text);
            listBoxTagList.Items.Clear();
            listBoxTagList.Items.AddRange(DAO.objTagList.Tags.ToArray());
            // Search project ip and Access Code
            foreach (DAO.CpProjectShort o in DAO.objProjectList.Projects)
            {
                if (o.ProjName == comboBoxWaProj.Text)
                {
                    metroLabelProjIP.Text = o.ProjIP;
                    baseObj.szAcc = o.AccessCode;
                }
            }
        }

        /// <summary>
        /// Copies the selected tag into the field; with no selection, the field keeps its text.
        /// </summary>
        private void metroTextBoxMachineNo_Click(object sender, EventArgs e)
        {
            if (listBoxTagList.SelectedIndex != -1)
            {
                metroTextBoxMachineNo.Text = listBoxTagList.SelectedItem.ToString();
            }
        }

        private void metroTextBoxMachineStatus_Click(object sender, EventArgs e)
        {
            if (listBoxTagList.SelectedIndex != -1)
            {
                metroTextBoxMachineStatus.Text = listBoxTagList.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// Saves the staged configuration under the section "machine_" plus the machine name.
        /// Staged slots are written from index 1 with a two-digit key suffix, e.g. slot 5 becomes
        /// "machine_counter_05" and slot 12 becomes "machine_counter_12". Empty slots are skipped.
        /// Standard-tag slots start at 0 with no padding.
        /// </summary>
        private void metroButtonCommitIni_Click(object sender, EventArgs e)
        {
            // No select project alert
            if (comboBoxWaProj.Text == string.Empty)
            {
                comboBoxWaProj.BackColor = Color.Red;
                MessageBox.Show("Please select WebAccess Project", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                comboBoxWaProj.BackColor = Color.White;
                return;
            }
            // Reset the counter and attribute number
            numericUpDown1.Value = 1;
            numericUpDown2.Value = 1;
            numericUpDown3.Value = 1;
            numericUpDown4.Value = 1;
            numericUpDown5.Value = 1;

            string sectionTitle = "machine_" + comboBoxMachineName.Text;
            // Counter tag display variable
            string tag1 = string.Empty;
            string tag3 = string.Empty;
            string tag4 = string.Empty; // text
            string tag5 = string.Empty;
            string tag6 = string.Empty;
            string tag7 = string.Empty; // text
            string tag8 = string.Empty; // text

            SetupIniIP.IniWriteValue(sectionTitle, "proj", comboBoxWaProj.Text, CommonBase.szIniFileName);
            SetupIniIP.IniWriteValue(sectionTitle, "ip", metroLabelProjIP.Text, CommonBase.szIniFileName);
            SetupIniIP.IniWriteValue(sectionTitle, "machine_no", metroTextBoxMachineNo.Text, CommonBase.szIniFileName);
            SetupIniIP.IniWriteValue(sectionTitle, "machine_status", metroTextBoxMachineStatus.Text, CommonBase.szIniFileName);
            SetupIniIP.IniWriteValue(sectionTitle, "machine_remark", metroTextBoxRemark.Text, CommonBase.szIniFileName);
            for (int i = 1; i < CommonBase.szCounterTmp.Length; i++)
            {
                if (!string.IsNullOrEmpty(CommonBase.szCounterTmp[i]))
                {
                    if (i < 10)
                    {
                        tag1 = "machine_counter_0" + i.ToString();
                    }
                    else
                    {
                        tag1 = "machine_counter_" + i.ToString();
                    }
                    SetupIniIP.IniWriteValue(sectionTitle, tag1, CommonBase.szCounterTmp[i], CommonBase.szIniFileName);
                }
            }
            for (int i = 1; i < CommonBase.szAttrNoTmp.Length; i++)
            {
                if (!string.IsNullOrEmpty(CommonBase.szAttrNoTmp[i]))
                {
                    if (i < 10)
                    {
                        tag3 = "machine_attrno_0" + i.ToString();
                        tag4 = "machine_attrno_T0" + i.ToString();
                    }
                    else
                    {
                        tag3 = "machine_attrno_" + i.ToString();
                        tag4 = "machine_attrno_T" + i.ToString();
                    }
                    SetupIniIP.IniWriteValue(sectionTitle, tag3, CommonBase.szAttrNoTmp[i], CommonBase.szIniFileName);
                    SetupIniIP.IniWriteValue(sectionTitle, tag4, CommonBase.szAttrNoText[i], CommonBase.szIniFileName);
                }
            }
            // Send and download slots are saved only when both the tag and its text are set.
            // Parameter and reset slots need only the tag, so their text may be written empty.
            for (int i = 1; i < CommonBase.szSendUDTmp.Length; i++)
            {
                if (!string.IsNullOrEmpty(CommonBase.szSendUDTmp[i]) && !string.IsNullOrEmpty(CommonBase.szSendUDText[i]))
                {
                    if (i < 10)
                    {
                        tag5 = "machine_counters_UD0" + i.ToString();
                        tag6 = "machine_counters_UDT0" + i.ToString();
                    }
                    else
                    {
                        tag5 = "machine_counters_UD" + i.ToString();
                        tag6 = "machine_counters_UDT" + i.ToString();
                    }
                    SetupIniIP.IniWriteValue(sectionTitle, tag5, CommonBase.szSendUDTmp[i], CommonBase.szIniFileName);
                    SetupIniIP.IniWriteValue(sectionTitle, tag6, CommonBase.szSendUDText[i], CommonBase.szIniFileName);
                }
            }
            for (int i = 1; i < CommonBase.szDownloadUDTmp.Length; i++)
            {
                if (!string.IsNullOrEmpty(CommonBase.szDownloadUDTmp[i]) && !string.IsNullOrEmpty(CommonBase.szDownloadUDText[i]))
                {
                    if (i < 10)
                    {
                        tag5 = "machine_counterd_UD0" + i.ToString();
                        tag6 = "machine_counterd_UDT0" + i.ToString();
                    }
                    else
                    {
                        tag5 = "machine_counterd_UD" + i.ToString();
                        tag6 = "machine_counterd_UDT" + i.ToString();
                    }
                    SetupIniIP.IniWriteValue(sectionTitle, tag5, CommonBase.szDownloadUDTmp[i], CommonBase.szIniFileName);
                    SetupIniIP.IniWriteValue(sectionTitle, tag6, CommonBase.szDownloadUDText[i], CommonBase.szIniFileName);
                }
            }
            for (int i = 0; i < CommonBase.szSendStandardTag.Length; i++)
            {
                if (!string.IsNullOrEmpty(CommonBase.szSendStandardTag[i]))
                {
                    tag7 = "machine_standards_" + i.ToString();
                    SetupIniIP.IniWriteValue(sectionTitle, tag7, CommonBase.szSendStandardTag[i], CommonBase.szIniFileName);
                }
            }
            for (int i = 0; i < CommonBase.szDownloadStandardTag.Length; i++)
            {
                if (!string.IsNullOrEmpty(CommonBase.szDownloadStandardTag[i]))
                {
                    tag7 = "machine_standardd_" + i.ToString();
                    SetupIniIP.IniWriteValue(sectionTitle, tag7, CommonBase.szDownloadStandardTag[i], CommonBase.szIniFileName);
                }
            }
            for (int i = 1; i < CommonBase.szCommandReset.Length; i++)
            {
                if (!string.IsNullOrEmpty(CommonBase.szCommandReset[i]))
                {
                    if (i < 10)
                    {
                        tag7 = "machine_cmdreset_0" + i.ToString();
                        tag8 = "machine_cmdreset_T0" + i.ToString();
                    }
                    else
                    {
                        tag7 = "machine_cmdreset_" + i.ToString();
                        tag8 = "machine_cmdreset_T" + i.ToString();
                    }
                    SetupIniIP.IniWriteValue(sectionTitle, tag7, CommonBase.szCommandReset[i], CommonBase.szIniFileName);
                    SetupIniIP.IniWriteValue(sectionTitle, tag8, CommonBase.szCommandResetText[i], CommonBase.szIniFileName);
                }
            }
            // Clear input fields
            metroTextBoxRemark.Text = string.Empty;
            metroTextBoxMachineNo.Text = string.Empty;
            metroTextBoxMachineStatus.Text = string.Empty;
            metroTextBoxMachineCounter.Text = string.Empty;
            metroTextBoxMachineAttrNo.Text = string.Empty;
            metroTextBoxMachineAttrNoText.Text = string.Empty;
            metroTextBoxSendUD.Text = string.Empty;
            metroTextBoxSendUDText.Text = string.Empty;
            metroTextBoxSendStandardTag.Text = string.Empty;
            metroTextBoxDownloadUD.Text = string.Empty;
            metroTextBoxDownloadUDText.Text = string.Empty;
            metroTextBoxDownloadStandardTag.Text = string.Empty;            
            metroTextBoxCommandReset.Text = string.Empty;
            metroTextBoxCommandResetText.Text = string.Empty;
            // Carrier and plot no - reset
            metroTextBoxCarrierNo.Text = string.Empty;
            metroTextBoxPlotNo.Text = string.Empty;
            // delete not available
            metroButtonDeleteIni.Enabled = false;
            //ini file
            Array.Clear(CommonBase.szCounterTmp, 0, Const.MAX_COUNTER);
            Array.Clear(CommonBase.szAttrNoTmp, 0, Const.MAX_ATTRNO);
            Array.Clear(CommonBase.szAttrNoText, 0, Const.MAX_ATTRNO);
            Array.Clear(CommonBase.szSendUDTmp, 0, Const.MAX_SEND_UD);
            Array.Clear(CommonBase.szSendUDText, 0, Const.MAX_SEND_UD);
            Array.Clear(CommonBase.szSendStandardTag, 0, Const.MAX_SEND_STANDARD_TAG);
            Array.Clear(CommonBase.szDownloadStandardTag, 0, Const.MAX_DOWNLOAD_STANDARD_TAG);
            Array.Clear(CommonBase.szDownloadUDTmp, 0, Const.MAX_DOWNLOAD_UD);
            Array.Clear(CommonBase.szDownloadUDText, 0, Const.MAX_DOWNLOAD_UD);
            Array.Clear(CommonBase.szCommandReset, 0, Const.MAX_COMMAND_RESET);
            Array.Clear(CommonBase.szCommandResetText, 0, Const.MAX_COMMAND_RESET);
            // data update
            UpdateInfo();
            // refresh machine name
            comboBoxMachineName.Text = string.Empty;
            comboBoxMachineName.Items.Clear();
            foreach (string t in CommonBase.szMachineList)
            {
                // Remove(0, 8) drops the first eight characters of each list entry, the length of
                // the "machine_" prefix used for section titles above.
                comboBoxMachineName.Items.Add(t.Remove(0, 8));
            }
        }

        // NumericUp ValueChanged
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // only 99 allowed
            if (numericUpDown1.Value > 99)
            {
                numericUpDown1.Value = 99;
            }

            metroTextBoxMachineCounter.Text = CommonBase.szCounterTmp[int.Parse(numericUpDown1.Value.ToString())];
        }

        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            // only 99 allowed
            if (numericUpDown2.Value > 99)
            {
                numericUpDown2.Value = 99;
            }
            metroTextBoxMachineAttrNo.Text = CommonBase.szAttrNoTmp[int.Parse(numericUpDown2.Value.ToString())];
            metroTextBoxMachineAttrNoText.Text = CommonBase.szAttrNoText[int.Parse(numericUpDown2.Value.ToString())];
        }

        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            // only 99 allowed
            if (numericUpDown3.Value > 99)
            {
                numericUpDown3.Value = 99;
            }
            metroTextBoxSendUD.Text = CommonBase.szSendUDTmp[int.Parse(numericUpDown3.Value.ToString())];
            metroTextBoxSendUDText.Text = CommonBase.szSendUDText[int.Parse(numericUpDown3.Value.ToString())];
        }

        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            // only 99 allowed
            if (numericUpDown4.Value > 99)
            {
                numericUpDown4.Value = 99;
            }
            metroTextBoxCommandReset.Text = CommonBase.szCommandReset[int.Parse(numericUpDown4.Value.ToString())];
            metroTextBoxCommandResetText.Text = CommonBase.szCommandResetText[int.Parse(numericUpDown4.Value.ToString())];
        }

        private void numericUpDown5_ValueChanged(object sender, EventArgs e)
        {
            // only 99 allowed
            if (numericUpDown5.Value > 99)
            {
                numericUpDown5.Value = 99;
            }
            metroTextBoxDownloadUD.Text = CommonBase.szDownloadUDTmp[int.Parse(numericUpDown5.Value.ToString())];
            metroTextBoxDownloadUDText.Text = CommonBase.szDownloadUDText[int.Parse(numericUpDown5.Value.ToString())];
        }

        // Counter,Attribute No Add
        private void metroButtonAddCounter_Click(object sender, EventArgs e)
        {
            CommonBase.szCounterTmp[int.Parse(numericUpDown1.Value.ToString())] = metroTextBoxMachineCounter.Text;
            if ((numericUpDown1.Value != 99) && (metroTextBoxMachineCounter.Text != ""))
            {
                numericUpDown1.Value = numericUpDown1.Value + 1;
            }
        }

        private void metroButtonAddAttrNo_Click(object sender, EventArgs e)
        {
            CommonBase.szAttrNoTmp[int.Parse(numericUpDown2.Value.ToString())] = metroTextBoxMachineAttrNo.Text;
            CommonBase.szAttrNoText[int.Parse(numericUpDown2.Value.ToString())] = metroTextBoxMachineAttrNoText.Text;
            if ((numericUpDown2.Value != 99) && (metroTextBoxMachineAttrNo.Text != ""))
            {
                numericUpDown2.Value = numericUpDown2.Value + 1;
            }
        }

        /// <summary>
        /// Reloads the project list and replaces the combo items with the project names.
        /// </summary>
        private void metroButtonRefreshList_Click(object sender, EventArgs e)
        {
            daoObj.GetProjectList();
            comboBoxWaProj.Items.Clear();
            foreach (DAO.CpProjectShort o in DAO.objProjectList.Projects)
            {
                comboBoxWaProj.Items.Add(o.ProjName);
            }
        }

        private void metroTextBoxMachineCounter_Click(object sender, EventArgs e)
        {
            if (listBoxTagList.SelectedIndex != -1)
            {
                metroTextBoxMachineCounter.Text = listBoxTagList.SelectedItem.ToString();
            }
        }

        private void metroTextBoxMachineAttrNo_Click(object sender, EventArgs e)
        {
            if (listBoxTagList.SelectedIndex != -1)
            {
                metroTextBoxMachineAttrNo.Text = listBoxTagList.SelectedItem.ToString();
            }
        }

        // Detect Tags
        private void metroButtonStartDect_Click(object sender, EventArgs e)
        {
            SetupIniIP.IniWriteValue("info", "auto", "true", CommonBase.szIniFileName);
            // Clear log ini file
            foreach (string sectionTitle in CommonBase.szSectionDectList)
            {
                SetupIniIP.IniWriteValue(sectionTitle, null, null, CommonBase.szIniDetcName);
            }
            foreach (string machine in CommonBase.szDetectList)
            {
                SetupIniIP.IniWriteValue(machine, "", "", CommonBase.szIniDetcName);
            }
            StartDetect();
        }

        /// <summary>
        /// Saves auto=false so the stored setting matches, then stops detection.
        /// </summary>
        private void metroButtonStopDect_Click(object sender, EventArgs e)
        {
            SetupIniIP.IniWriteValue("info", "auto", "false", CommonBase.szIniFileName);
            StopDetect();
        }

        /// <summary>
        /// Every detection machine must belong to one project, read from the machine's ini section.
        /// The first machine added fixes the project and shows its IP. Example: the first machine
        /// is in project A, so szDetectProj is [A]; a later machine in project B, or any machine
        /// already listed, is silently refused.
        /// </summary>
        private void metroButtonAdd_Click(object sender, EventArgs e)
        {
            bool chk = true;
            string pj_tm = SetupIniIP.IniReadValue(comboBoxMachine.Text, "proj", CommonBase.szIniFileName);
            string pj_ip = SetupIniIP.IniReadValue(comboBoxMachine.Text, "ip", CommonBase.szIniFileName);
            // Project and Project IP region
            if (CommonBase.szDetectProj.Count == 0)
            {
                CommonBase.szDetectProj.Add(pj_tm);
                metroLabelDetectIP.Text = pj_ip;
            }
            else
            {
                if (!CommonBase.szDetectProj.Contains(pj_tm))
                {
                    chk = false;
                }
            }
            if (CommonBase.szDetectList.Contains(comboBoxMachine.Text))
            {
                chk = false;
            }
            if (chk)
            {
                CommonBase.szDetectList.Add(comboBoxMachine.Text);
                listBoxMachine.Items.Add(comboBoxMachine.Text);
            }
        }

        /// <summary>
        /// Empties both the machine list and the project lock, so the next machine added can come
        /// from any project.
        /// </summary>
        private void metroButtonClear_Click(object sender, EventArgs e)
        {
            CommonBase.szDetectList.Clear();
            CommonBase.szDetectProj.Clear();
            listBoxMachine.Items.Clear();
            metroLabelDetectIP.Text = string.Empty;
        }

        /// <summary>
        /// Removes the selected machine. Once the list is empty, the project lock and IP label are
        /// cleared so another project can be chosen.
        /// </summary>
        private void metroButtonDelete_Click(object sender, EventArgs e)
        {
            CommonBase.szDetectList.Remove(listBoxMachine.Text);
            listBoxMachine.Items.Remove(listBoxMachine.Text);
            if (listBoxMachine.Items.Count == 0)
            {
                CommonBase.szDetectProj.Clear();
                metroLabelDetectIP.Text = string.Empty;
            }
        }


    }

}
