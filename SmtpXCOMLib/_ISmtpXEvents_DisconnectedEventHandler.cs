/*
 * Defines a parameterless callback type, kept hidden from COM.
 */
namespace SmtpXCOMLib {
    using System.Runtime.InteropServices;


    [ComVisible(false)]
    public delegate void _ISmtpXEvents_DisconnectedEventHandler();
}
