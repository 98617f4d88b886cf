/*
 * Stand-in for the licence control's server (SoftProtector), which is outside code: a plain
 * stand-in that always refuses. No key, serial number, activation or trial passes it: each check
 * answers false and, where the control would end the program, raises TerminateHostApplication to
 * the sinks advised on ISoftProtectorEvents. The settings a caller makes are kept as they are given.
 */
namespace Stubs
{
    using System;
    using SoftProtector;

    public class LicenceServer : ConnectionPointContainer, ISoftProtector
    {
        public LicenceServer() : base(typeof(ISoftProtectorEvents))
        {
        }

        /// <summary>How often the nag screen was shown, since no window is drawn.</summary>
        public int NagScreensShown { get; private set; }

        public string AppAuthor { get; set; }
        public string AppVersion { get; set; }
        public string NagScreenMessage { get; set; }
        public bool AskUserForKey { get; set; }
        public bool UseNagScreen { get; set; }
        public string AuthorUrl { get; set; }
        public int NagScreenShowingTime { get; set; }
        public string SystrayScreenText { get; set; }
        public int nTrialDaysLeft { get { return 0; } }
        public int nTrialUsesLeft { get { return 0; } }
        public bool NagScreenMustBeClicked { get; set; }
        public string InstallCode { get { return ""; } }
        public short SoftVersion { get { return 0; } }
        public string eShopUrl { get; set; }
        public string OcxLicenseKey { get; set; }
        public string FiveCharSoftId { get; set; }
        public short OptionalOneDigitSoftId { get; set; }
        public string Key { get; set; }
        public string SerialNr { get; set; }
        public bool UseSerialNr { get; set; }
        public int nDaysKeyValidity { get; set; }
        public int nTrialDays { get; set; }
        public int nTrialUses { get; set; }
        public bool ShowOneUseLess { get; set; }
        public string SystrayIconText { get; set; }
        public string AppName { get; set; }
        public string AuthorEmail { get; set; }
        public bool IsActivated { get { return false; } }
        public string MessageUsageExpiracy { get; set; }
        public string MessageDateExpiracy { get; set; }
        public string MessageTrialExpired { get; set; }
        public string MessageTrialExpiredUsage { get; set; }

        /// <summary>The trial is never valid: nag if asked to, then tell the host to end.</summary>
        public bool CheckDemoValidity()
        {
            if (UseNagScreen)
            {
                ShowNagScreen();
            }
            Fire<ISoftProtectorEvents>(sink => sink.TerminateHostApplication());
            return false;
        }

        /// <summary>No key is valid; when the user is to be asked, the refusal ends the host.</summary>
        public bool VerifyKey()
        {
            if (AskUserForKey)
            {
                Fire<ISoftProtectorEvents>(sink => sink.TerminateHostApplication());
            }
            return false;
        }

        public bool IsValidSerialNr(ref string SerialNr, ref bool FiveCharSoftIdMustMatch)
        {
            return false;
        }

        public bool ActivateOnline(ref string LoginName, ref string Password, ref string CustomerRef, ref bool SendReportEmail, ref bool TemporaryKey, ref bool TestKey, ref byte btSoftVersion)
        {
            return false;
        }

        public DateTime KeyValidUntil()
        {
            return DateTime.MinValue;
        }

        public void ShowNagScreen()
        {
            NagScreensShown++;
        }

        /// <summary>
        /// Each member from here to the end throws NotSupportedException in this stub, whereas the
        /// control carries the call out, so a caller that reaches one of them fails here.
        /// </summary>
        public void ReservedVtblSlot() { throw new NotSupportedException(); }
        public object get_LogoPicture() { throw new NotSupportedException(); }
        public void let_LogoPicture(ref object LogoPicture) { throw new NotSupportedException(); }
        public void set_LogoPicture(ref object LogoPicture) { throw new NotSupportedException(); }
        public object get_AppIcon() { throw new NotSupportedException(); }
        public void let_AppIcon(ref object AppIcon) { throw new NotSupportedException(); }
        public void set_AppIcon(ref object AppIcon) { throw new NotSupportedException(); }
        public string DeActivateSoft(ref bool CreateFile, ref string DestDirPath, ref bool CreateEmail, ref string eMailAddress, ref bool TerminateApplication) { throw new NotSupportedException(); }
        public string ImportDeActivationKeyFromFile(ref string FilePath) { throw new NotSupportedException(); }
        public bool IsValidDeActivationKey(ref string DeActivationKey, ref string strKey) { throw new NotSupportedException(); }
        public string CreateSerialNrFile(ref string strMemberId, ref string strFiveCharSoftId, ref string DestDirPath, ref string CustomSerialNr) { throw new NotSupportedException(); }
        public bool ImportSerialNrFromFile(ref string SrNrFilePath, ref bool AllowCustomSrNr) { throw new NotSupportedException(); }
        public string CreateSerialNr(ref string strMemberId, ref string strFiveCharSoftId) { throw new NotSupportedException(); }
        public void CreateEmailWithInstallCode(ref string eMailAddress) { throw new NotSupportedException(); }
        public bool AskSerialNr(ref string Message) { throw new NotSupportedException(); }
        public string XtractSrNrFromInstallCode(ref string strInstallCode) { throw new NotSupportedException(); }
        public void AskKey(ref bool ShowExistingKey) { throw new NotSupportedException(); }
        public void DiscountOneUse(ref bool ShowSplash) { throw new NotSupportedException(); }
        public void ShowSystrayIcon() { throw new NotSupportedException(); }
        public void HideSystrayIcon() { throw new NotSupportedException(); }
        public bool CheckWeb4Lock(ref string LoginName, ref string Password, ref string CustomerRef, ref bool CheckInstallCode, ref bool CheckFiveCharSoftId) { throw new NotSupportedException(); }
    }
}
