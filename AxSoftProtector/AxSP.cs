/*
 * Wraps a COM control in a Windows Forms AxHost, so .NET code can place it on a form and call it
 * through typed members. AxHost creates the control from the CLSID and then calls
 * AttachInterfaces, which casts the live object to SoftProtector.ISoftProtector and stores it in
 * ocx. Every property and method then checks ocx and forwards the call unchanged to it. CreateSink
 * connects an event multicaster to the control's ISoftProtectorEvents connection point and keeps
 * the cookie, so that DetachSink can disconnect it later. The single event,
 * TerminateHostApplication, is raised through RaiseOnTerminateHostApplication.
 */
namespace AxSoftProtector
{
	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	
	/// <summary>
	/// Hosts the SoftProtector licensing ActiveX control.
	/// </summary>
	[DefaultEvent("TerminateHostApplication")]
	[AxHost.ClsidAttribute("{922e2bf7-64bb-4a16-979c-2fe23ba6e002}")]
	[DesignTimeVisible(true)]
	public class AxSP : AxHost
	{
		/// <summary>
		/// Typed reference to the hosted control. It stays null until AttachInterfaces casts
		/// GetOcx() to ISoftProtector, and it also stays null if that cast throws, because the
		/// exception is swallowed. Every public member tests it first, so a null here makes each
		/// call throw InvalidActiveXStateException rather than NullReferenceException.
		/// </summary>
		private SoftProtector.ISoftProtector ocx = null;
		/// <summary>
		/// Created in CreateSink with this host as its constructor argument, then passed to the
		/// connection point as the sink object for ISoftProtectorEvents. The field keeps a
		/// reference to it while the connection is open.
		/// </summary>
		private AxSPEventMulticaster eventMulticaster; 
		/// <summary>
		/// Handle to the event connection made in CreateSink, which DetachSink later disconnects.
		/// It is not assigned if the ConnectionPointCookie constructor throws, so it can still be
		/// null when DetachSink runs.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie; 
		
		/// <summary>
		/// Invoked only from RaiseOnTerminateHostApplication in this class. The DefaultEvent
		/// attribute names it, so the designer treats it as the control's default event.
		/// </summary>
		public event System.EventHandler TerminateHostApplication;
		
		/// <summary>
		/// Passes the same CLSID as the ClsidAttribute to AxHost, which uses it to create the COM
		/// control. Nothing else is set up here, because ocx and the event sink are filled in later
		/// by AttachInterfaces and CreateSink.
		/// </summary>
		public AxSP() : base("922e2bf7-64bb-4a16-979c-2fe23ba6e002")
        {
		}
		/// <summary>
		/// Each property follows one pattern. DispId gives the dispatch id for the member, Hidden
		/// keeps the designer from writing the value into generated code, and both accessors check
		/// ocx before forwarding. The exception carries the property name and whether a get or a
		/// set was attempted, so a failure shows which access came before the control was attached.
		/// </summary>
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1073938643)]
		public virtual string AppAuthor
		{
			get
			{
                // This guard is repeated in every accessor and method. With no attached control
                // there is nothing to forward to, so the getter reports PropertyGet and the setter
                // below reports PropertySet.
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("AppAuthor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				// The value comes straight from the control with no caching on this side. Each
				// read is a call into COM and returns the control's state at that moment.
				return ocx.AppAuthor;
			}
			// Writes also go straight through. No validation or conversion happens on the .NET
			// side, so null, empty or overlong strings reach the control exactly as given.
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("AppAuthor", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.AppAuthor = value;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1073938644)]
		public virtual string AppVersion
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("AppVersion", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.AppVersion;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("AppVersion", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.AppVersion = value;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1073938645)]
		public virtual string NagScreenMessage
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("NagScreenMessage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.NagScreenMessage;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("NagScreenMessage", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.NagScreenMessage = value;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1073938646)]
		public virtual bool AskUserForKey
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("AskUserForKey", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.AskUserForKey;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("AskUserForKey", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.AskUserForKey = value;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1073938647)]
		public virtual bool UseNagScreen
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("UseNagScreen", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.UseNagScreen;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("UseNagScreen", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.UseNagScreen = value;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1073938648)]
		public virtual string AuthorUrl
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("AuthorUrl", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.AuthorUrl;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("AuthorUrl", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.AuthorUrl = value;
			}
		}
		/// <summary>
		/// A plain int forwarded unchanged. The wrapper puts no bounds on it, so zero or negative
		/// values reach the control as given.
		/// </summary>
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1073938649)]
		public virtual int NagScreenShowingTime
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("NagScreenShowingTime", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.NagScreenShowingTime;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("NagScreenShowingTime", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.NagScreenShowingTime = value;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1073938650)]
		public virtual string SystrayScreenText
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("SystrayScreenText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.SystrayScreenText;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("SystrayScreenText", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.SystrayScreenText = value;
			}
		}
		/// <summary>
		/// Only a getter is declared, so this can be read but not assigned through the wrapper.
		/// nTrialUsesLeft, InstallCode, SoftVersion and IsActivated below use the same read-only
		/// form.
		/// </summary>
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027300)]
		public virtual int nTrialDaysLeft
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("nTrialDaysLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.nTrialDaysLeft;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027299)]
		public virtual int nTrialUsesLeft
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("nTrialUsesLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.nTrialUsesLeft;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027298)]
		public virtual bool NagScreenMustBeClicked
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("NagScreenMustBeClicked", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.NagScreenMustBeClicked;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("NagScreenMustBeClicked", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.NagScreenMustBeClicked = value;
			}
		}
		/// <summary>
		/// Read-only string taken from the control on each access. Unlike Key and SerialNr, there
		/// is no setter, so callers cannot supply an install code through this property.
		/// </summary>
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027297)]
		public virtual string InstallCode
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("InstallCode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.InstallCode;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027296)]
		public virtual short SoftVersion
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("SoftVersion", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.SoftVersion;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027295)]
		public virtual string eShopUrl
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("eShopUrl", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.eShopUrl;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("eShopUrl", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.eShopUrl = value;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027294)]
		public virtual string OcxLicenseKey
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("OcxLicenseKey", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.OcxLicenseKey;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("OcxLicenseKey", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.OcxLicenseKey = value;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027293)]
		public virtual string FiveCharSoftId
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("FiveCharSoftId", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.FiveCharSoftId;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("FiveCharSoftId", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.FiveCharSoftId = value;
			}
		}
		/// <summary>
		/// Any short value from -32768 to 32767 is forwarded in both directions. Nothing in the
		/// wrapper narrows the range further.
		/// </summary>
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027292)]
		public virtual short OptionalOneDigitSoftId
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("OptionalOneDigitSoftId", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.OptionalOneDigitSoftId;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("OptionalOneDigitSoftId", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.OptionalOneDigitSoftId = value;
			}
		}
		/// <summary>
		/// Read-write string passed to the control as is. Assigning it here does not call VerifyKey
		/// or any other method; the caller must make those calls separately.
		/// </summary>
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027291)]
		public virtual string Key
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("Key", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.Key;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("Key", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.Key = value;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027290)]
		public virtual string SerialNr
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("SerialNr", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.SerialNr;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("SerialNr", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.SerialNr = value;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027289)]
		public virtual bool UseSerialNr
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("UseSerialNr", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.UseSerialNr;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("UseSerialNr", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.UseSerialNr = value;
			}
		}
		/// <summary>
		/// Int setting with a getter and a setter, forwarded without checks, so a value such as 0
		/// or -5 is passed on unchanged.
		/// </summary>
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027288)]
		public virtual int nDaysKeyValidity
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("nDaysKeyValidity", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.nDaysKeyValidity;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("nDaysKeyValidity", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.nDaysKeyValidity = value;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027287)]
		public virtual int nTrialDays
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("nTrialDays", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.nTrialDays;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("nTrialDays", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.nTrialDays = value;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027286)]
		public virtual int nTrialUses
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("nTrialUses", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.nTrialUses;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("nTrialUses", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.nTrialUses = value;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027285)]
		public virtual bool ShowOneUseLess
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("ShowOneUseLess", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.ShowOneUseLess;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("ShowOneUseLess", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.ShowOneUseLess = value;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027284)]
		public virtual string SystrayIconText
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("SystrayIconText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.SystrayIconText;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("SystrayIconText", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.SystrayIconText = value;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027283)]
		public virtual string AppName
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("AppName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.AppName;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("AppName", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.AppName = value;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027282)]
		public virtual string AuthorEmail
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("AuthorEmail", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.AuthorEmail;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("AuthorEmail", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.AuthorEmail = value;
			}
		}
		/// <summary>
		/// Read-only flag read from the control on every access. Because nothing is cached, reading
		/// it after ActivateOnline or DeActivateSoft reports whatever the control holds at that
		/// moment.
		/// </summary>
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1745027281)]
		public virtual bool IsActivated
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("IsActivated", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.IsActivated;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1073938683)]
		public virtual string MessageUsageExpiracy
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("MessageUsageExpiracy", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.MessageUsageExpiracy;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("MessageUsageExpiracy", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.MessageUsageExpiracy = value;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1073938684)]
		public virtual string MessageDateExpiracy
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("MessageDateExpiracy", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.MessageDateExpiracy;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("MessageDateExpiracy", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.MessageDateExpiracy = value;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1073938685)]
		public virtual string MessageTrialExpired
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("MessageTrialExpired", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.MessageTrialExpired;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("MessageTrialExpired", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.MessageTrialExpired = value;
			}
		}
		[
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		DispId(1073938686)]
		public virtual string MessageTrialExpiredUsage
		{
			get
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("MessageTrialExpiredUsage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.MessageTrialExpiredUsage;
			}
			set
			{
                if(ocx == null){
                    throw new AxHost.InvalidActiveXStateException("MessageTrialExpiredUsage", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.MessageTrialExpiredUsage = value;
			}
		}
		/// <summary>
		/// Methods follow the property pattern but report MethodInvoke in the exception. The
		/// DateTime comes back from the control with no time-zone or range handling here.
		/// </summary>
		public virtual System.DateTime KeyValidUntil()
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("KeyValidUntil", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.KeyValidUntil();
		}
		/// <summary>
		/// All five arguments are passed by ref, so any value the control writes into them is
		/// visible in the caller's variables after the call. The bool result is returned exactly as
		/// the control gives it.
		/// </summary>
		public virtual bool CheckWeb4Lock(ref string loginName, ref string password, [Optional] ref string customerRef, [Optional] ref bool checkInstallCode, [Optional] ref bool checkFiveCharSoftId)
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("CheckWeb4Lock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.CheckWeb4Lock(ref loginName, ref password, ref customerRef, ref checkInstallCode, ref checkFiveCharSoftId);
		}
		/// <summary>
		/// The seven ref arguments are forwarded in their declared order. btSoftVersion is a byte,
		/// so it holds only 0 to 255, and a caller with a wider number must narrow it before the
		/// call.
		/// </summary>
		public virtual bool ActivateOnline(ref string loginName, ref string password, ref string customerRef, ref bool sendReportEmail, ref bool temporaryKey, ref bool testKey, ref byte btSoftVersion)
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("ActivateOnline", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.ActivateOnline(ref loginName, ref password, ref customerRef, ref sendReportEmail, ref temporaryKey, ref testKey, ref btSoftVersion);
		}
		/// <summary>
		/// No icon state is kept on the .NET side. HideSystrayIcon and ShowSystrayIcon each just
		/// forward, so calling either one twice in a row is passed on twice.
		/// </summary>
		public virtual void HideSystrayIcon()
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("HideSystrayIcon", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			ocx.HideSystrayIcon();
		}
		public virtual void ShowSystrayIcon()
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("ShowSystrayIcon", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			ocx.ShowSystrayIcon();
		}
		/// <summary>
		/// showSplash is marked Optional and passed by ref. The wrapper forwards whatever value the
		/// caller supplies and adds no default of its own.
		/// </summary>
		public virtual void DiscountOneUse([Optional] ref bool showSplash)
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("DiscountOneUse", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			ocx.DiscountOneUse(ref showSplash);
		}
		public virtual void ShowNagScreen()
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("ShowNagScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			ocx.ShowNagScreen();
		}
		public virtual void AskKey([Optional] ref bool showExistingKey)
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("AskKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			ocx.AskKey(ref showExistingKey);
		}
		/// <summary>
		/// Returns the control's result directly. No record of it is kept here, so each call goes
		/// to the control again.
		/// </summary>
		public virtual bool VerifyKey()
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("VerifyKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.VerifyKey();
		}
		public virtual bool CheckDemoValidity()
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("CheckDemoValidity", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.CheckDemoValidity();
		}
		/// <summary>
		/// The install code is passed by ref, so the caller's variable may be changed by the
		/// control. The extracted value is the return value, not the argument.
		/// </summary>
		public virtual string XtractSrNrFromInstallCode(ref string strInstallCode)
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("XtractSrNrFromInstallCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.XtractSrNrFromInstallCode(ref strInstallCode);
		}
		/// <summary>
		/// The optional message is passed by ref along with the call. The bool result comes from
		/// the control unchanged.
		/// </summary>
		public virtual bool AskSerialNr([Optional] ref string message)
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("AskSerialNr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.AskSerialNr(ref message);
		}
		public virtual void CreateEmailWithInstallCode([Optional] ref string eMailAddress)
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("CreateEmailWithInstallCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			ocx.CreateEmailWithInstallCode(ref eMailAddress);
		}
		public virtual bool IsValidSerialNr(ref string serialNr, [Optional] ref bool fiveCharSoftIdMustMatch)
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("IsValidSerialNr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.IsValidSerialNr(ref serialNr, ref fiveCharSoftIdMustMatch);
		}
		/// <summary>
		/// Both ids are passed by ref in the order member id, then five-char id, and the generated
		/// string is the return value.
		/// </summary>
		public virtual string CreateSerialNr(ref string strMemberId, ref string strFiveCharSoftId)
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("CreateSerialNr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.CreateSerialNr(ref strMemberId, ref strFiveCharSoftId);
		}
		public virtual bool ImportSerialNrFromFile(ref string srNrFilePath, [Optional] ref bool allowCustomSrNr)
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("ImportSerialNrFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.ImportSerialNrFromFile(ref srNrFilePath, ref allowCustomSrNr);
		}
		/// <summary>
		/// The two Optional strings come after the two required ones, and all four are passed by
		/// ref. The returned string is whatever the control reports.
		/// </summary>
		public virtual string CreateSerialNrFile(ref string strMemberId, ref string strFiveCharSoftId, [Optional] ref string destDirPath, [Optional] ref string customSerialNr)
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("CreateSerialNrFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.CreateSerialNrFile(ref strMemberId, ref strFiveCharSoftId, ref destDirPath, ref customSerialNr);
		}
		/// <summary>
		/// Both strings go by ref in the order deactivation key, then key. The wrapper does no
		/// comparison of its own; the bool comes from the control.
		/// </summary>
		public virtual bool IsValidDeActivationKey(ref string deActivationKey, ref string strKey)
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("IsValidDeActivationKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.IsValidDeActivationKey(ref deActivationKey, ref strKey);
		}
		public virtual string ImportDeActivationKeyFromFile(ref string filePath)
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("ImportDeActivationKeyFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.ImportDeActivationKeyFromFile(ref filePath);
		}
		/// <summary>
		/// Every argument is Optional and passed by ref, and the result is a string from the
		/// control. The terminateApplication flag is only forwarded; this wrapper takes no action
		/// on it.
		/// </summary>
		public virtual string DeActivateSoft([Optional] ref bool createFile, [Optional] ref string destDirPath, [Optional] ref bool createEmail, [Optional] ref string eMailAddress, [Optional] ref bool terminateApplication)
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("DeActivateSoft", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.DeActivateSoft(ref createFile, ref destDirPath, ref createEmail, ref eMailAddress, ref terminateApplication);
		}
		/// <summary>
		/// Icon and logo are exposed as method pairs rather than properties. The setter takes an
		/// object by ref and the getter returns an object, so no type checking happens here and the
		/// caller must supply a value the control accepts.
		/// </summary>
		public virtual void let_AppIcon(ref object appIcon)
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("let_AppIcon", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			ocx.let_AppIcon(ref appIcon);
		}
		public virtual object get_AppIcon()
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("get_AppIcon", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.get_AppIcon();
		}
		public virtual void let_LogoPicture(ref object logoPicture)
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("let_LogoPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			ocx.let_LogoPicture(ref logoPicture);
		}
		public virtual object get_LogoPicture()
		{
            if(ocx == null){
                throw new AxHost.InvalidActiveXStateException("get_LogoPicture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.get_LogoPicture();
		}
		/// <summary>
		/// AxHost calls this to connect events once the control exists. It reads ocx, so it depends
		/// on AttachInterfaces having already run.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				// The multicaster receives a reference to this host. A new one is created on each
				// call, replacing any earlier instance in the field.
				eventMulticaster = new AxSPEventMulticaster(this);
				// Connects the multicaster to the control's connection point for
				// ISoftProtectorEvents. If ocx is null or the connection cannot be made, the
				// constructor throws, the catch swallows it, and cookie is left unassigned, so no
				// connection exists through this sink.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(SoftProtector.ISoftProtectorEvents));
			}
			catch
			{
			}
		}
		/// <summary>
		/// AxHost calls this when tearing down the event connection; it undoes what CreateSink set
		/// up.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				// If CreateSink never assigned cookie, this is a call on null. The resulting
				// exception is caught, so detaching does nothing in that case.
				cookie.Disconnect();
			}
			catch
			{
			}
		}
		/// <summary>
		/// AxHost calls this after the control is created. It is the only place where ocx is
		/// assigned.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// The cast throws if the object from GetOcx does not implement ISoftProtector. The
				// empty catch then leaves ocx null, so every member reports
				// InvalidActiveXStateException. A null from GetOcx casts to null without throwing.
				ocx = (SoftProtector.ISoftProtector)GetOcx();
			}
			catch
			{
			}
		}
		/// <summary>
		/// Internal, so it can be reached from elsewhere in this assembly but not by code using the
		/// control. It forwards the sender and event arguments it receives unchanged rather than
		/// substituting this host.
		/// </summary>
		internal void RaiseOnTerminateHostApplication(object sender, EventArgs e)
		{
			// With no subscribers the event field is null, so this check turns raising into a
			// no-op in that case.
			if(TerminateHostApplication != null)
				TerminateHostApplication(sender, e);
		}
	}
}
