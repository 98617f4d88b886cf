/*
 * Defines a callback reporting message number, total messages, bytes sent and total bytes as ints.
 */
namespace SmtpXCOMLib {
    using System.Runtime.InteropServices;


    [ComVisible(false)]
    public delegate void _ISmtpXEvents_ProgressEventHandler(int MessageNumber, int TotalMessages, int BytesSent, int TotalBytes);
}
