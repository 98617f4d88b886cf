/*
 * Declares a COM interface through which .NET code calls an unmanaged component; no member has a
 * managed body, so the runtime forwards each call to the COM object that implements the interface
 * GUID below. The members are properties with BSTR, bool, short and int values, VARIANT-typed
 * values exposed as explicit get_/let_/set_ methods, and methods whose arguments are all passed by
 * reference so the component may write back into them. A caller first gets a COM object that
 * implements this interface, then reads or sets properties and calls methods on it; the shown code
 * enforces no order between members. The CS1591 warning is turned off for the file because the
 * public members carry no XML documentation, and it is restored after the interface.
 */
#pragma warning disable CS1591

namespace SoftProtector
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the interface ID the runtime asks for when a COM object is cast to this type,
    /// and the cast throws InvalidCastException if the object does not implement it. With no
    /// InterfaceType attribute, a ComImport interface is treated as dual, so early-bound calls go
    /// through vtable slots in declaration order. Inserting, removing or reordering members shifts
    /// every later slot and makes calls land on the wrong native method. FHidden only hides the
    /// interface when a type library is browsed and has no effect on calls.
    /// </summary>
    [ComImport()]
    [GuidAttribute("FD1C06AD-1664-47B4-A502-1F0425068219")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ISoftwareProtector
    {
        /// <summary>
        /// The runtime reads a special-name method of this _VtblGap form as reserved vtable slots,
        /// not as a callable member. Removing it moves every member below onto slots that belong to
        /// other native methods.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        void _VtblGap7_482();
        
        /// <summary>
        /// Returns a VARIANT converted to object, so the managed type depends on what the component
        /// stores in it. Callers must check the runtime type before casting.
        /// </summary>
        [DispId(1073938641)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.SpecialName()]
        object get_LogoPicture();
        
        /// <summary>
        /// This method shares its dispatch ID with get_LogoPicture and set_LogoPicture, so all
        /// three are accessors of one COM property: let_ is the by-value put and set_ is the
        /// by-reference put. A C# property cannot declare two setters, so the three are written as
        /// plain methods. The argument is marked In only, so it is marshalled as a VARIANT into the
        /// call and not copied back.
        /// </summary>
        [DispId(1073938641)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void let_LogoPicture([In()] [MarshalAs(UnmanagedType.Struct)] ref object LogoPicture);
        
        /// <summary>
        /// This is the by-reference put of the same property. The shown code does not say which
        /// kinds of value the component accepts through let_ and which through set_.
        /// </summary>
        [DispId(1073938641)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_LogoPicture([In()] [MarshalAs(UnmanagedType.Struct)] ref object LogoPicture);
        
        /// <summary>
        /// Follows the same three-accessor VARIANT pattern as LogoPicture, with its own dispatch ID
        /// shared by get_AppIcon, let_AppIcon and set_AppIcon.
        /// </summary>
        [DispId(1073938642)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.SpecialName()]
        object get_AppIcon();
        
        [DispId(1073938642)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void let_AppIcon([In()] [MarshalAs(UnmanagedType.Struct)] ref object AppIcon);
        
        [DispId(1073938642)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_AppIcon([In()] [MarshalAs(UnmanagedType.Struct)] ref object AppIcon);
        
        /// <summary>
        /// The dispatch ID on the property and on each accessor must agree, so that late-bound
        /// callers using the ID and early-bound callers using the vtable reach the same native
        /// member. Values cross as BSTR in both directions, and a null string is passed as a null
        /// BSTR.
        /// </summary>
        [DispId(1073938643)]
        string AppAuthor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938643)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938643)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1073938644)]
        string AppVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938644)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938644)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1073938645)]
        string NagScreenMessage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938645)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938645)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// In COM interface members a bool marshals as VARIANT_BOOL by default, so true crosses as
        /// -1 and false as 0.
        /// </summary>
        [DispId(1073938646)]
        bool AskUserForKey
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938646)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938646)]
            [param: In()]
            set;
        }
        
        [DispId(1073938647)]
        bool UseNagScreen
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938647)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938647)]
            [param: In()]
            set;
        }
        
        [DispId(1073938648)]
        string AuthorUrl
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938648)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938648)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The value is a 32-bit int passed through unchanged; the managed side checks no range or
        /// unit, so any value, including zero or a negative one, reaches the component as given.
        /// </summary>
        [DispId(1073938649)]
        int NagScreenShowingTime
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938649)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938649)]
            [param: In()]
            set;
        }
        
        [DispId(1073938650)]
        string SystrayScreenText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938650)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938650)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// All five arguments are optional, and a caller may omit them; the listed defaults are
        /// then substituted (false, "C:\\", false, "", false). Each argument is In/Out, so when the
        /// caller passes its own variable, the component may overwrite it, and the caller should
        /// read it again after the call. The returned BSTR becomes a managed string.
        /// </summary>
        [DispId(1610809575)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeActivateSoft([In()] [Out()] [Optional()] [DefaultParameterValue(false)] ref bool CreateFile, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] [Optional()] [DefaultParameterValue("C:\\")] ref string DestDirPath, [In()] [Out()] [Optional()] [DefaultParameterValue(false)] ref bool CreateEmail, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] [Optional()] [DefaultParameterValue("")] ref string eMailAddress, [In()] [Out()] [Optional()] [DefaultParameterValue(false)] ref bool TerminateApplication);
        
        /// <summary>
        /// The path is passed by reference exactly as given, with no checks on the managed side,
        /// and the component may rewrite the caller's variable.
        /// </summary>
        [DispId(1610809576)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ImportDeActivationKeyFromFile([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string FilePath);
        
        /// <summary>
        /// Both strings are In/Out references, so either may change after the call; the bool result
        /// arrives as a VARIANT_BOOL.
        /// </summary>
        [DispId(1610809577)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsValidDeActivationKey([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string DeActivationKey, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strKey);
        
        /// <summary>
        /// The first two strings are required, and DestDirPath defaults to "C:\\" when omitted.
        /// CustomSerialNr is marked optional but, unlike the others, declares no
        /// DefaultParameterValue.
        /// </summary>
        [DispId(1610809578)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateSerialNrFile([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strMemberId, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strFiveCharSoftId, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] [Optional()] [DefaultParameterValue("C:\\")] ref string DestDirPath, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] [Optional()] ref string CustomSerialNr);
        
        /// <summary>
        /// AllowCustomSrNr defaults to false when omitted, so a call with only the path uses false.
        /// </summary>
        [DispId(1610809579)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ImportSerialNrFromFile([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string SrNrFilePath, [In()] [Out()] [Optional()] [DefaultParameterValue(false)] ref bool AllowCustomSrNr);
        
        /// <summary>
        /// Takes the same two leading string inputs as CreateSerialNrFile but has no directory or
        /// custom-value parameters; the result comes back as a string.
        /// </summary>
        [DispId(1610809580)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateSerialNr([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strMemberId, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strFiveCharSoftId);
        
        /// <summary>
        /// FiveCharSoftIdMustMatch defaults to true. It is one of only two optional bools here
        /// whose default is true; the other is ShowSplash on DiscountOneUse.
        /// </summary>
        [DispId(1610809581)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsValidSerialNr([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string SerialNr, [In()] [Out()] [Optional()] [DefaultParameterValue(true)] ref bool FiveCharSoftIdMustMatch);
        
        /// <summary>
        /// This method returns nothing; an omitted address is passed as an empty string, not as
        /// null.
        /// </summary>
        [DispId(1610809582)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateEmailWithInstallCode([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] [Optional()] [DefaultParameterValue("")] ref string eMailAddress);
        
        /// <summary>
        /// Message is optional with no declared default. The bool result is the method's only
        /// output apart from any change the component writes back into Message.
        /// </summary>
        [DispId(1610809583)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AskSerialNr([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] [Optional()] ref string Message);
        
        /// <summary>
        /// This property declares only a getter, so assigning it through this interface does not
        /// compile. Each read is a fresh call into the component, not a cached value.
        /// </summary>
        [DispId(1745027300)]
        int nTrialDaysLeft
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027300)]
            get;
        }
        
        /// <summary>
        /// Like nTrialDaysLeft, this is a get-only 32-bit value read from the component on each
        /// access.
        /// </summary>
        [DispId(1745027299)]
        int nTrialUsesLeft
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027299)]
            get;
        }
        
        /// <summary>
        /// This is a read/write bool, marshalled as VARIANT_BOOL like the other bool members.
        /// </summary>
        [DispId(1745027298)]
        bool NagScreenMustBeClicked
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027298)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027298)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// A get-only string; each read returns a new managed string built from the component's
        /// BSTR.
        /// </summary>
        [DispId(1745027297)]
        string InstallCode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027297)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Takes a string by In/Out reference and returns a string, so the caller's argument
        /// variable may be changed by the call.
        /// </summary>
        [DispId(1610809584)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string XtractSrNrFromInstallCode([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string strInstallCode);
        
        /// <summary>
        /// SoftVersion is a 16-bit short, while ActivateOnline takes a byte. Passing this value
        /// there needs an explicit narrowing: for example, 300 cast unchecked to byte gives 44.
        /// </summary>
        [DispId(1745027296)]
        short SoftVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027296)]
            get;
        }
        
        [DispId(1745027295)]
        string eShopUrl
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027295)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027295)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This is a read/write BSTR property like the other string properties.
        /// </summary>
        [DispId(1745027294)]
        string OcxLicenseKey
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027294)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027294)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The property is declared only as a string; this interface checks no length or format, so
        /// any string is passed to the component.
        /// </summary>
        [DispId(1745027293)]
        string FiveCharSoftId
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027293)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027293)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A 16-bit value passed through without a range check on the managed side.
        /// </summary>
        [DispId(1745027292)]
        short OptionalOneDigitSoftId
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027292)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027292)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Key and SerialNr are plain read/write BSTR properties; neither setter validates anything
        /// before the call.
        /// </summary>
        [DispId(1745027291)]
        string Key
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027291)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027291)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027290)]
        string SerialNr
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027290)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027290)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This bool property is read/write and is marshalled as VARIANT_BOOL.
        /// </summary>
        [DispId(1745027289)]
        bool UseSerialNr
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027289)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027289)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// nDaysKeyValidity, nTrialDays and nTrialUses are read/write 32-bit ints passed unchanged
        /// to the component.
        /// </summary>
        [DispId(1745027288)]
        int nDaysKeyValidity
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027288)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027288)]
            [param: In()]
            set;
        }
        
        [DispId(1745027287)]
        int nTrialDays
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027287)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027287)]
            [param: In()]
            set;
        }
        
        [DispId(1745027286)]
        int nTrialUses
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027286)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027286)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is a read/write bool marshalled as VARIANT_BOOL.
        /// </summary>
        [DispId(1745027285)]
        bool ShowOneUseLess
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027285)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027285)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// SystrayIconText and SystrayScreenText have separate dispatch IDs, so they are two
        /// distinct properties of the component.
        /// </summary>
        [DispId(1745027284)]
        string SystrayIconText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027284)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027284)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// AppName and AuthorEmail follow the same read/write BSTR pattern.
        /// </summary>
        [DispId(1745027283)]
        string AppName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027283)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027283)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027282)]
        string AuthorEmail
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027282)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027282)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// These two methods take no arguments; all their input comes from state already held by
        /// the component object.
        /// </summary>
        [DispId(1610809585)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckDemoValidity();
        
        [DispId(1610809586)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool VerifyKey();
        
        /// <summary>
        /// ShowExistingKey defaults to false and, being In/Out, may be changed by the component.
        /// </summary>
        [DispId(1610809587)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AskKey([In()] [Out()] [Optional()] [DefaultParameterValue(false)] ref bool ShowExistingKey);
        
        /// <summary>
        /// This property is get-only; its value can only change through calls on the component, not
        /// by assignment here.
        /// </summary>
        [DispId(1745027281)]
        bool IsActivated
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027281)]
            get;
        }
        
        /// <summary>
        /// This method takes no arguments and returns nothing, so the caller gets no result from
        /// it.
        /// </summary>
        [DispId(1610809588)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowNagScreen();
        
        /// <summary>
        /// ShowSplash defaults to true, so a call with no argument passes true.
        /// </summary>
        [DispId(1610809589)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DiscountOneUse([In()] [Out()] [Optional()] [DefaultParameterValue(true)] ref bool ShowSplash);
        
        /// <summary>
        /// ShowSystrayIcon and HideSystrayIcon are a parameterless pair that take nothing and
        /// return nothing.
        /// </summary>
        [DispId(1610809593)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowSystrayIcon();
        
        [DispId(1610809594)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HideSystrayIcon();
        
        /// <summary>
        /// The four Message* properties use consecutive dispatch IDs and are all read/write BSTR
        /// values.
        /// </summary>
        [DispId(1073938683)]
        string MessageUsageExpiracy
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938683)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938683)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1073938684)]
        string MessageDateExpiracy
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938684)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938684)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1073938685)]
        string MessageTrialExpired
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938685)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938685)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1073938686)]
        string MessageTrialExpiredUsage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938686)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938686)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// None of the seven arguments is optional, so every one must be supplied, and all are
        /// In/Out references the component may rewrite. btSoftVersion is a single byte, which holds
        /// only values from 0 to 255.
        /// </summary>
        [DispId(1610809597)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ActivateOnline([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string LoginName, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Password, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string CustomerRef, [In()] [Out()] ref bool SendReportEmail, [In()] [Out()] ref bool TemporaryKey, [In()] [Out()] ref bool TestKey, [In()] [Out()] ref byte btSoftVersion);
        
        /// <summary>
        /// LoginName and Password are required. CustomerRef defaults to "", and both check flags
        /// default to false when omitted.
        /// </summary>
        [DispId(1610809600)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckWeb4Lock([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string LoginName, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Password, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] [Optional()] [DefaultParameterValue("")] ref string CustomerRef, [In()] [Out()] [Optional()] [DefaultParameterValue(false)] ref bool CheckInstallCode, [In()] [Out()] [Optional()] [DefaultParameterValue(false)] ref bool CheckFiveCharSoftId);
        
        /// <summary>
        /// This member is declared as a method, not a property, and is called with parentheses. The
        /// COM DATE it returns is converted to DateTime the same way as DateTime.FromOADate, so the
        /// result has no time-zone information.
        /// </summary>
        [DispId(1610809603)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.DateTime KeyValidUntil();
    }
}
#pragma warning restore CS1591
