/*
 * Declares the managed view of a COM licensing object so that .NET code can call it through
 * runtime interop. No member has a managed body: the CLR forwards each call to the COM object's
 * vtable slot matching its position in this declaration, and the DispId on each member identifies
 * it for late-bound IDispatch calls. Properties hold the object's texts, images, trial limits, IDs
 * and key settings; methods create, import and check serial numbers and keys, show prompts,
 * screens and a tray icon, and run online checks. Because slots are positional, members must keep
 * this exact order and these signatures; inserting, removing or reordering one sends every later
 * call to the wrong COM method.
 */
namespace SoftProtector
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The runtime casts a COM object to this interface by querying for this GUID, so it must equal
    /// the server's interface identifier. ComImport means the server supplies the implementation,
    /// and FHidden only hides the interface from type-library browsers. No member sets PreserveSig,
    /// so a failing HRESULT from the COM object surfaces as an exception rather than a return
    /// value.
    /// </summary>
    [Guid("F875443C-C95C-483D-BD66-845D53357F4E"), ComImport, TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ILicenseController
    {
        /// <summary>
        /// Reserves the vtable slots that come before the first real member, so get_LogoPicture and
        /// everything after it land on their correct positions; deleting this line would shift
        /// every later member by those slots.
        /// </summary>
        [SpecialName]
        void _VtblGap7_482();
        /// <summary>
        /// LogoPicture is written as explicit accessor methods rather than a C# property because it
        /// has three accessors, get, let and set, which a C# property cannot express; the value
        /// travels as a VARIANT, so callers receive it as object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300D1)]
        object get_LogoPicture();
        /// <summary>
        /// The let form is COM's by-value property put; the ref parameter is marked In only, so the
        /// object reads the caller's variable but nothing is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300D1), SpecialName]
        void let_LogoPicture([In, MarshalAs(UnmanagedType.Struct)] ref object LogoPicture);
        /// <summary>
        /// The set form is COM's putref, which assigns an object reference rather than a value;
        /// both setters share the getter's DispId so late-bound callers see a single property.
        /// </summary>
        [SpecialName, DispId(0x400300D1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_LogoPicture([In, MarshalAs(UnmanagedType.Struct)] ref object LogoPicture);
        /// <summary>
        /// AppIcon follows the same three-accessor VARIANT pattern as LogoPicture, with its own
        /// DispId shared by all three.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300D2)]
        object get_AppIcon();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300D2)]
        void let_AppIcon([In, MarshalAs(UnmanagedType.Struct)] ref object AppIcon);
        [SpecialName, DispId(0x400300D2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_AppIcon([In, MarshalAs(UnmanagedType.Struct)] ref object AppIcon);

        /// <summary>
        /// Plain string properties like this one travel as BSTR in both directions; the getter and
        /// setter repeat the property's DispId so IDispatch treats them as one named property.
        /// </summary>
        [DispId(0x400300D3)]
        string AppAuthor
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300D3)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300D3)]
            set;
        }

        [DispId(0x400300D4)]
        string AppVersion
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300D4)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300D4)]
            set;
        }

        /// <summary>
        /// NagScreenMessage is a writable text stored on the COM object; its DispId differs from
        /// every other member shown here, so it must not be reused.
        /// </summary>
        [DispId(0x400300D5)]
        string NagScreenMessage
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300D5)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300D5)]
            set;
        }

        /// <summary>
        /// This bool property carries no MarshalAs, unlike the methods further down that return
        /// VariantBool, so the runtime's default bool marshaling for COM applies.
        /// </summary>
        [DispId(0x400300D6)]
        bool AskUserForKey
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300D6)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300D6)]
            set;
        }

        [DispId(0x400300D7)]
        bool UseNagScreen
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300D7)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300D7)]
            set;
        }

        [DispId(0x400300D8)]
        string AuthorUrl
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300D8)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300D8)]
            set;
        }

        /// <summary>
        /// NagScreenShowingTime is a 32-bit integer; its unit is decided by the COM object and is
        /// not stated here.
        /// </summary>
        [DispId(0x400300D9)]
        int NagScreenShowingTime
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300D9)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300D9)]
            set;
        }

        /// <summary>
        /// SystrayScreenText is a separate property from SystrayIconText below, with a different
        /// DispId, so setting one leaves the other unchanged.
        /// </summary>
        [DispId(0x400300DA)]
        string SystrayScreenText
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300DA)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300DA)]
            set;
        }

        /// <summary>
        /// All five parameters are optional, and because the interface is ComImport, C# callers may
        /// leave them out and drop the ref keyword; omitted arguments take their declared defaults,
        /// false for the three flags, "C:\\" for the directory and "" for the address. Every
        /// parameter is In and Out, so the object may overwrite any variable the caller passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600300E7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeActivateSoft([In, Out, Optional, DefaultParameterValue(false)] ref bool CreateFile, [In, MarshalAs(UnmanagedType.BStr), Out, Optional, DefaultParameterValue("C:\\")] ref string DestDirPath, [Optional, DefaultParameterValue(false), In, Out] ref bool CreateEmail, [MarshalAs(UnmanagedType.BStr), In, Out, DefaultParameterValue(""), Optional] ref string eMailAddress, [DefaultParameterValue(false), In, Out, Optional] ref bool TerminateApplication);
        /// <summary>
        /// The file path is passed by ref as In and Out, so the caller's variable may come back
        /// altered; the resulting key is returned as a BSTR string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600300E8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ImportDeActivationKeyFromFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string FilePath);
        /// <summary>
        /// The result is marshalled as VARIANT_BOOL, where any nonzero value becomes true, and both
        /// strings must be supplied since neither is optional.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(0x600300E9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsValidDeActivationKey([In, Out, MarshalAs(UnmanagedType.BStr)] ref string DeActivationKey, [MarshalAs(UnmanagedType.BStr), In, Out] ref string strKey);
        /// <summary>
        /// strMemberId and strFiveCharSoftId are required; DestDirPath defaults to "C:\\" when
        /// omitted, while CustomSerialNr is optional but declares no default value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600300EA)]
        string CreateSerialNrFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strMemberId, [MarshalAs(UnmanagedType.BStr), In, Out] ref string strFiveCharSoftId, [MarshalAs(UnmanagedType.BStr), In, Out, DefaultParameterValue("C:\\"), Optional] ref string DestDirPath, [Optional, In, Out, MarshalAs(UnmanagedType.BStr)] ref string CustomSerialNr);
        /// <summary>
        /// AllowCustomSrNr defaults to false, so leaving it out asks for the stricter import; the
        /// file path is required.
        /// </summary>
        [DispId(0x600300EB), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ImportSerialNrFromFile([In, Out, MarshalAs(UnmanagedType.BStr)] ref string SrNrFilePath, [DefaultParameterValue(false), In, Out, Optional] ref bool AllowCustomSrNr);
        /// <summary>
        /// Builds a serial number from the same two inputs as CreateSerialNrFile but returns it as
        /// a string instead of writing a file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600300EC)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateSerialNr([In, MarshalAs(UnmanagedType.BStr), Out] ref string strMemberId, [MarshalAs(UnmanagedType.BStr), Out, In] ref string strFiveCharSoftId);
        /// <summary>
        /// FiveCharSoftIdMustMatch defaults to true, one of only two parameters in this interface
        /// whose default is true, so omitting it keeps the ID match check on.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(0x600300ED), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsValidSerialNr([MarshalAs(UnmanagedType.BStr), In, Out] ref string SerialNr, [Optional, In, DefaultParameterValue(true), Out] ref bool FiveCharSoftIdMustMatch);
        /// <summary>
        /// The address defaults to "" when omitted; the method returns nothing, so any failure can
        /// only arrive as an exception.
        /// </summary>
        [DispId(0x600300EE), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateEmailWithInstallCode([In, Out, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] ref string eMailAddress);
        /// <summary>
        /// Message is optional and declares no default; the VARIANT_BOOL result reports the outcome
        /// of the prompt.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(0x600300EF), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AskSerialNr([In, Optional, MarshalAs(UnmanagedType.BStr), Out] ref string Message);

        /// <summary>
        /// nTrialDaysLeft and nTrialUsesLeft expose only getters, so assigning them from C# does
        /// not compile; the writable limits are nTrialDays and nTrialUses further down.
        /// </summary>
        [DispId(0x680300E4)]
        int nTrialDaysLeft
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300E4)]
            get;
        }

        [DispId(0x680300E3)]
        int nTrialUsesLeft
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300E3)]
            get;
        }

        /// <summary>
        /// NagScreenMustBeClicked is writable, unlike the two trial counters just above it.
        /// </summary>
        [DispId(0x680300E2)]
        bool NagScreenMustBeClicked
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300E2)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300E2)]
            set;
        }

        /// <summary>
        /// InstallCode is read-only; its value can be fed to XtractSrNrFromInstallCode to get a
        /// serial number back out of it.
        /// </summary>
        [DispId(0x680300E1)]
        string InstallCode
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300E1)]
            get;
        }

        /// <summary>
        /// Takes an install code by ref and returns the extracted serial number as a string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600300F0)]
        string XtractSrNrFromInstallCode([MarshalAs(UnmanagedType.BStr), In, Out] ref string strInstallCode);

        /// <summary>
        /// SoftVersion is a read-only 16-bit value, while ActivateOnline takes a byte; passing it
        /// there needs an explicit cast, and in an unchecked context a value such as 300 becomes
        /// 44.
        /// </summary>
        [DispId(0x680300E0)]
        short SoftVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300E0)]
            get;
        }

        /// <summary>
        /// eShopUrl and OcxLicenseKey are writable BSTR properties with their own DispIds.
        /// </summary>
        [DispId(0x680300DF)]
        string eShopUrl
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300DF)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300DF)]
            set;
        }

        [DispId(0x680300DE)]
        string OcxLicenseKey
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300DE)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300DE)]
            set;
        }

        /// <summary>
        /// FiveCharSoftId holds the ID that IsValidSerialNr compares when FiveCharSoftIdMustMatch
        /// is true and that CheckWeb4Lock can be told to check.
        /// </summary>
        [DispId(0x680300DD)]
        string FiveCharSoftId
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300DD)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300DD)]
            set;
        }

        /// <summary>
        /// OptionalOneDigitSoftId is a 16-bit short, so it accepts values outside a single digit;
        /// any range limit is up to the COM object.
        /// </summary>
        [DispId(0x680300DC)]
        short OptionalOneDigitSoftId
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300DC)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300DC)]
            set;
        }

        /// <summary>
        /// Key and SerialNr are writable strings that the checking methods below work with without
        /// taking them as arguments.
        /// </summary>
        [DispId(0x680300DB)]
        string Key
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300DB)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300DB)]
            set;
        }

        [DispId(0x680300DA)]
        string SerialNr
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300DA)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300DA)]
            set;
        }

        /// <summary>
        /// UseSerialNr is a plain writable flag with runtime default bool marshaling.
        /// </summary>
        [DispId(0x680300D9)]
        bool UseSerialNr
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300D9)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300D9)]
            set;
        }

        /// <summary>
        /// nDaysKeyValidity, nTrialDays and nTrialUses are writable 32-bit integers configuring
        /// limits whose remaining counts are read back through the read-only properties above.
        /// </summary>
        [DispId(0x680300D8)]
        int nDaysKeyValidity
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300D8)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300D8)]
            set;
        }

        [DispId(0x680300D7)]
        int nTrialDays
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300D7)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300D7)]
            set;
        }

        [DispId(0x680300D6)]
        int nTrialUses
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300D6)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300D6)]
            set;
        }

        /// <summary>
        /// ShowOneUseLess is a writable flag with its own DispId.
        /// </summary>
        [DispId(0x680300D5)]
        bool ShowOneUseLess
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300D5)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300D5)]
            set;
        }

        [DispId(0x680300D4)]
        string SystrayIconText
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300D4)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300D4)]
            set;
        }

        /// <summary>
        /// AppName and AuthorEmail are writable BSTR properties; AppName's DispId differs from
        /// AppAuthor's only in its high bits, so both numbers must be kept exactly.
        /// </summary>
        [DispId(0x680300D3)]
        string AppName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300D3)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300D3)]
            set;
        }

        [DispId(0x680300D2)]
        string AuthorEmail
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300D2)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300D2)]
            set;
        }

        /// <summary>
        /// Neither check takes arguments, so what they test comes only from the object's own state
        /// or environment, such as values set through the properties above; both return
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600300F1)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CheckDemoValidity();
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600300F2)]
        bool VerifyKey();
        /// <summary>
        /// ShowExistingKey defaults to false when omitted and, being In and Out, may be changed on
        /// return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600300F3)]
        void AskKey([Out, Optional, DefaultParameterValue(false), In] ref bool ShowExistingKey);

        /// <summary>
        /// IsActivated is read-only and reports the object's current activation state.
        /// </summary>
        [DispId(0x680300D1)]
        bool IsActivated
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x680300D1)]
            get;
        }

        /// <summary>
        /// ShowNagScreen takes no input; its content comes from the nag screen properties set
        /// beforehand.
        /// </summary>
        [DispId(0x600300F4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowNagScreen();
        /// <summary>
        /// ShowSplash defaults to true, so a bare DiscountOneUse() call asks for the splash to be
        /// shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600300F5)]
        void DiscountOneUse([Out, Optional, DefaultParameterValue(true), In] ref bool ShowSplash);
        /// <summary>
        /// ShowSystrayIcon and HideSystrayIcon form a pair and take no arguments; the tray text
        /// comes from SystrayIconText.
        /// </summary>
        [DispId(0x600300F9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowSystrayIcon();
        [DispId(0x600300FA), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HideSystrayIcon();

        /// <summary>
        /// The four message properties are writable texts whose DispIds follow one another in
        /// sequence.
        /// </summary>
        [DispId(0x400300FB)]
        string MessageUsageExpiracy
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300FB)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300FB)]
            set;
        }

        [DispId(0x400300FC)]
        string MessageDateExpiracy
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300FC)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300FC)]
            set;
        }

        [DispId(0x400300FD)]
        string MessageTrialExpired
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300FD)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300FD)]
            set;
        }

        [DispId(0x400300FE)]
        string MessageTrialExpiredUsage
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300FE)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x400300FE)]
            set;
        }

        /// <summary>
        /// None of the seven parameters is optional, so every argument must be supplied, though C#
        /// may drop the ref keyword for this COM call; all are In and Out and may be overwritten,
        /// including the byte version.
        /// </summary>
        [DispId(0x600300FD), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ActivateOnline([Out, MarshalAs(UnmanagedType.BStr), In] ref string LoginName, [Out, MarshalAs(UnmanagedType.BStr), In] ref string Password, [MarshalAs(UnmanagedType.BStr), In, Out] ref string CustomerRef, [In, Out] ref bool SendReportEmail, [In, Out] ref bool TemporaryKey, [Out, In] ref bool TestKey, [In, Out] ref byte btSoftVersion);
        /// <summary>
        /// LoginName and Password are required; CustomerRef defaults to "" and both check flags
        /// default to false, so omitting them runs the call without the install code or ID checks.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [DispId(0x60030100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CheckWeb4Lock([MarshalAs(UnmanagedType.BStr), Out, In] ref string LoginName, [MarshalAs(UnmanagedType.BStr), Out, In] ref string Password, [Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In, Out] ref string CustomerRef, [DefaultParameterValue(false), In, Out, Optional] ref bool CheckInstallCode, [Optional, DefaultParameterValue(false), Out, In] ref bool CheckFiveCharSoftId);
        /// <summary>
        /// KeyValidUntil is a method, not a property, so it needs parentheses; the DateTime result
        /// comes across COM as an OLE Automation DATE.
        /// </summary>
        [DispId(0x60030103), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        DateTime KeyValidUntil();
    }
}
