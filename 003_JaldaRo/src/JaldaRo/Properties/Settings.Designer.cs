using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace JaldaRo.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9.0.0")]
    internal sealed class Settings :
        global::System.Configuration.ApplicationSettingsBase
    {
        #region Constructors and Destructors

        [MethodImpl(MethodImplOptions.NoInlining)]
        static Settings()
        {
            defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Settings()
        {
        }

        #endregion

        #region Fields and Constants

        private static Settings defaultInstance;

        #endregion

        #region Public Properties

        public static Settings Default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => defaultInstance;
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("v")]
        [DebuggerNonUserCode]
        public string PdfToImageFormat => (string)this["PdfToImageFormat"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string PdfFilePath => (string)this["PdfFilePath"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string PdfToImagePath => (string)this["PdfToImagePath"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string MargeImagePath => (string)this["MargeImagePath"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("C:\\Program Files\\JaldaRo\\LogFile")]
        [DebuggerNonUserCode]
        public string LogFilePath => (string)this["LogFilePath"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("true")]
        [DebuggerNonUserCode]
        public string PrintLog => (string)this["PrintLog"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string MobileParameter => (string)this["MobileParameter"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        [DebuggerNonUserCode]
        public int EndIndexMobParameter => (int)this["EndIndexMobParameter"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("1")]
        [DebuggerNonUserCode]
        public int SplitIndex => (int)this["SplitIndex"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("whatsapp://send?phone=91<mob>&text=<url>")]
        [DebuggerNonUserCode]
        public string WhatsAppApi => (string)this["WhatsAppApi"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("1")]
        [DebuggerNonUserCode]
        public string SendMsgMethod => (string)this["SendMsgMethod"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("true")]
        [DebuggerNonUserCode]
        public string OpenMobDialog => (string)this["OpenMobDialog"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("true")]
        [DebuggerNonUserCode]
        public string EnableWhatsApp => (string)this["EnableWhatsApp"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("1")]
        [DebuggerNonUserCode]
        public int ShowMsgBoxType => (int)this["ShowMsgBoxType"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("20")]
        [DebuggerNonUserCode]
        public int OpenTimeForMsgBox => (int)this["OpenTimeForMsgBox"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("120")]
        [DebuggerNonUserCode]
        public int CloseProccessAfterSecond => (int)this["CloseProccessAfterSecond"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string UploadFile => (string)this["UploadFile"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("http://203.0.113.10:11021/api/Upload")]
        [DebuggerNonUserCode]
        public string UploadFileUrl => (string)this["UploadFileUrl"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("POST")]
        [DebuggerNonUserCode]
        public string UploadFileUrlMethod => (string)this["UploadFileUrlMethod"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("120")]
        [DebuggerNonUserCode]
        public int UploadFileUrlTimeOut => (int)this["UploadFileUrlTimeOut"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string CloseAfterProcessStart => (string)this["CloseAfterProcessStart"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string QRPath => (string)this["QRPath"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string BMPPath => (string)this["BMPPath"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("Sync")]
        [DebuggerNonUserCode]
        public string CommandType => (string)this["CommandType"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("300")]
        [DebuggerNonUserCode]
        public int qrwidth => (int)this["qrwidth"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("300")]
        [DebuggerNonUserCode]
        public int qrheigth => (int)this["qrheigth"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("100")]
        [DebuggerNonUserCode]
        public int bmpwidth => (int)this["bmpwidth"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("100")]
        [DebuggerNonUserCode]
        public int bmpheigth => (int)this["bmpheigth"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string deviceexepath => (string)this["deviceexepath"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string CommandText => (string)this["CommandText"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("<anytext> Mob: <mob> State: <anytext> ")]
        [DebuggerNonUserCode]
        public string FindGrammer => (string)this["FindGrammer"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string WhatsappMsg => (string)this["WhatsappMsg"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("true")]
        [DebuggerNonUserCode]
        public string SendEnter => (string)this["SendEnter"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string DisplayQRType => (string)this["DisplayQRType"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        [DebuggerNonUserCode]
        public int qrmargin => (int)this["qrmargin"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("0")]
        [DebuggerNonUserCode]
        public int bmpmargin => (int)this["bmpmargin"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("91")]
        [DebuggerNonUserCode]
        public string countrycode => (string)this["countrycode"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string enabledisplayqr => (string)this["enabledisplayqr"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string enablechainprinter => (string)this["enablechainprinter"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string defaultchainprinter => (string)this["defaultchainprinter"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("true")]
        [DebuggerNonUserCode]
        public string dialogchainprinter => (string)this["dialogchainprinter"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("A4")]
        [DebuggerNonUserCode]
        public string papersize => (string)this["papersize"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string devicecommanddone => (string)this["devicecommanddone"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string devicecommandsend => (string)this["devicecommandsend"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string chainprintingdone => (string)this["chainprintingdone"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string chainprintingstart => (string)this["chainprintingstart"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string uploadfileresponse => (string)this["uploadfileresponse"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string uploadfiledone => (string)this["uploadfiledone"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string uploadfilestart => (string)this["uploadfilestart"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string margeimagecreationdone => (string)this["margeimagecreationdone"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string margeimagecreationstart => (string)this["margeimagecreationstart"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string imagecreationdone => (string)this["imagecreationdone"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string imagecreationstart => (string)this["imagecreationstart"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string whatsappsenddone => (string)this["whatsappsenddone"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string whatsappsendenter => (string)this["whatsappsendenter"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string whatsappsendstart => (string)this["whatsappsendstart"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string whatsappgrammermob => (string)this["whatsappgrammermob"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string whatsappgrammermatch => (string)this["whatsappgrammermatch"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string whatsappprocessstart => (string)this["whatsappprocessstart"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("true")]
        [DebuggerNonUserCode]
        public string pdfcreationdone => (string)this["pdfcreationdone"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string warncolortxt => (string)this["warncolortxt"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string infocolortxt => (string)this["infocolortxt"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string failcolortxt => (string)this["failcolortxt"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string successcolortxt => (string)this["successcolortxt"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string underline => (string)this["underline"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string italic => (string)this["italic"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string bold => (string)this["bold"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string fontsizetxt => (string)this["fontsizetxt"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string fontnametxt => (string)this["fontnametxt"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("5")]
        [DebuggerNonUserCode]
        public string notificationinterval => (string)this["notificationinterval"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("async")]
        [DebuggerNonUserCode]
        public string notisendtype => (string)this["notisendtype"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("true")]
        [DebuggerNonUserCode]
        public string allprocessdone => (string)this["allprocessdone"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string sendwhatsapplinkchk => (string)this["sendwhatsapplinkchk"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string sendwhatsapprulnotxt => (string)this["sendwhatsapprulnotxt"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string enableemailchk => (string)this["enableemailchk"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string toemailtxt => (string)this["toemailtxt"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string authemailtxt => (string)this["authemailtxt"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string sendemailtxt => (string)this["sendemailtxt"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string emailsubjecttxt => (string)this["emailsubjecttxt"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("smtp.gmail.com")]
        [DebuggerNonUserCode]
        public string hosttxt => (string)this["hosttxt"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("587")]
        [DebuggerNonUserCode]
        public string emailporttxt => (string)this["emailporttxt"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string enablesslchk => (string)this["enablesslchk"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string emailishtmlchk => (string)this["emailishtmlchk"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string sendtextonemailchk => (string)this["sendtextonemailchk"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string emailcctxt => (string)this["emailcctxt"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string emailbcctxt => (string)this["emailbcctxt"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string emaildisplaytxt => (string)this["emaildisplaytxt"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string emailprocessstart => (string)this["emailprocessstart"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("false")]
        [DebuggerNonUserCode]
        public string emailprocessdone => (string)this["emailprocessdone"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("120")]
        [DebuggerNonUserCode]
        public string emailtimeouttxt => (string)this["emailtimeouttxt"];

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        public string emailpasswordtxt => (string)this["emailpasswordtxt"];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("false")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string advancgrammerchk
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => ((string)this["advancgrammerchk"]);
        }

        #endregion

        #region Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SettingsSavingEventHandler(object sender, CancelEventArgs e)
        {
        }

        #endregion
    }
}
