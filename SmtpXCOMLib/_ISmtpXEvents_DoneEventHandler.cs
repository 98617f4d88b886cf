/*
 * Defines a callback receiving the last method, a short error code and BSTR-marshalled error text.
 */
namespace SmtpXCOMLib {
    using System.Runtime.InteropServices;


    [ComVisible(false)]
    public delegate void _ISmtpXEvents_DoneEventHandler(Methods LastMethod, short ErrorCode, [MarshalAs(UnmanagedType.BStr)] string ErrorString);
}
