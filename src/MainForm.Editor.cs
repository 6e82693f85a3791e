using System;
using System.Text;
using System.Windows.Forms;

namespace CaptionService
{
    partial class MainForm
    {
        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true. The base call runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the chosen machine from its INI section "machine_" plus its name. The single-slot
        /// fields show the slot each selector currently points at. Every slot buffer is then
        /// refilled, so the Add buttons and a later commit work on this machine's values.
        /// </summary>
        private void comboBoxMachineName_SelectedIndexChanged(object sender, EventArgs e)
        {
            string mname = "";
            string mcounternumber = "";
            string mcntname = "";
            string maname = "";
            string matname = "";
            string mUDname = "";
            string mUDTname = "";
            string mDUDname = "";
            string mDUDTname = "";
            string mCMDname = "";
            string mCMDTname = "";
            string standards = "";
            string standardd = "";

            mname = "machine_" + comboBoxMachineName.Text;

            mcounternumber = string.Empty;
            // Numbered keys use two digits. Example: 7 gives "07" and the key machine_counter_07,
            // and 12 gives machine_counter_12. These match the keys the commit handler writes.
            if (numericUpDown1.Value < 100)
            {
                if (numericUpDown1.Value < 10)
                {
                    mcounternumber = "0" + numericUpDown1.Value.ToString();
                }
                else
                {
                    mcounternumber = numericUpDown1.Value.ToString();
                }
            }
            mcntname = "machine_counter_" + mcounternumber;

            mcounternumber = string.Empty;

            mUDTname = string.Empty;
            if (numericUpDown2.Value < 100)
            {
                if (numericUpDown2.Value < 10)
                {
                    mcounternumber = "0" + numericUpDown2.Value.ToString();
                }
                else
                {
                    mcounternumber = numericUpDown2.Value.ToString();
                }
            }
            maname = "machine_attrno_" + mcounternumber;
            matname = "machine_attrno_T" + mcounternumber;

            mcounternumber = string.Empty;

            mUDname = string.Empty;
            mUDTname = string.Empty;
            if (numericUpDown3.Value < 100)
            {
                if (numericUpDown3.Value < 10)
                {
                    mcounternumber = "0" + numericUpDown3.Value.ToString();
                }
                else
                {
                    mcounternumber = numericUpDown3.Value.ToString();
                }
            }
            mUDname = "machine_counters_UD" + mcounternumber;
            mUDTname = "machine_counters_UDT" + mcounternumber;

            mcounternumber = string.Empty;

            


            mDUDname = string.Empty;
            mDUDTname = string.Empty;
            if (numericUpDown5.Value < 100)
            {
                if (numericUpDown5.Value < 10)
                {
                    mcounternumber = "0" + numericUpDown5.Value.ToString();
                }
                else
                {
                    mcounternumber = numericUpDown5.Value.ToString();
                }
            }
            mDUDname = "machine_counterd_UD" + mcounternumber;
            mDUDTname = "machine_counterd_UDT" + mcounternumber;

            mcounternumber = string.Empty;
            


            mCMDname = string.Empty;
            mCMDTname = string.Empty;
            if (numericUpDown4.Value < 100)
            {
                if (numericUpDown4.Value < 10)
                {
                    mcounternumber = "0" + numericUpDown4.Value.ToString();
                }
                else
                {
                    mcounternumber = numericUpDown4.Value.ToString();
                }
            }
            mCMDname = "machine_cmdreset_" + mcounternumber;
            mCMDTname = "machine_cmdreset_T" + mcounternumber;

            // Missing keys simply leave the field with whatever IniReadValue returns for them.
            metroTextBoxMachineNo.Text = SetupIniIP.IniReadValue(mname, "machine_no", CommonBase.szIniFileName);
            metroTextBoxMachineStatus.Text = SetupIniIP.IniReadValue(mname, "machine_status", CommonBase.szIniFileName);

            metroTextBoxRemark.Text = SetupIniIP.IniReadValue(mname, "machine_remark", CommonBase.szIniFileName);

            metroTextBoxMachineCounter.Text = SetupIniIP.IniReadValue(mname, mcntname, CommonBase.szIniFileName);
            metroTextBoxMachineAttrNo.Text = SetupIniIP.IniReadValue(mname, maname, CommonBase.szIniFileName);
            metroTextBoxMachineAttrNoText.Text = SetupIniIP.IniReadValue(mname, matname, CommonBase.szIniFileName);
            metroTextBoxSendUD.Text = SetupIniIP.IniReadValue(mname, mUDname, CommonBase.szIniFileName);
            metroTextBoxSendUDText.Text = SetupIniIP.IniReadValue(mname, mUDTname, CommonBase.szIniFileName);
            metroTextBoxDownloadUD.Text = SetupIniIP.IniReadValue(mname, mDUDname, CommonBase.szIniFileName);
            metroTextBoxDownloadUDText.Text = SetupIniIP.IniReadValue(mname, mDUDTname, CommonBase.szIniFileName);
            metroTextBoxCommandReset.Text = SetupIniIP.IniReadValue(mname, mCMDname, CommonBase.szIniFileName);
            metroTextBoxCommandResetText.Text = SetupIniIP.IniReadValue(mname, mCMDTname, CommonBase.szIniFileName);


            metroButtonDeleteIni.Enabled = true;

            // The buffers are cleared before the reload so no slot keeps a value from the machine
            // shown before.
            baseObj.ClearTmpConfig();
            for (int iNum = 0; iNum < Const.MAX_COUNTER; iNum++)
            {
                if (iNum < 10)
                {
                    mcounternumber = "0" + iNum.ToString();
                }
                else
                {
                    mcounternumber = iNum.ToString();
                }
                mcntname = "machine_counter_" + mcounternumber;
                CommonBase.szCounterTmp[iNum] = SetupIniIP.IniReadValue(mname, mcntname, CommonBase.szIniFileName);
            }

            for (int iNum = 0; iNum < Const.MAX_ATTRNO; iNum++)
            {
                if (iNum < 10)
                {
                    mcounternumber = "0" + iNum.ToString();
                }
                else
                {
                    mcounternumber = iNum.ToString();
                }
                maname = "machine_attrno_" + mcounternumber;
                matname = "machine_attrno_T" + mcounternumber;
                CommonBase.szAttrNoTmp[iNum] = SetupIniIP.IniReadValue(mname, maname, CommonBase.szIniFileName);
                CommonBase.szAttrNoText[iNum] = SetupIniIP.IniReadValue(mname, matname, CommonBase.szIniFileName);
            }

            for (int iNum = 0; iNum < Const.MAX_SEND_UD; iNum++)
            {
                if (iNum < 10)
                {
                    mcounternumber = "0" + iNum.ToString();
                }
                else
                {
                    mcounternumber = iNum.ToString();
                }
                mUDname = "machine_counters_UD" + mcounternumber;
                mUDTname = "machine_counters_UDT" + mcounternumber;
                CommonBase.szSendUDTmp[iNum] = SetupIniIP.IniReadValue(mname, mUDname, CommonBase.szIniFileName);
                CommonBase.szSendUDText[iNum] = SetupIniIP.IniReadValue(mname, mUDTname, CommonBase.szIniFileName);
            }
            for (int iNum = 0; iNum < Const.MAX_DOWNLOAD_UD; iNum++)
            {
                if (iNum < 10)
                {
                    mcounternumber = "0" + iNum.ToString();
                }
                else
                {
                    mcounternumber = iNum.ToString();
                }
                mDUDname = "machine_counterd_UD" + mcounternumber;
                mDUDTname = "machine_counterd_UDT" + mcounternumber;
                CommonBase.szDownloadUDTmp[iNum] = SetupIniIP.IniReadValue(mname, mDUDname, CommonBase.szIniFileName);
                CommonBase.szDownloadUDText[iNum] = SetupIniIP.IniReadValue(mname, mDUDTname, CommonBase.szIniFileName);
            }
            for (int iNum = 0; iNum < Const.MAX_COMMAND_RESET; iNum++)
            {
                if (iNum < 10)
                {
                    mcounternumber = "0" + iNum.ToString();
                }
                else
                {
                    mcounternumber = iNum.ToString();
                }
                mCMDname = "machine_cmdreset_" + mcounternumber;
                mCMDTname = "machine_cmdreset_T" + mcounternumber;
                CommonBase.szCommandReset[iNum] = SetupIniIP.IniReadValue(mname, mCMDname, CommonBase.szIniFileName);
                CommonBase.szCommandResetText[iNum] = SetupIniIP.IniReadValue(mname, mCMDTname, CommonBase.szIniFileName);
            }

            // Standard-tag keys carry no leading zero. Example: slot 3 reads machine_standards_3,
            // which is the key the commit handler writes.
            for (int iNum = 0; iNum < Const.MAX_SEND_STANDARD_TAG; iNum++)
            {
                mcounternumber = iNum.ToString();
                standards = "machine_standards_" + mcounternumber;
                CommonBase.szSendStandardTag[iNum] = SetupIniIP.IniReadValue(mname, standards, CommonBase.szIniFileName);
            }
            for (int iNum = 0; iNum < Const.MAX_DOWNLOAD_STANDARD_TAG; iNum++)
            {
                mcounternumber = iNum.ToString();
                standardd = "machine_standardd_" + mcounternumber;
                CommonBase.szDownloadStandardTag[iNum] = SetupIniIP.IniReadValue(mname, standardd, CommonBase.szIniFileName);
            }
        }

        private void metroButtonDeleteIni_Click(object sender, EventArgs e)
        {
            // A null key and null value remove the whole "machine_" section from the INI file, not
            // just one entry.
            SetupIniIP.IniWriteValue("machine_" + comboBoxMachineName.Text, null, null, CommonBase.szIniFileName);
            metroTextBoxRemark.Text = string.Empty;
            metroTextBoxMachineNo.Text = string.Empty;
            metroTextBoxMachineStatus.Text = string.Empty;
            metroTextBoxMachineCounter.Text = string.Empty;
            metroTextBoxMachineAttrNo.Text = string.Empty;
            metroTextBoxMachineAttrNoText.Text = string.Empty;
            metroTextBoxSendStandardTag.Text = string.Empty;
            metroTextBoxSendUDText.Text = string.Empty;
            metroTextBoxSendUD.Text = string.Empty;
            metroTextBoxDownloadUDText.Text = string.Empty;
            metroTextBoxDownloadUD.Text = string.Empty;
            metroTextBoxDownloadStandardTag.Text = string.Empty;
            metroTextBoxCommandReset.Text = string.Empty;
            metroTextBoxCommandResetText.Text = string.Empty;
            metroTextBoxCarrierNo.Text = string.Empty;
            metroTextBoxPlotNo.Text = string.Empty;
            UpdateInfo();
            comboBoxMachineName.Text = string.Empty;
            comboBoxMachineName.Items.Clear();
            foreach(string machine in CommonBase.szMachineList)
            {
                // Strips the "machine_" prefix for display, as in the commit handler.
                comboBoxMachineName.Items.Add(machine.Remove(0, 8));
            }
            // The buffers are cleared so a later commit under another name does not write the
            // deleted machine's slots.
            baseObj.ClearTmpConfig();
        }

        private void metroButtonClearLogger_Click(object sender, EventArgs e)
        {
            listBoxLogger.Items.Clear();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Minimizing rather than closing keeps the form, its timers and the hosted service
            // running.
            this.WindowState = FormWindowState.Minimized;
        }

        private void metroCheckBoxReceiveXml_CheckedChanged(object sender, EventArgs e)
        {
            // The receive-log flag always mirrors this checkbox.
            CommonBase.bRecLog = metroCheckBoxReceiveXml.Checked;
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void metroCheckBoxRecordLogger_CheckedChanged(object sender, EventArgs e)
        {
            // The detail and logger options are shown only while recording or showing is on. When
            // both are off, the options are also unchecked so a hidden option cannot stay active.
            // The show handler below applies the same rule.
            if (metroCheckBoxRecordLogger.Checked || metroCheckBoxShow.Checked)
            {
                metroCheckBoxRecordDetail.Visible = true;
                metroCheckBoxEnableLogger.Visible = true;
            }
            else
            {
                metroCheckBoxRecordDetail.Visible = false;
                metroCheckBoxEnableLogger.Visible = false;
                metroCheckBoxRecordDetail.Checked = false;
                metroCheckBoxEnableLogger.Checked = false;
            }
        }

        private void metroCheckBoxShow_CheckedChanged(object sender, EventArgs e)
        {
            if (metroCheckBoxRecordLogger.Checked || metroCheckBoxShow.Checked)
            {
                metroCheckBoxRecordDetail.Visible = true;
                metroCheckBoxEnableLogger.Visible = true;
            }
            else
            {
                metroCheckBoxRecordDetail.Visible = false;
                metroCheckBoxEnableLogger.Visible = false;
                metroCheckBoxRecordDetail.Checked = false;
                metroCheckBoxEnableLogger.Checked = false;
            }
        }

        private void metroCheckBoxXmlRecord_CheckedChanged(object sender, EventArgs e)
        {
            // The two XML log options follow the same rule: hidden and unchecked whenever XML
            // recording is off.
            if (metroCheckBoxXmlRecord.Checked)
            {
                metroCheckBoxLogXml.Visible = true;
                metroCheckBoxReceiveXml.Visible = true;
            }
            else
            {
                metroCheckBoxLogXml.Visible = false;
                metroCheckBoxReceiveXml.Visible = false;
                metroCheckBoxLogXml.Checked = false;
                metroCheckBoxReceiveXml.Checked = false;
            }
        }

        private void metroTextBoxSendUD_Click(object sender, EventArgs e)
        {
            // Clicking a tag field copies the tag selected in the tag list. With nothing selected,
            // the field keeps its text. The other tag fields behave the same way.
            if (listBoxTagList.SelectedIndex != -1)
            {
                metroTextBoxSendUD.Text = listBoxTagList.SelectedItem.ToString();
            }
        }

        private void metroTextBoxSendStandardTag_Click(object sender, EventArgs e)
        {
            if (listBoxTagList.SelectedIndex != -1)
            {
                metroTextBoxSendStandardTag.Text = listBoxTagList.SelectedItem.ToString();
            }
        }

        private void metroButtonAddSendUD_Click(object sender, EventArgs e)
        {
            // The selector value is the slot index. Advancing it raises ValueChanged, which loads
            // the next slot's stored tag and text into the fields. An empty tag stays on the
            // current slot, and 99 is the last slot.
            CommonBase.szSendUDTmp[(int)numericUpDown3.Value] = metroTextBoxSendUD.Text;
            CommonBase.szSendUDText[(int)numericUpDown3.Value] = metroTextBoxSendUDText.Text;
            if (numericUpDown3.Value != 99)
            {
                    if (metroTextBoxSendUD.Text != "")
                    {
                        numericUpDown3.Value = numericUpDown3.Value + 1;
                    }
            }
        }

        private void metroButtonAddSendStandardTag_Click(object sender, EventArgs e)
        {

            // SelectedIndex is -1 with no selection, so the range check keeps the array index
            // valid.
            if (comboBoxSendStandardTag.SelectedIndex >= 0 && comboBoxSendStandardTag.SelectedIndex < Const.MAX_SEND_STANDARD_TAG)
            {
                CommonBase.szSendStandardTag[comboBoxSendStandardTag.SelectedIndex] = metroTextBoxSendStandardTag.Text;
                if (comboBoxSendStandardTag.SelectedIndex < comboBoxSendStandardTag.Items.Count - 1)
                {
                    if (metroTextBoxSendStandardTag.Text != "")
                    {
                        // Changing the index raises SelectedIndexChanged, which loads that slot's
                        // stored tag into the field. On the last item the selection stays put.
                        comboBoxSendStandardTag.SelectedIndex = comboBoxSendStandardTag.SelectedIndex + 1;
                    }
                }
            }

        }

        private void metroButtonAddDownloadUD_Click(object sender, EventArgs e)
        {
            CommonBase.szDownloadUDTmp[(int)numericUpDown5.Value] = metroTextBoxDownloadUD.Text;
            CommonBase.szDownloadUDText[(int)numericUpDown5.Value] = metroTextBoxDownloadUDText.Text;
            if (numericUpDown5.Value != 99)
            {
                if (metroTextBoxDownloadUD.Text != "")
                {
                    numericUpDown5.Value = numericUpDown5.Value + 1;
                }
            }
        }

        private void metroButtonAddDownloadStandardTag_Click(object sender, EventArgs e)
        {

                if (comboBoxDownloadStandardTag.SelectedIndex >= 0 && comboBoxDownloadStandardTag.SelectedIndex < Const.MAX_DOWNLOAD_STANDARD_TAG)
                {
                    CommonBase.szDownloadStandardTag[comboBoxDownloadStandardTag.SelectedIndex] = metroTextBoxDownloadStandardTag.Text;
                    if (comboBoxDownloadStandardTag.SelectedIndex < comboBoxDownloadStandardTag.Items.Count - 1)
                    {
                        if (metroTextBoxDownloadStandardTag.Text != "")
                        {
                            comboBoxDownloadStandardTag.SelectedIndex = comboBoxDownloadStandardTag.SelectedIndex + 1;
                        }
                    }
                }


        }

        private void metroTextBoxDownloadUD_Click(object sender, EventArgs e)
        {
            if (listBoxTagList.SelectedIndex != -1)
            {
                metroTextBoxDownloadUD.Text = listBoxTagList.SelectedItem.ToString();
            }
        }

        private void metroTextBoxDownloadStandardTag_Click(object sender, EventArgs e)
        {
            if (listBoxTagList.SelectedIndex != -1)
            {
                metroTextBoxDownloadStandardTag.Text = listBoxTagList.SelectedItem.ToString();
            }
        }

        private void metroButtonAddCommandReset_Click(object sender, EventArgs e)
        {
            CommonBase.szCommandReset[(int)numericUpDown4.Value] = metroTextBoxCommandReset.Text;
            CommonBase.szCommandResetText[(int)numericUpDown4.Value] = metroTextBoxCommandResetText.Text;
            if (numericUpDown4.Value != 99)
            {
                if (metroTextBoxCommandReset.Text != "")
                {
                    numericUpDown4.Value = numericUpDown4.Value + 1;
                }
            }
        }

        private void metroButtonRefleshList_Click(object sender, EventArgs e)
        {
            InitailizeStandardList();
        }

        private void metroButtonClose_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void metroTextBoxPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            int iParse = 0;

            // int.TryParse on one character accepts only a digit. Backspace is let through so text
            // can still be erased. Any other keystroke is dropped.
            if (!int.TryParse(e.KeyChar.ToString(), out iParse))
            {
                if (e.KeyChar.ToString() != "\b")
                {
                    e.Handled = true;
                }
            }
        }

        private void comboBoxSendStandardTag_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxSendStandardTag.SelectedIndex >= 0 && comboBoxSendStandardTag.SelectedIndex < Const.MAX_SEND_STANDARD_TAG)
            {
                metroTextBoxSendStandardTag.Text = CommonBase.szSendStandardTag[comboBoxSendStandardTag.SelectedIndex];
            }
        }

        

        private void metroTextBoxCommandReset_Click(object sender, EventArgs e)
        {
            if (listBoxTagList.SelectedIndex != -1)
            {
                metroTextBoxCommandReset.Text = listBoxTagList.SelectedItem.ToString();
            }
        }

        private void metroButtonRefleshList2_Click(object sender, EventArgs e)
        {
            InitailizeStandardList();
        }




        private void metroCheckBoxShowPwd_CheckedChanged(object sender, EventArgs e)
        {
            if (metroCheckBoxShowPwd.Checked)
            {
                metroTextBoxMailPwd.UseSystemPasswordChar = false;
            }
            else
            {
                metroTextBoxMailPwd.UseSystemPasswordChar = true;
            }
        }

        private void metroButtonTestMail_Click(object sender, EventArgs e)
        {
            int port;
            // A port that is not an integer ends the handler here, so nothing is saved and no mail
            // is sent.
            if (!int.TryParse(metroTextBoxPort.Text, out port))
            {
                return;
            }
            baseObj.nMailPort = port;
            baseObj.szSmtp = metroTextBoxSMTP.Text;
            baseObj.szMailFrom = metroTextBoxMailFromAddress.Text;
            baseObj.szMailTo = metroTextBoxMailToAddress.Text;
            baseObj.szMailCc = metroTextBoxMailCCAddress.Text;
            baseObj.szMailAccount = metroTextBoxMailAccount.Text;
            
            baseObj.szMAilSubject = metroTextBoxMailSubject.Text;
            baseObj.bMailssl = metroCheckBoxSsl.Checked;

            // The INI file gets the Base64 form of the password. SendMail is given the plain text
            // from the field.
            baseObj.szMailPwd = Convert.ToBase64String(Encoding.UTF8.GetBytes(metroTextBoxMailPwd.Text));


            // All mail settings are saved before the test mail goes out, so they stay saved
            // whatever the send does.
            SetupIniIP.IniWriteValue("mail", "port", baseObj.nMailPort.ToString(), CommonBase.szIniFileName);
            SetupIniIP.IniWriteValue("mail", "smtp", baseObj.szSmtp, CommonBase.szIniFileName);
            SetupIniIP.IniWriteValue("mail", "from", baseObj.szMailFrom, CommonBase.szIniFileName);
            SetupIniIP.IniWriteValue("mail", "to", baseObj.szMailTo, CommonBase.szIniFileName);
            SetupIniIP.IniWriteValue("mail", "cc", baseObj.szMailCc, CommonBase.szIniFileName);
            SetupIniIP.IniWriteValue("mail", "account", baseObj.szMailAccount, CommonBase.szIniFileName);
            SetupIniIP.IniWriteValue("mail", "pwd", baseObj.szMailPwd, CommonBase.szIniFileName);
            SetupIniIP.IniWriteValue("mail", "subject", baseObj.szMAilSubject, CommonBase.szIniFileName);
            if (baseObj.bMailssl)
            {
                // The ssl flag is stored as the literal text "true" or "false".
                SetupIniIP.IniWriteValue("mail", "ssl", "true", CommonBase.szIniFileName);
            }
            else
            {
                SetupIniIP.IniWriteValue("mail", "ssl", "false", CommonBase.szIniFileName);
            }

            SendMail.InitSmtpConfig(baseObj.szSmtp, baseObj.szMailFrom, baseObj.szMailTo, baseObj.szMailCc, baseObj.szMailAccount, metroTextBoxMailPwd.Text, baseObj.nMailPort, baseObj.szMAilSubject, baseObj.bMailssl);
            SendMail.Send("test e-mail");
        }

        private void comboBoxDownloadStandardTag_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxDownloadStandardTag.SelectedIndex >= 0 && comboBoxDownloadStandardTag.SelectedIndex < Const.MAX_DOWNLOAD_STANDARD_TAG)
            {
                metroTextBoxDownloadStandardTag.Text = CommonBase.szDownloadStandardTag[comboBoxDownloadStandardTag.SelectedIndex];
            }
        }

        private void metroLink1_Click(object sender, EventArgs e)
        {
            string url = "https://notify-bot.line.me/my/";
            VisitLink(url);
        }

        private void metroLinkGetToken_Click(object sender, EventArgs e)
        {
            string url = "https://notify-bot.line.me/my/";
            VisitLink(url);
        }

        private void metroButtonTestLine_Click(object sender, EventArgs e)
        {
            // The token is saved before the request is made, so it stays saved even if the test
            // request throws.
            baseObj.szLineToken = metroTextBoxToken.Text;
            SetupIniIP.IniWriteValue("line", "token", baseObj.szLineToken, CommonBase.szIniFileName);

            System.Net.HttpWebRequest lineRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("https://notify-api.line.me/api/notify");
            lineRequest.Method = "POST";
            lineRequest.KeepAlive = false;
            lineRequest.ContentType = "application/x-www-form-urlencoded";

            // The notify API takes the token as a Bearer authorization header.
            lineRequest.Headers.Set("Authorization", "Bearer " + baseObj.szLineToken);

            string postString = "";
            // The body is a single form field named "message". Its text starts with a line break.
            postString += "message=" + "\r\n" + "test notification";

            byte[] postBytes = Encoding.UTF8.GetBytes(postString);

            using (System.IO.Stream reqStream = lineRequest.GetRequestStream())
            {
                reqStream.Write(postBytes, 0, postBytes.Length);
            }
            // GetResponse throws a WebException for an error status, so reaching Close means the
            // request was accepted.
            System.Net.HttpWebResponse lineResponse = (System.Net.HttpWebResponse)lineRequest.GetResponse();
            lineResponse.Close();
        }

        private void metroCheckBoxEnableMail_CheckedChanged(object sender, EventArgs e)
        {
            // The mail settings group can be edited only while mail is enabled. The same rule
            // applies below to the notify settings.
            if (metroCheckBoxEnableMail.Checked)
            {
                groupBox11.Enabled = true;
            }
            else
            {
                groupBox11.Enabled = false;
            }
        }

        private void metroCheckBoxEnableLine_CheckedChanged(object sender, EventArgs e)
        {
            if (metroCheckBoxEnableLine.Checked)
            {
                groupBox12.Enabled = true;
            }
            else
            {
                groupBox12.Enabled = false;
            }
        }

        private void metroTextBoxCarrierNo_Click(object sender, EventArgs e)
        {
            if (listBoxTagList.SelectedIndex != -1)
            {
                metroTextBoxCarrierNo.Text = listBoxTagList.SelectedItem.ToString();
            }
        }

        private void metroTextBoxPlotNo_Click(object sender, EventArgs e)
        {
            if (listBoxTagList.SelectedIndex != -1)
            {
                metroTextBoxPlotNo.Text = listBoxTagList.SelectedItem.ToString();
            }
        }

        private void metroTextBoxRemark_Click(object sender, EventArgs e)
        {
            if (listBoxTagList.SelectedIndex != -1)
            {
                metroTextBoxRemark.Text = listBoxTagList.SelectedItem.ToString();
            }
        }

        private void VisitLink(string url)
        {
            // Process.Start with a URL opens it with the system's default handler.
            System.Diagnostics.Process.Start(url);
        }
    }
}
