/*
 * Builds one message from the public fields and sends it. Returns true on success and false on any
 * exception, including a missing sender or recipient address.
 */
using System;
using System.Configuration;
using System.Net.Configuration;
using System.Net.Mail;

namespace NorveNex.Utility
{
    /// <summary>
    /// Sends one mail over the SMTP server of the config's system.net/mailSettings/smtp section.
    /// </summary>
    public class SmtpMain
    {
        public string FromEMail;
        public string FromName;
        public string ToEMail;
        public string ToName;
        public string CCEMail;
        public string BCCEMail;
        public string Subject;
        public string Body;

        public bool SendMail(bool enableSsl)
        {
            try
            {
                // A parameterless SmtpClient takes its host, port and credentials from the same
                // mailSettings section.
                using (MailMessage mail = new MailMessage(new MailAddress(FromEMail, FromName), new MailAddress(ToEMail, ToName)))
                using (SmtpClient client = new SmtpClient())
                {
                    if (!string.IsNullOrEmpty(CCEMail))
                    {
                        // MailAddressCollection.Add accepts several addresses separated by commas.
                        mail.CC.Add(CCEMail);
                    }
                    if (!string.IsNullOrEmpty(BCCEMail))
                    {
                        mail.Bcc.Add(BCCEMail);
                    }
                    mail.Subject = Subject;
                    mail.Body = Body;
                    // The delivery method and pickup folder are copied by hand. If the section is
                    // absent, the cast gives null and the send returns false.
                    SmtpSection smtp = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
                    client.DeliveryMethod = smtp.DeliveryMethod;
                    client.PickupDirectoryLocation = smtp.SpecifiedPickupDirectory.PickupDirectoryLocation;
                    client.EnableSsl = enableSsl;
                    client.Send(mail);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
