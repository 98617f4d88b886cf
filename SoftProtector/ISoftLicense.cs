/*
 * Declares the managed view of a native COM licensing object as a ComImport interface; its members
 * have no bodies, and the runtime forwards each call to the COM object behind an interop wrapper
 * that has been cast to this type. A caller gets that object through COM, casts it to
 * ISoftLicense, sets its configuration properties and then calls its methods. Every string crosses
 * as a BSTR, every bool as a VARIANT_BOOL and every object as a VARIANT. No InterfaceType
 * attribute is given, so the interface is treated as dual: early-bound calls go through vtable
 * slots in declaration order, and the order of members here must match the native type library. A
 * failing HRESULT from any member reaches the caller as an exception instead of a return value.
 */
namespace SoftProtector
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid binds the interface to the native interface with the same IID, so a
    /// QueryInterface for any other Guid fails and the cast throws InvalidCastException.
    /// TypeLibType value 16 is the FHidden flag of TypeLibTypeFlags.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(16)))]
    [Guid("26B20A96-D754-4295-A0DA-9C46D3D7A263")]
    public interface ISoftLicense
    {
        
        /// <summary>
        /// Returns the logo boxed as object, marshaled from a VARIANT. With the let_ and set_
        /// methods below, it forms one LogoPicture property under a single DispId, so late-bound
        /// callers see one property. Early-bound C# callers must call these three methods by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073938641)]
        [return: MarshalAs(UnmanagedType.Struct)]
        System.Object get_LogoPicture();
        
        /// <summary>
        /// let_ is the by-value put (propput) form. The argument is marked In, so any change the
        /// callee makes to it is not copied back, even though it is passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073938641)]
        void let_LogoPicture(
                    [In()]
                    [MarshalAs(UnmanagedType.Struct)]
                    ref System.Object LogoPicture);
        
        /// <summary>
        /// set_ is the by-reference put (propputref) form, used to hand over an object reference.
        /// It takes the vtable slot after let_, so swapping the two would route each call to the
        /// other accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073938641)]
        void set_LogoPicture(
                    [In()]
                    [MarshalAs(UnmanagedType.Struct)]
                    ref System.Object LogoPicture);
        
        /// <summary>
        /// AppIcon repeats the get, let, set pattern of LogoPicture under its own DispId, with the
        /// same VARIANT marshaling and the same ordering rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073938642)]
        [return: MarshalAs(UnmanagedType.Struct)]
        System.Object get_AppIcon();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073938642)]
        void let_AppIcon(
                    [In()]
                    [MarshalAs(UnmanagedType.Struct)]
                    ref System.Object AppIcon);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1073938642)]
        void set_AppIcon(
                    [In()]
                    [MarshalAs(UnmanagedType.Struct)]
                    ref System.Object AppIcon);
        
        /// <summary>
        /// A property declared this way takes two vtable slots, getter first and then setter. Both
        /// accessors carry the property's DispId, so IDispatch callers reach the same pair by one
        /// identifier.
        /// </summary>
        [DispId(1073938643)]
        string AppAuthor
        {
            [DispId(1073938643)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1073938643)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The getter returns a BSTR, which becomes a managed string; a null BSTR arrives as null.
        /// The setter passes the value in only.
        /// </summary>
        [DispId(1073938644)]
        string AppVersion
        {
            [DispId(1073938644)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1073938644)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1073938645)]
        string NagScreenMessage
        {
            [DispId(1073938645)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1073938645)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A bool with no MarshalAs uses the default COM marshaling for bool, a VARIANT_BOOL, where
        /// -1 is true and 0 is false.
        /// </summary>
        [DispId(1073938646)]
        bool AskUserForKey
        {
            [DispId(1073938646)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938646)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1073938647)]
        bool UseNagScreen
        {
            [DispId(1073938647)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938647)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1073938648)]
        string AuthorUrl
        {
            [DispId(1073938648)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1073938648)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// int crosses as a 32-bit signed integer. The declaration imposes no range, so any limit
        /// on this value is enforced only by the native side.
        /// </summary>
        [DispId(1073938649)]
        int NagScreenShowingTime
        {
            [DispId(1073938649)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1073938649)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1073938650)]
        string SystrayScreenText
        {
            [DispId(1073938650)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1073938650)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Every parameter here is optional. A C# caller that omits one gets the
        /// DefaultParameterValue shown: false for the three flags, the root path for DestDirPath,
        /// and the empty string for eMailAddress. Because the interface is ComImport, C# also lets
        /// the caller drop the ref keyword and pass plain values. Each argument is In/Out, so
        /// whatever the callee writes is copied back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809575)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DeActivateSoft(
                    [In(), Out()]
                    [Optional]
                    [DefaultParameterValue(false)]
                    [MarshalAs(UnmanagedType.VariantBool)]
                    ref bool CreateFile, 
                    [In(), Out()]
                    [Optional]
                    [DefaultParameterValue("C:\\")]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string DestDirPath, 
                    [In(), Out()]
                    [Optional]
                    [DefaultParameterValue(false)]
                    [MarshalAs(UnmanagedType.VariantBool)]
                    ref bool CreateEmail, 
                    [In(), Out()]
                    [Optional]
                    [DefaultParameterValue("")]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string eMailAddress, 
                    [In(), Out()]
                    [Optional]
                    [DefaultParameterValue(false)]
                    [MarshalAs(UnmanagedType.VariantBool)]
                    ref bool TerminateApplication);
        
        /// <summary>
        /// FilePath is required and has no default. It is In/Out, so the caller's string may be
        /// replaced on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809576)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ImportDeActivationKeyFromFile(
                    [In(), Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string FilePath);
        
        /// <summary>
        /// Both strings are required and both are In/Out. The VARIANT_BOOL result becomes a managed
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809577)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool IsValidDeActivationKey(
                    [In(), Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string DeActivationKey, 
                    [In(), Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string strKey);
        
        /// <summary>
        /// The first two arguments are required, and DestDirPath defaults to the root path.
        /// CustomSerialNr is Optional with no DefaultParameterValue, so an omitted argument is
        /// passed as default(string), which is null and marshals as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809578)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateSerialNrFile(
                    [In(), Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string strMemberId, 
                    [In(), Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string strFiveCharSoftId, 
                    [In(), Out()]
                    [Optional]
                    [DefaultParameterValue("C:\\")]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string DestDirPath, 
                    [In(), Out()]
                    [Optional]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string CustomSerialNr);
        
        /// <summary>
        /// AllowCustomSrNr defaults to false when omitted. SrNrFilePath must always be given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809579)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ImportSerialNrFromFile(
                    [In(), Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string SrNrFilePath, 
                    [In(), Out()]
                    [Optional]
                    [DefaultParameterValue(false)]
                    [MarshalAs(UnmanagedType.VariantBool)]
                    ref bool AllowCustomSrNr);
        
        /// <summary>
        /// Takes the same two leading arguments as CreateSerialNrFile but without the directory and
        /// custom-value arguments, and returns its result as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809580)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CreateSerialNr(
                    [In(), Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string strMemberId, 
                    [In(), Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string strFiveCharSoftId);
        
        /// <summary>
        /// FiveCharSoftIdMustMatch defaults to true. Only one other optional bool on this interface
        /// defaults to true, ShowSplash on DiscountOneUse; all the rest default to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809581)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool IsValidSerialNr(
                    [In(), Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string SerialNr, 
                    [In(), Out()]
                    [Optional]
                    [DefaultParameterValue(true)]
                    [MarshalAs(UnmanagedType.VariantBool)]
                    ref bool FiveCharSoftIdMustMatch);
        
        /// <summary>
        /// The only parameter is optional and defaults to the empty string. No result comes back,
        /// so failure is seen only as an exception from the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809582)]
        void CreateEmailWithInstallCode(
                    [In(), Out()]
                    [Optional]
                    [DefaultParameterValue("")]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string eMailAddress);
        
        /// <summary>
        /// Message is Optional with no default value, so omitting it passes null rather than an
        /// empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809583)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool AskSerialNr(
                    [In(), Out()]
                    [Optional]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string Message);
        
        /// <summary>
        /// Only a getter is declared, so this value is read-only from managed code, and assigning
        /// it does not compile.
        /// </summary>
        [DispId(1745027300)]
        int nTrialDaysLeft
        {
            [DispId(1745027300)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only like nTrialDaysLeft; it is a 32-bit signed integer.
        /// </summary>
        [DispId(1745027299)]
        int nTrialUsesLeft
        {
            [DispId(1745027299)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// This is read and write, unlike the two trial counters just above it.
        /// </summary>
        [DispId(1745027298)]
        bool NagScreenMustBeClicked
        {
            [DispId(1745027298)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027298)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read-only string. It is the usual input for XtractSrNrFromInstallCode, whose parameter
        /// takes the same kind of value.
        /// </summary>
        [DispId(1745027297)]
        string InstallCode
        {
            [DispId(1745027297)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// strInstallCode is required and In/Out. The returned BSTR arrives as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809584)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string XtractSrNrFromInstallCode(
                    [In(), Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string strInstallCode);
        
        /// <summary>
        /// short crosses as a 16-bit signed integer. Only a getter is declared, so this property is
        /// read-only.
        /// </summary>
        [DispId(1745027296)]
        short SoftVersion
        {
            [DispId(1745027296)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read and write string; the setter passes the value in only.
        /// </summary>
        [DispId(1745027295)]
        string eShopUrl
        {
            [DispId(1745027295)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027295)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027294)]
        string OcxLicenseKey
        {
            [DispId(1745027294)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027294)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027293)]
        string FiveCharSoftId
        {
            [DispId(1745027293)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027293)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// short crosses as a 16-bit signed integer and is read and write. The declaration does not
        /// limit its value to one digit.
        /// </summary>
        [DispId(1745027292)]
        short OptionalOneDigitSoftId
        {
            [DispId(1745027292)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027292)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027291)]
        string Key
        {
            [DispId(1745027291)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027291)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read and write string. It holds the same kind of value that IsValidSerialNr and
        /// ImportSerialNrFromFile take as arguments.
        /// </summary>
        [DispId(1745027290)]
        string SerialNr
        {
            [DispId(1745027290)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027290)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027289)]
        bool UseSerialNr
        {
            [DispId(1745027289)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027289)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read and write 32-bit signed integer. No range is enforced by this declaration.
        /// </summary>
        [DispId(1745027288)]
        int nDaysKeyValidity
        {
            [DispId(1745027288)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027288)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027287)]
        int nTrialDays
        {
            [DispId(1745027287)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027287)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027286)]
        int nTrialUses
        {
            [DispId(1745027286)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027286)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read and write bool, marshaled as a VARIANT_BOOL.
        /// </summary>
        [DispId(1745027285)]
        bool ShowOneUseLess
        {
            [DispId(1745027285)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027285)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1745027284)]
        string SystrayIconText
        {
            [DispId(1745027284)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027284)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027283)]
        string AppName
        {
            [DispId(1745027283)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027283)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1745027282)]
        string AuthorEmail
        {
            [DispId(1745027282)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027282)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Takes no arguments and returns a VARIANT_BOOL converted to bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809585)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CheckDemoValidity();
        
        /// <summary>
        /// Takes no arguments. It works only from state already held by the COM object, such as the
        /// Key and SerialNr properties set before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809586)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool VerifyKey();
        
        /// <summary>
        /// ShowExistingKey defaults to false when omitted. The method returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809587)]
        void AskKey(
                    [In(), Out()]
                    [Optional]
                    [DefaultParameterValue(false)]
                    [MarshalAs(UnmanagedType.VariantBool)]
                    ref bool ShowExistingKey);
        
        /// <summary>
        /// Read-only bool; the declaration gives no way to set it.
        /// </summary>
        [DispId(1745027281)]
        bool IsActivated
        {
            [DispId(1745027281)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing. Its effect depends on properties such as
        /// NagScreenMessage and NagScreenShowingTime set beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809588)]
        void ShowNagScreen();
        
        /// <summary>
        /// ShowSplash defaults to true when omitted. It is In/Out, so the callee may change the
        /// caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809589)]
        void DiscountOneUse(
                    [In(), Out()]
                    [Optional]
                    [DefaultParameterValue(true)]
                    [MarshalAs(UnmanagedType.VariantBool)]
                    ref bool ShowSplash);
        
        /// <summary>
        /// ShowSystrayIcon and HideSystrayIcon take no arguments and return nothing. Their vtable
        /// slots must stay in this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809593)]
        void ShowSystrayIcon();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809594)]
        void HideSystrayIcon();
        
        /// <summary>
        /// This and the three message properties that follow are read and write BSTR strings. Each
        /// has its own DispId, shared by its getter and setter.
        /// </summary>
        [DispId(1073938683)]
        string MessageUsageExpiracy
        {
            [DispId(1073938683)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1073938683)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1073938684)]
        string MessageDateExpiracy
        {
            [DispId(1073938684)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1073938684)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1073938685)]
        string MessageTrialExpired
        {
            [DispId(1073938685)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1073938685)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1073938686)]
        string MessageTrialExpiredUsage
        {
            [DispId(1073938686)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1073938686)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// None of the seven parameters are optional, so every argument must be supplied.
        /// btSoftVersion is the only one without MarshalAs and crosses as an unsigned byte. Like
        /// the rest, it is In/Out, so the callee's writes reach the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809597)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool ActivateOnline(
                    [In(), Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string LoginName, 
                    [In(), Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string Password, 
                    [In(), Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string CustomerRef, 
                    [In(), Out()]
                    [MarshalAs(UnmanagedType.VariantBool)]
                    ref bool SendReportEmail, 
                    [In(), Out()]
                    [MarshalAs(UnmanagedType.VariantBool)]
                    ref bool TemporaryKey, 
                    [In(), Out()]
                    [MarshalAs(UnmanagedType.VariantBool)]
                    ref bool TestKey, 
                    [In(), Out()]
                    ref byte btSoftVersion);
        
        /// <summary>
        /// LoginName and Password are required. CustomerRef defaults to the empty string, and the
        /// two trailing flags default to false, when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809600)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool CheckWeb4Lock(
                    [In(), Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string LoginName, 
                    [In(), Out()]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string Password, 
                    [In(), Out()]
                    [Optional]
                    [DefaultParameterValue("")]
                    [MarshalAs(UnmanagedType.BStr)]
                    ref string CustomerRef, 
                    [In(), Out()]
                    [Optional]
                    [DefaultParameterValue(false)]
                    [MarshalAs(UnmanagedType.VariantBool)]
                    ref bool CheckInstallCode, 
                    [In(), Out()]
                    [Optional]
                    [DefaultParameterValue(false)]
                    [MarshalAs(UnmanagedType.VariantBool)]
                    ref bool CheckFiveCharSoftId);
        
        /// <summary>
        /// A DateTime with no MarshalAs is marshaled as an OLE Automation DATE, a double counting
        /// days and day fractions, and the runtime converts it as DateTime.FromOADate would.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809603)]
        System.DateTime KeyValidUntil();
    }
}
