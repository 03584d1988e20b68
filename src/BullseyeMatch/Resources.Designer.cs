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
        
        internal static string TextResource001() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25441), resourceCulture);
        }
        
        internal static string TextResource002() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25464), resourceCulture);
        }
        
        internal static string TextResource003() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25418), resourceCulture);
        }
        
        internal static string TextResource004() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25413), resourceCulture);
        }
        
        internal static string TextResource005() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25426), resourceCulture);
        }
        
        internal static string TextResource006() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25388), resourceCulture);
        }
        
        internal static string TextResource007() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25393), resourceCulture);
        }
        
        internal static string TextResource008() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25345), resourceCulture);
        }
        
        internal static string TextResource009() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25577), resourceCulture);
        }
        
        internal static string TextResource010() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25571), resourceCulture);
        }
        
        internal static string TextResource011() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25596), resourceCulture);
        }
        
        internal static string TextResource012() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25544), resourceCulture);
        }
        
        internal static string TextResource013() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25562), resourceCulture);
        }
        
        internal static string TextResource014() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25554), resourceCulture);
        }
        
        internal static string TextResource015() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25514), resourceCulture);
        }
        
        internal static byte[] BinaryResource016() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25511), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string TextResource017() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25529), resourceCulture);
        }
        
        internal static string TextResource018() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25525), resourceCulture);
        }
        
        internal static byte[] BinaryResource019() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25496), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] BinaryResource020() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25491), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] BinaryResource021() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25495), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] BinaryResource022() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25707), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] BinaryResource023() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25698), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] BinaryResource024() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25702), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] BinaryResource025() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25722), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] BinaryResource026() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25713), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string TextResource027() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25675), resourceCulture);
        }
        
        internal static byte[] BinaryResource028() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(25693), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string TextResource029() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25685), resourceCulture);
        }
        
        internal static string TextResource030() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25646), resourceCulture);
        }
        
        internal static string TextResource031() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25658), resourceCulture);
        }
        
        internal static string TextResource032() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25602), resourceCulture);
        }
        
        internal static string TextResource033() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25625), resourceCulture);
        }
        
        internal static string TextResource034() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25628), resourceCulture);
        }
        
        internal static string TextResource035() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25832), resourceCulture);
        }
        
        internal static string TextResource036() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25826), resourceCulture);
        }
        
        internal static string TextResource037() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25854), resourceCulture);
        }
        
        internal static string TextResource038() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25806), resourceCulture);
        }
        
        internal static string TextResource039() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25808), resourceCulture);
        }
        
        internal static string TextResource040() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25760), resourceCulture);
        }
        
        internal static string TextResource041() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25782), resourceCulture);
        }
        
        internal static string TextResource042() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25730), resourceCulture);
        }
        
        internal static string TextResource043() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25745), resourceCulture);
        }
        
        internal static string TextResource044() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25966), resourceCulture);
        }
        
        internal static string TextResource045() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25980), resourceCulture);
        }
        
        internal static string TextResource046() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25922), resourceCulture);
        }
        
        internal static string TextResource047() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25949), resourceCulture);
        }
        
        internal static string TextResource048() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25902), resourceCulture);
        }
        
        internal static string TextResource049() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25907), resourceCulture);
        }
        
        internal static string TextResource050() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25869), resourceCulture);
        }
        
        internal static string TextResource051() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25887), resourceCulture);
        }
        
        internal static string TextResource052() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26091), resourceCulture);
        }
        
        internal static string TextResource053() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26086), resourceCulture);
        }
        
        internal static string TextResource054() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26108), resourceCulture);
        }
        
        internal static string TextResource055() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26059), resourceCulture);
        }
        
        internal static string TextResource056() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26050), resourceCulture);
        }
        
        internal static string TextResource057() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26073), resourceCulture);
        }
        
        internal static string TextResource058() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26071), resourceCulture);
        }
        
        internal static string TextResource059() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26031), resourceCulture);
        }
        
        internal static string TextResource060() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26021), resourceCulture);
        }
        
        internal static string TextResource061() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26034), resourceCulture);
        }
        
        internal static string TextResource062() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(25998), resourceCulture);
        }
        
        internal static string TextResource063() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26010), resourceCulture);
        }
        
        internal static string TextResource064() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26006), resourceCulture);
        }
        
        internal static byte[] BinaryResource065() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26211), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string TextResource066() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26213), resourceCulture);
        }
        
        internal static byte[] BinaryResource067() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26226), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] BinaryResource068() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26202), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string TextResource069() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26194), resourceCulture);
        }
        
        internal static string TextResource070() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26196), resourceCulture);
        }
        
        internal static string TextResource071() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26146), resourceCulture);
        }
        
        internal static string TextResource072() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26172), resourceCulture);
        }
        
        internal static string TextResource073() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26113), resourceCulture);
        }
        
        internal static string TextResource074() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26133), resourceCulture);
        }
        
        internal static string TextResource075() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26360), resourceCulture);
        }
        
        internal static string TextResource076() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26316), resourceCulture);
        }
        
        internal static string TextResource077() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26327), resourceCulture);
        }
        
        internal static string TextResource078() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26299), resourceCulture);
        }
        
        internal static string TextResource079() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26248), resourceCulture);
        }
        
        internal static string TextResource080() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26243), resourceCulture);
        }
        
        internal static string TextResource081() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26264), resourceCulture);
        }
        
        internal static string TextResource082() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26269), resourceCulture);
        }
        
        internal static string TextResource083() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26263), resourceCulture);
        }
        
        internal static string TextResource084() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26472), resourceCulture);
        }
        
        internal static string TextResource085() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26477), resourceCulture);
        }
        
        internal static byte[] BinaryResource086() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26480), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] BinaryResource087() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26442), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string TextResource088() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26459), resourceCulture);
        }
        
        internal static byte[] BinaryResource089() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26411), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string TextResource090() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26427), resourceCulture);
        }
        
        internal static byte[] BinaryResource091() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26429), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] BinaryResource092() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26379), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] BinaryResource093() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26369), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] BinaryResource094() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26601), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] BinaryResource095() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26623), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string TextResource096() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26572), resourceCulture);
        }
        
        internal static string TextResource097() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26589), resourceCulture);
        }
        
        internal static string TextResource098() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26583), resourceCulture);
        }
        
        internal static string TextResource099() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26533), resourceCulture);
        }
        
        internal static string TextResource100() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26558), resourceCulture);
        }
        
        internal static string TextResource101() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26548), resourceCulture);
        }
        
        internal static string TextResource102() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26502), resourceCulture);
        }
        
        internal static string TextResource103() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(26526), resourceCulture);
        }
        
        internal static byte[] BinaryResource104() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(26517), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string TextResource105() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30840), resourceCulture);
        }
        
        internal static string TextResource106() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30838), resourceCulture);
        }
        
        internal static byte[] BinaryResource107() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(30792), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string TextResource108() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30791), resourceCulture);
        }
        
        internal static string TextResource109() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30803), resourceCulture);
        }
        
        internal static byte[] BinaryResource110() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(30806), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string TextResource111() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30766), resourceCulture);
        }
        
        internal static string TextResource112() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30783), resourceCulture);
        }
        
        internal static string TextResource113() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30728), resourceCulture);
        }
        
        internal static string TextResource114() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30746), resourceCulture);
        }
        
        internal static string TextResource115() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30955), resourceCulture);
        }
        
        internal static byte[] BinaryResource116() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(30944), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] BinaryResource117() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(30925), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string TextResource118() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30933), resourceCulture);
        }
        
        internal static string TextResource119() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30888), resourceCulture);
        }
        
        internal static byte[] BinaryResource120() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(30882), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] BinaryResource121() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(30904), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] BinaryResource122() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(30902), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static string TextResource123() {
            return GetResourceManager().GetString(global::App.Views.StringResources.Lookup(30856), resourceCulture);
        }
        
        internal static byte[] BinaryResource124() {
            object obj = GetResourceManager().GetObject(global::App.Views.StringResources.Lookup(30850), resourceCulture);
            return ((byte[])(obj));
        }
        
        internal static byte[] BinaryResource125() {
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
        
        internal static byte[] BinaryResource130() {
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
