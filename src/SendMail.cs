/*
 * Sends alert mail through one static SmtpClient that InitSmtpConfig configures and Send uses, so
 * the settings apply to the whole process and the last configuration wins. Both methods swallow
 * every exception, so a bad setting or a failed delivery never reaches the caller and leaves no
 * trace.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Collections.Generic;

namespace CaptionService
{
    class SendMail
    {
        private static SmtpClient smtpClient = new SmtpClient();
        private static string sMailFrom = string.Empty;
        private static string sMailSubject = string.Empty;
        private static string sMailTo = string.Empty;
        private static string sMailCc = string.Empty;

        /// <summary>
        /// Credentials are replaced only when both account and password are non-empty; otherwise
        /// any credentials set by an earlier call stay on the shared client.
        /// </summary>
        public static void InitSmtpConfig(string smtp, string from, string to, string cc, string account, string pwd, int port, string subject, bool ssl)
        {
            try
            {
                // The port is set first: one out of range throws before any other setting changes.
                smtpClient.Port = port;
                smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtpClient.UseDefaultCredentials = false;
                smtpClient.EnableSsl = ssl;
                smtpClient.Host = smtp;

                sMailTo = to;
                sMailCc = cc;
                sMailFrom = from;
                sMailSubject = subject;

                if (!String.IsNullOrEmpty(account) && !String.IsNullOrEmpty(pwd))
                {
                    smtpClient.Credentials = new System.Net.NetworkCredential(account, pwd);
                }
            }
            catch (Exception)
            {
            }
        }

        public static void Send(string msg)
        {
            try
            {
                // With no sender configured, Send does nothing, which is the state before
                // InitSmtpConfig runs.
                if (sMailFrom != "" && sMailFrom != string.Empty)
                {
                    System.Net.Mail.MailAddress fromAddress = new System.Net.Mail.MailAddress(sMailFrom, "");

                    System.Net.Mail.MailMessage msg1 = new System.Net.Mail.MailMessage();
                    List<string> TOList = new List<string>();
                    List<string> CCList = new List<string>();
                    // Recipients are separated by semicolons and blank pieces are skipped, so
                    // a;;b; yields two addresses, a and b. The pieces are added untrimmed.
                    TOList.AddRange(sMailTo.Split(';'));
                    CCList.AddRange(sMailCc.Split(';'));

                    foreach (string too in TOList)
                    {
                        if (too != null && !string.IsNullOrEmpty(too.Trim()))
                        {
                            msg1.To.Add(too);
                        }
                    }

                    foreach (string ccc in CCList)
                    {
                        if (ccc != null && !string.IsNullOrEmpty(ccc.Trim()))
                        {
                            msg1.CC.Add(ccc);
                        }
                    }

                    msg1.From = fromAddress;
                    msg1.Subject = sMailSubject;
                    msg1.Body = msg;

                    // Delivery errors are swallowed here so the message is still disposed
                    // afterwards.
                    try
                    {
                        smtpClient.Send(msg1);
                    }
                    catch (Exception)
                    {
                    }
                    msg1.Dispose();
                }
            }
            catch (Exception) 
            {

            }
        }
    }
}
