namespace SmtpXCOMLib {
    using System.Runtime.InteropServices;


    [TypeLibType(((short)(16)))]
    [ComVisible(false)]
    public delegate void _ISmtpXEvents_DoneEventHandler(Methods LastMethod, short ErrorCode, [MarshalAs(UnmanagedType.BStr)] string ErrorString);
}
