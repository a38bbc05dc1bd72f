// Stand-in for Chilkat's EmailBundle: the messages that MailMan.CopyMail read.
using System.Collections.Generic;

namespace Chilkat
{
    public class EmailBundle
    {
        private readonly List<Email> emails;

        internal EmailBundle(List<Email> emails)
        {
            this.emails = emails;
        }

        public int MessageCount
        {
            get { return emails.Count; }
        }

        public Email GetEmail(int index)
        {
            // An index outside the bundle throws here, where Chilkat's GetEmail returns null.
            return emails[index];
        }
    }
}
