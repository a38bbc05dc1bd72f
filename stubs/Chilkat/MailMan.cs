// Stand-in for Chilkat's MailMan (the Chilkat mail component is not served here).
// Only the members that FrmMain calls; the POP3 work is handed on to MailKit.
using System;
using System.Collections.Generic;
using MailKit.Net.Pop3;
using MailKit.Security;

namespace Chilkat
{
    public class MailMan
    {
        public string MailHost { get; set; }
        public string PopUsername { get; set; }
        public string PopPassword { get; set; }
        public bool PopSsl { get; set; }
        public int MailPort { get; set; } = 110;

        // This replacement licenses nothing: it unlocks no component and gates nothing.
        public bool UnlockComponent(string unlockCode)
        {
            return false;
        }

        /// <summary>Number of messages in the mailbox, -1 when the server can't be reached or refuses the login.</summary>
        public long CheckMail()
        {
            try
            {
                using (Pop3Client client = Connect())
                {
                    int count = client.Count;
                    client.Disconnect(true);
                    return count;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>All messages, left on the server; null when there is none or the mailbox can't be read.</summary>
        public EmailBundle CopyMail()
        {
            try
            {
                using (Pop3Client client = Connect())
                {
                    if (client.Count == 0)
                    {
                        client.Disconnect(true);
                        return null;
                    }
                    IList<string> uids = client.GetMessageUids();
                    List<Email> emails = new List<Email>();
                    for (int i = 0; i < client.Count; i++)
                    {
                        emails.Add(new Email(client.GetMessage(i), uids[i]));
                    }
                    client.Disconnect(true);
                    return new EmailBundle(emails);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Deletes the message on the server; true when it was found and deleted.</summary>
        public bool DeleteEmail(Email email)
        {
            try
            {
                using (Pop3Client client = Connect())
                {
                    int index = client.GetMessageUids().IndexOf(email.Uid);
                    if (index >= 0)
                    {
                        client.DeleteMessage(index);
                    }
                    client.Disconnect(true);
                    return index >= 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        private Pop3Client Connect()
        {
            Pop3Client client = new Pop3Client();
            client.Connect(MailHost, MailPort, PopSsl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
            client.Authenticate(PopUsername, PopPassword);
            return client;
        }
    }
}
