/*
 * Declares the managed view of a COM interface so .NET code can call an existing native object
 * through interop; nothing here has a body, and each member forwards to that object. Strings cross
 * as BSTRs, object-typed values as VARIANTs, and bool values use the COM boolean form by default.
 * No InterfaceType is given, so the interface is dual and the declaration order of members defines
 * the vtable slots the native object must match. Reordering, inserting or removing any member
 * shifts every later slot and sends early-bound calls to the wrong native method. The DispIds only
 * matter for late-bound IDispatch calls.
 */
namespace SoftProtector
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as the COM interface with
    /// that IID. A cast of a runtime-callable wrapper to this type queries the native object for
    /// that IID, and the cast fails if the object does not implement it.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10), Guid("6E638DDB-EF1F-4077-AA40-CDD51110EF55")]
    public interface ISoftProtector
    {
        /// <summary>
        /// Occupies the first slot after the inherited IDispatch methods so that every member below
        /// lands on its expected vtable position. It must stay first even though callers have no
        /// reason to invoke it.
        /// </summary>
        [SpecialName]
        void ReservedVtblSlot();
        /// <summary>
        /// LogoPicture is written as three accessor methods rather than a C# property because COM
        /// allows both a by-value put (let_) and a by-reference put (set_) beside the get. All
        /// three share one DispId, as property accessors do under IDispatch. The value is returned
        /// as a VARIANT boxed into object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x400300D1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_LogoPicture();
        /// <summary>
        /// Passes the new value by reference as a VARIANT; this is the property-put form, which a
        /// Visual Basic Let assignment would use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x400300D1)]
        void let_LogoPicture([In, MarshalAs(UnmanagedType.Struct)] ref object LogoPicture);
        /// <summary>
        /// The put-by-reference form of the same property, which a Visual Basic Set statement would
        /// use when assigning an object such as a picture.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x400300D1)]
        void set_LogoPicture([In, MarshalAs(UnmanagedType.Struct)] ref object LogoPicture);
        /// <summary>
        /// AppIcon follows the same three-accessor pattern as LogoPicture, under its own shared
        /// DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x400300D2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_AppIcon();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x400300D2)]
        void let_AppIcon([In, MarshalAs(UnmanagedType.Struct)] ref object AppIcon);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x400300D2)]
        void set_AppIcon([In, MarshalAs(UnmanagedType.Struct)] ref object AppIcon);
        /// <summary>
        /// An ordinary C# property works here because the COM side has only a get and a single put.
        /// Each accessor still carries the DispId and marshals the string as a BSTR in both
        /// directions.
        /// </summary>
        [DispId(0x400300D3)]
        string AppAuthor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300D3)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300D3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x400300D4)]
        string AppVersion { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300D4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300D4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x400300D5)]
        string NagScreenMessage { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300D5)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300D5)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// With no MarshalAs, the bool crosses as a 16-bit COM boolean, where true is -1 rather
        /// than 1.
        /// </summary>
        [DispId(0x400300D6)]
        bool AskUserForKey { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300D6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300D6)] [param: In] set; }
        [DispId(0x400300D7)]
        bool UseNagScreen { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300D7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300D7)] [param: In] set; }
        [DispId(0x400300D8)]
        string AuthorUrl { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300D8)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300D8)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// A C# int is a 32-bit signed integer, so values outside that range cannot be represented
        /// on either side.
        /// </summary>
        [DispId(0x400300D9)]
        int NagScreenShowingTime { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300D9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300D9)] [param: In] set; }
        [DispId(0x400300DA)]
        string SystrayScreenText { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300DA)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300DA)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// All five parameters are optional, so late-bound callers and C# callers may omit them and
        /// receive the declared defaults. Omitted values are false for the three flags and "C:\\"
        /// for the directory. Each parameter is passed by reference with In and Out, so when a
        /// variable is supplied the component may overwrite it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300E7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeActivateSoft([In, Out, Optional, DefaultParameterValue(false)] ref bool CreateFile, [In, Out, Optional, DefaultParameterValue("C:\\"), MarshalAs(UnmanagedType.BStr)] ref string DestDirPath, [In, Out, Optional, DefaultParameterValue(false)] ref bool CreateEmail, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string eMailAddress, [In, Out, Optional, DefaultParameterValue(false)] ref bool TerminateApplication);
        /// <summary>
        /// The path is passed by reference, so the caller must supply a variable rather than a
        /// literal, unless the C# compiler's COM rule for omitting ref creates a temporary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300E8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ImportDeActivationKeyFromFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string FilePath);
        /// <summary>
        /// Both strings are in/out by reference, and the result is a COM boolean converted to bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300E9)]
        bool IsValidDeActivationKey([In, Out, MarshalAs(UnmanagedType.BStr)] ref string DeActivationKey, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strKey);
        /// <summary>
        /// The first two strings are required. DestDirPath defaults to "C:\\" when omitted.
        /// CustomSerialNr is marked Optional but declares no default value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300EA)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateSerialNrFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strMemberId, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strFiveCharSoftId, [In, Out, Optional, DefaultParameterValue("C:\\"), MarshalAs(UnmanagedType.BStr)] ref string DestDirPath, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string CustomSerialNr);
        /// <summary>
        /// AllowCustomSrNr defaults to false when omitted; the path argument is required.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300EB)]
        bool ImportSerialNrFromFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrNrFilePath, [In, Out, Optional, DefaultParameterValue(false)] ref bool AllowCustomSrNr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300EC)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateSerialNr([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strMemberId, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string strFiveCharSoftId);
        /// <summary>
        /// Unlike most flags in this interface, FiveCharSoftIdMustMatch defaults to true when the
        /// argument is omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300ED)]
        bool IsValidSerialNr([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SerialNr, [In, Out, Optional, DefaultParameterValue(true)] ref bool FiveCharSoftIdMustMatch);
        /// <summary>
        /// The only parameter is optional and defaults to an empty string; the method returns
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300EE)]
        void CreateEmailWithInstallCode([In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string eMailAddress);
        /// <summary>
        /// Message is optional without a declared default, so callers that omit it leave the value
        /// to the interop layer's handling of missing arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300EF)]
        bool AskSerialNr([In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string Message);
        /// <summary>
        /// Declares only a getter, so any attempt to assign this property from C# fails to compile.
        /// </summary>
        [DispId(0x680300E4)]
        int nTrialDaysLeft { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300E4)] get; }
        [DispId(0x680300E3)]
        int nTrialUsesLeft { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300E3)] get; }
        [DispId(0x680300E2)]
        bool NagScreenMustBeClicked { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300E2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300E2)] [param: In] set; }
        /// <summary>
        /// Read-only and marshaled as a BSTR; its string can be passed to XtractSrNrFromInstallCode
        /// below.
        /// </summary>
        [DispId(0x680300E1)]
        string InstallCode { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300E1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Takes the install code by reference and returns a new BSTR; the argument may also be
        /// rewritten on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300F0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string XtractSrNrFromInstallCode([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strInstallCode);
        /// <summary>
        /// short maps to a 16-bit signed integer on the COM side.
        /// </summary>
        [DispId(0x680300E0)]
        short SoftVersion { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300E0)] get; }
        [DispId(0x680300DF)]
        string eShopUrl { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300DF)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300DF)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x680300DE)]
        string OcxLicenseKey { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300DE)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300DE)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x680300DD)]
        string FiveCharSoftId { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300DD)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300DD)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Also a 16-bit integer. The type does not limit the value to one digit; any check of that
        /// kind would happen in the component, if anywhere.
        /// </summary>
        [DispId(0x680300DC)]
        short OptionalOneDigitSoftId { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300DC)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300DC)] [param: In] set; }
        /// <summary>
        /// Key and SerialNr are read-write string properties, so the component's stored values can
        /// be replaced directly as well as through the methods above.
        /// </summary>
        [DispId(0x680300DB)]
        string Key { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300DB)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300DB)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x680300DA)]
        string SerialNr { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300DA)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300DA)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x680300D9)]
        bool UseSerialNr { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300D9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300D9)] [param: In] set; }
        [DispId(0x680300D8)]
        int nDaysKeyValidity { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300D8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300D8)] [param: In] set; }
        [DispId(0x680300D7)]
        int nTrialDays { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300D7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300D7)] [param: In] set; }
        [DispId(0x680300D6)]
        int nTrialUses { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300D6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300D6)] [param: In] set; }
        [DispId(0x680300D5)]
        bool ShowOneUseLess { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300D5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300D5)] [param: In] set; }
        [DispId(0x680300D4)]
        string SystrayIconText { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300D4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300D4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x680300D3)]
        string AppName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300D3)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300D3)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x680300D2)]
        string AuthorEmail { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300D2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300D2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Takes no arguments, so its result comes from the state the component already holds,
        /// including the values set through the properties above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300F1)]
        bool CheckDemoValidity();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300F2)]
        bool VerifyKey();
        /// <summary>
        /// ShowExistingKey defaults to false when omitted; as with every ref flag here, a passed
        /// variable may come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300F3)]
        void AskKey([In, Out, Optional, DefaultParameterValue(false)] ref bool ShowExistingKey);
        /// <summary>
        /// Getter only; the value can be read but cannot be assigned through this interface.
        /// </summary>
        [DispId(0x680300D1)]
        bool IsActivated { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x680300D1)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300F4)]
        void ShowNagScreen();
        /// <summary>
        /// ShowSplash defaults to true when the argument is omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300F5)]
        void DiscountOneUse([In, Out, Optional, DefaultParameterValue(true)] ref bool ShowSplash);
        /// <summary>
        /// ShowSystrayIcon and HideSystrayIcon take no arguments and return nothing, so any failure
        /// shows up only as a COM exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300F9)]
        void ShowSystrayIcon();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300FA)]
        void HideSystrayIcon();
        /// <summary>
        /// The four Message properties are read-write BSTR strings that use DispIds in a range
        /// separate from the trailing methods.
        /// </summary>
        [DispId(0x400300FB)]
        string MessageUsageExpiracy { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300FB)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300FB)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x400300FC)]
        string MessageDateExpiracy { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300FC)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300FC)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x400300FD)]
        string MessageTrialExpired { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300FD)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300FD)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x400300FE)]
        string MessageTrialExpiredUsage { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300FE)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x400300FE)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// None of the seven parameters is optional, so every argument must be supplied.
        /// btSoftVersion is a single unsigned byte passed by reference, and all arguments may be
        /// rewritten by the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600300FD)]
        bool ActivateOnline([In, Out, MarshalAs(UnmanagedType.BStr)] ref string LoginName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Password, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string CustomerRef, [In, Out] ref bool SendReportEmail, [In, Out] ref bool TemporaryKey, [In, Out] ref bool TestKey, [In, Out] ref byte btSoftVersion);
        /// <summary>
        /// LoginName and Password are required. CustomerRef defaults to an empty string, and both
        /// check flags default to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030100)]
        bool CheckWeb4Lock([In, Out, MarshalAs(UnmanagedType.BStr)] ref string LoginName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Password, [In, Out, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] ref string CustomerRef, [In, Out, Optional, DefaultParameterValue(false)] ref bool CheckInstallCode, [In, Out, Optional, DefaultParameterValue(false)] ref bool CheckFiveCharSoftId);
        /// <summary>
        /// With no MarshalAs, the DateTime return is marshaled from a COM DATE value, which is a
        /// double counting days from the OLE Automation epoch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030103)]
        DateTime KeyValidUntil();
    }
}
