/*
 * Defines a callback given a BSTR address and a by-reference abort flag the handler can set.
 */
namespace SmtpXCOMLib {
    using System.Runtime.InteropServices;


    [ComVisible(false)]
    public delegate void _ISmtpXEvents_InvalidRecipientEventHandler([MarshalAs(UnmanagedType.BStr)] string EMailAddr, ref bool Abort);
}
