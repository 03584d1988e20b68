#pragma warning disable 1591

namespace BullseyeMatch {
    
    
    /// <summary>
    ///  A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal sealed class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {}
        
        /// <summary>
        ///  Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager GetResourceManager() {
            if ((resourceMan == null)) {
                resourceMan = new global::System.Resources.ResourceManager(global::App.Views.StringResources.Lookup(25241), typeof(Resources).Assembly);
            }
            return resourceMan;
        }
        
        /// <summary>
        ///  Returns the culture used for all resource lookups of this class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo GetCulture() {
            return resourceCulture;
        }
        
        /// <summary>
        ///  Looks up a localized string by its resource name.
        /// </summary>
        internal static string GetString(string name) {
            return GetResourceManager().GetString(name, resourceCulture);
        }
        
        internal static string ActCancel { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25441), resourceCulture);
        } }
        
        internal static string ActChangeRound { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25464), resourceCulture);
        } }
        
        internal static string ActClear { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25418), resourceCulture);
        } }
        
        internal static string ActEmail { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25413), resourceCulture);
        } }
        
        internal static string ActKeep { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25426), resourceCulture);
        } }
        
        internal static string ActNew { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25388), resourceCulture);
        } }
        
        internal static string ActOk { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25393), resourceCulture);
        } }
        
        internal static string ActSetRound { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25345), resourceCulture);
        } }
        
        internal static string ActUpload { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25577), resourceCulture);
        } }
        
        internal static string AlertsText { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25571), resourceCulture);
        } }
        
        internal static string ButtonHint { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25596), resourceCulture);
        } }
        
        internal static string Category { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25544), resourceCulture);
        } }
        
        internal static string ChooseTarget { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25562), resourceCulture);
        } }
        
        internal static string Comment { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25554), resourceCulture);
        } }
        
        internal static string Congratulations { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25514), resourceCulture);
        } }
        
        internal static byte[] uol() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25511), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string ConnectionErrorText() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25529), resourceCulture);
        }
        
        internal static string Date { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25525), resourceCulture);
        } }
        
        internal static byte[] uof() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25496), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] uov() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25491), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] uow() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25495), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] uns() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25707), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] unt() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25698), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] umv() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25702), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] upg() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25722), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] upf() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25713), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string DisplaySectionTitle { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25675), resourceCulture);
        } }
        
        internal static byte[] umu() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25693), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string DurationHint { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25685), resourceCulture);
        } }
        
        internal static string End { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25646), resourceCulture);
        } }
        
        internal static string EndPlus { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25658), resourceCulture);
        } }
        
        internal static string EntryLabelR() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25602), resourceCulture);
        }
        
        internal static string EntryLabelS() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25625), resourceCulture);
        }
        
        internal static string EntryLabelT() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25628), resourceCulture);
        }
        
        internal static string ErrCamera { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25832), resourceCulture);
        } }
        
        internal static string ErrMail { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25826), resourceCulture);
        } }
        
        internal static string ErrSaveFile { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25854), resourceCulture);
        } }
        
        internal static string ErrUpload { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25806), resourceCulture);
        } }
        
        internal static string FifthLabelText { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25808), resourceCulture);
        } }
        
        internal static string FirstLabelText { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25760), resourceCulture);
        } }
        
        internal static string FooterHint { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25782), resourceCulture);
        } }
        
        internal static string FooterLabelText { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25730), resourceCulture);
        } }
        
        internal static string GameSectionTitle { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25745), resourceCulture);
        } }
        
        internal static string GetBonusName() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25966), resourceCulture);
        }
        
        internal static string GetExtraName() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25980), resourceCulture);
        }
        
        internal static string GetGameOverText() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25922), resourceCulture);
        }
        
        internal static string GetStatusText() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25949), resourceCulture);
        }
        
        internal static string GetTitle() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25902), resourceCulture);
        }
        
        internal static string HintScore { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25907), resourceCulture);
        } }
        
        internal static string HintScoreWithOffset { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25869), resourceCulture);
        } }
        
        internal static string ImageLabelR() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25887), resourceCulture);
        }
        
        internal static string ImageLabelS() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26091), resourceCulture);
        }
        
        internal static string ImageLabelT() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26086), resourceCulture);
        }
        
        internal static string IntervalHint { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26108), resourceCulture);
        } }
        
        internal static string IntervalPickerHint { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26059), resourceCulture);
        } }
        
        internal static string ItSoNear { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26050), resourceCulture);
        } }
        
        internal static string MailExplanation { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26073), resourceCulture);
        } }
        
        internal static string MailExplanation2 { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26071), resourceCulture);
        } }
        
        internal static string MailFooter { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26031), resourceCulture);
        } }
        
        internal static string MailImageFiles { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26021), resourceCulture);
        } }
        
        internal static string MenuTitle { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26034), resourceCulture);
        } }
        
        internal static string MsgCameraPermission { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25998), resourceCulture);
        } }
        
        internal static string MsgClearScore { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26010), resourceCulture);
        } }
        
        internal static string MsgEntryNotFound { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26006), resourceCulture);
        } }
        
        internal static byte[] uos() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26211), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string MsgNoBrowser { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26213), resourceCulture);
        } }
        
        internal static byte[] uor() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26226), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] unw() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26202), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string MsgNoEmail { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26194), resourceCulture);
        } }
        
        internal static string MsgNoScore { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26196), resourceCulture);
        } }
        
        internal static string MsgRound { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26146), resourceCulture);
        } }
        
        internal static string MsgRoundHint { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26172), resourceCulture);
        } }
        
        internal static string MsgScore { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26113), resourceCulture);
        } }
        
        internal static string MsgShareImages { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26133), resourceCulture);
        } }
        
        internal static string MsgShareImagesHint { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26360), resourceCulture);
        } }
        
        internal static string NextRound { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26316), resourceCulture);
        } }
        
        internal static string GetOtherTenName() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26327), resourceCulture);
        }
        
        internal static string PageTitle { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26299), resourceCulture);
        } }
        
        internal static string PickerHint { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26248), resourceCulture);
        } }
        
        internal static string PlayAgain { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26243), resourceCulture);
        } }
        
        internal static string PrimaryToggleHint { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26264), resourceCulture);
        } }
        
        internal static string Round { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26269), resourceCulture);
        } }
        
        internal static string Score { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26263), resourceCulture);
        } }
        
        internal static string SecondaryToggleHint { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26472), resourceCulture);
        } }
        
        internal static string SecondLabelText { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26477), resourceCulture);
        } }
        
        internal static byte[] unv() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26480), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] unu() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26442), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string Session { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26459), resourceCulture);
        } }
        
        internal static byte[] uno() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26411), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string StartGame { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26427), resourceCulture);
        } }
        
        internal static byte[] unq() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26429), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] uoi() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26379), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] ums() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26369), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] ulf() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26601), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] ulh() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26623), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string StartPlus { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26572), resourceCulture);
        } }
        
        internal static string StatusLabelText { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26589), resourceCulture);
        } }
        
        internal static string TapAnywhere { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26583), resourceCulture);
        } }
        
        internal static string TapHere { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26533), resourceCulture);
        } }
        
        internal static string Target { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26558), resourceCulture);
        } }
        
        internal static string Time { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26548), resourceCulture);
        } }
        
        internal static string Title { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26502), resourceCulture);
        } }
        
        internal static string Total { get {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26526), resourceCulture);
        } }
        
        internal static byte[] uox() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26517), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string GetNavigationTitle() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30840), resourceCulture);
        }
        
        internal static string GetRateMessage() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30838), resourceCulture);
        }
        
        internal static byte[] unn() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(30792), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string GetPrivacyMessage() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30791), resourceCulture);
        }
        
        internal static string GetTermsMessage() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30803), resourceCulture);
        }
        
        internal static byte[] DefaultImage() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(30806), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string GetZeroName() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30766), resourceCulture);
        }
        
        internal static string GetTenName() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30783), resourceCulture);
        }
        
        internal static string GetErrorAlertButton() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30728), resourceCulture);
        }
        
        internal static string TextResource114() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30746), resourceCulture);
        }
        
        internal static string TextResource115() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30955), resourceCulture);
        }
        
        internal static byte[] HitImage() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(30944), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] MissImage() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(30925), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string TextResource118() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30933), resourceCulture);
        }
        
        internal static string TextResource119() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30888), resourceCulture);
        }
        
        internal static byte[] SmallImage() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(30882), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] LargeImage() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(30904), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] TopImage() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(30902), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string TextResource123() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30856), resourceCulture);
        }
        
        internal static byte[] BottomImage() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(30850), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] CounterImage() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(30852), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string TextResource126() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30877), resourceCulture);
        }
        
        internal static string TextResource127() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(31084), resourceCulture);
        }
        
        internal static string TextResource128() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(31103), resourceCulture);
        }
        
        internal static string TextResource129() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(31054), resourceCulture);
        }
        
        internal static byte[] PlayerImage() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(31064), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] BinaryResource131() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(31010), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string TextResource132() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30985), resourceCulture);
        }
    }
}
#pragma warning restore 1591
