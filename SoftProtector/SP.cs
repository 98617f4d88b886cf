/*
 * Declares the managed view of a COM licensing component. It has three parts: a dual interface
 * callable both through its vtable and by DispId, an outgoing dispatch-only event interface, and a
 * delegate matching that interface's single event. Both interfaces are ComImport, so neither has a
 * managed implementation, and calls go through the runtime wrapper to the COM object that the Guid
 * attributes identify. Nearly every parameter is a ref marked In and Out, so the COM side can
 * write new values back into the caller's variables. Strings cross the boundary as BSTRs. Optional
 * and DefaultParameterValue record which arguments may be left out and what value stands in for
 * them.
 */
namespace SoftProtector {
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// ISoftProtector2 Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BC0F3AB2-9342-4FF2-AB0A-F66B0198969E")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISoftProtector2 {
        
        #pragma warning disable 1591

        /// <summary>
        /// Vtable slots of a ComImport dual interface are bound in declaration order, so this
        /// parameterless member without a DispId holds a position. Deleting, moving or inserting
        /// any member before another method shifts every later method onto a different native slot.
        /// </summary>
        void ReservedSlot();

        /// <summary>
        /// The three LogoPicture methods share one DispId, so for late-bound callers they are a
        /// single dispatch member. They are declared as separate methods rather than a C# property,
        /// so each takes its own vtable slot, and the get, let, set order must stay as written.
        /// UnmanagedType.Struct marshals the object as a VARIANT in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938641)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_LogoPicture();

        /// <summary>
        /// Marked In on a ref parameter, so the value passed in is the input the COM side is given
        /// for the property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938641)]
        void let_LogoPicture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object LogoPicture);

        [System.Runtime.InteropServices.DispIdAttribute(1073938641)]
        void set_LogoPicture([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object LogoPicture);
        
        /// <summary>
        /// Follows the same get, let, set pattern as LogoPicture under its own shared DispId. The
        /// same rule holds: the three methods are one dispatch member, and their vtable order must
        /// not change.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938642)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_AppIcon();

        [System.Runtime.InteropServices.DispIdAttribute(1073938642)]
        void let_AppIcon([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object AppIcon);

        [System.Runtime.InteropServices.DispIdAttribute(1073938642)]
        void set_AppIcon([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object AppIcon);
        
        /// <summary>
        /// Returns a BSTR result, and all five arguments are optional. The two flags and
        /// TerminateApplication default to false. DestDirPath defaults to the escaped literal
        /// "C:\\", which is the path C:\ with a single backslash. Because each argument is ref
        /// In/Out, a caller passing its own variables should expect them to be rewritten after the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809575)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DeActivateSoft(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool CreateFile, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("C:\\")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestDirPath, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool CreateEmail, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string eMailAddress, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool TerminateApplication);
        
        /// <summary>
        /// FilePath is the only argument and is not optional, so it must always be supplied. The
        /// string result is marshalled back as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809576)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ImportDeActivationKeyFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FilePath);
        
        /// <summary>
        /// A bool return on a COM interface is marshalled as VARIANT_BOOL by default. Both string
        /// arguments are required and may be written back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809577)]
        bool IsValidDeActivationKey(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DeActivationKey, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strKey);
        
        /// <summary>
        /// The first two strings are required. DestDirPath defaults to C:\ as in DeActivateSoft.
        /// CustomSerialNr is Optional but carries no DefaultParameterValue, so no default is
        /// recorded in metadata for it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809578)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CreateSerialNrFile(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strMemberId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strFiveCharSoftId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("C:\\")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DestDirPath, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string CustomSerialNr);
        
        /// <summary>
        /// AllowCustomSrNr defaults to false when left out. The bool result comes back as
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809579)]
        bool ImportSerialNrFromFile(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SrNrFilePath, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool AllowCustomSrNr);
        
        /// <summary>
        /// Both arguments are required and have the same names as the first two parameters of
        /// CreateSerialNrFile. The result is returned as a BSTR rather than through a parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809580)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CreateSerialNr(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strMemberId, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strFiveCharSoftId);
        
        /// <summary>
        /// FiveCharSoftIdMustMatch defaults to true. Most other optional boolean parameters in this
        /// interface default to false, so leaving it out applies the stricter setting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809581)]
        bool IsValidSerialNr(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string SerialNr, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool FiveCharSoftIdMustMatch);
        
        /// <summary>
        /// Returns nothing. The only argument is optional and defaults to an empty string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809582)]
        void CreateEmailWithInstallCode([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string eMailAddress);
        
        /// <summary>
        /// Message is Optional with no DefaultParameterValue, the same as CustomSerialNr. The
        /// method reports its outcome through the bool result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809583)]
        bool AskSerialNr([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Message);
        
        /// <summary>
        /// Takes one required string and returns a string. The input is ref In/Out, so the caller's
        /// variable may be changed by the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809584)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string XtractSrNrFromInstallCode([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strInstallCode);
        
        /// <summary>
        /// Takes no arguments, so its answer depends only on state held inside the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809585)]
        bool CheckDemoValidity();

        /// <summary>
        /// Parameterless bool check, like CheckDemoValidity, returned as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809586)]
        bool VerifyKey();
        
        /// <summary>
        /// ShowExistingKey defaults to false when omitted. The method returns nothing, so any
        /// outcome must be read through other members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809587)]
        void AskKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool ShowExistingKey);
        
        /// <summary>
        /// Takes no arguments and returns nothing. Its DispId follows directly after AskKey's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809588)]
        void ShowNagScreen();
        
        /// <summary>
        /// ShowSplash defaults to true, so omitting it selects the splash. The method returns
        /// nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809589)]
        void DiscountOneUse([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] ref bool ShowSplash);

        /// <summary>
        /// The DispIds jump here instead of continuing in sequence. They must equal the values in
        /// the component's own type information, because late-bound calls resolve by these numbers,
        /// so they must never be renumbered to close the gaps.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809593)]
        void ShowSystrayIcon();
        
        /// <summary>
        /// Paired with ShowSystrayIcon, and like it takes no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809594)]
        void HideSystrayIcon();
        
        /// <summary>
        /// None of the seven parameters is optional, so every argument must be supplied.
        /// btSoftVersion is a ref byte, which limits the value to 0 through 255, and the COM side
        /// may write back into it and into every other argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809597)]
        bool ActivateOnline(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string LoginName, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Password, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string CustomerRef, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool SendReportEmail, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool TemporaryKey, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool TestKey, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref byte btSoftVersion);

        /// <summary>
        /// LoginName and Password are required. CustomerRef defaults to an empty string, and both
        /// check flags default to false. The order of parameters is part of the vtable signature
        /// and must match the component's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809600)]
        bool CheckWeb4Lock(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string LoginName, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Password, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string CustomerRef, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool CheckInstallCode, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool CheckFiveCharSoftId);
        
        /// <summary>
        /// The DateTime result crosses COM as an OLE DATE by default and is converted to
        /// System.DateTime on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809603)]
        System.DateTime KeyValidUntil();
        #pragma warning restore 1591
    }
    
    /// <summary>
    /// ISoftProtectorEvents Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("493E6AF9-BAE3-414B-B918-F887FC09484D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ISoftProtectorEvents {
        
        /// <summary>
        /// Being an IDispatch-only interface, the COM object raises this event by invoking DispId 1
        /// on a sink, so that number must stay 1. PreserveSig keeps the raw HRESULT instead of
        /// turning failures into exceptions. It takes no arguments and returns nothing, which
        /// matches the signature of the delegate declared after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.PreserveSig()]
        void TerminateHostApplication();
    }
    
    /// <summary>
    /// TerminateHostApplicationEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ISoftProtectorEvents_TerminateHostApplicationEventHandler();
}
