namespace NorveNex
{
    /// <summary>
    /// EMail List Add /Edit: edits the POP3 servers of MultiEmail.xml that emailprocess reads.
    /// </summary>
    public class MultipleEMail : XmlGridForm
    {
        public MultipleEMail() : base("EMail List Add /Edit", "MultiEmail.xml", "Server", "ServerNoCount", "Pop3Server", "Username", "Password", "EnableSSL", "PortNo", "LeaveMessage", "Active")
        {
        }
    }
}
