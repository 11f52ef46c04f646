namespace Telvovio.Pap.Client {
    /// <summary>
    ///   Třída zdroje silného typu, pro vyhledávání lokalizovaných řetězců atd.
    /// </summary>
    // Tato třída byla generována automaticky třídou StronglyTypedResourceBuilder
    // pomocí nástroje jako ResGen nebo Visual Studio.
    // Chcete-li přidat nebo odebrat člen, upravte soubor .ResX a spusťte znovu ResGen
    // s možností /str nebo znovu sestavte projekt jazyka Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Telvovio_Pap_Client {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Telvovio_Pap_Client() {
        }
        
        /// <summary>
        ///   Vrací instanci ResourceManager použitou touto třídou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Telvovio.Pap.Client.Telvovio.Pap.Client", typeof(Telvovio_Pap_Client).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Přepíše vlastnost CurrentUICulture aktuálního vlákna pro všechna
        ///   vyhledání prostředků pomocí této třídy silného typu.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: Tento tag slouží k editaci nastavení systémového údržbáře v PAP..
        /// </summary>
        internal static string _26600002 {
            get {
                return ResourceManager.GetString("26600002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: Tento tag slouží k editaci nastavení Protokolu elektronické komunikace..
        /// </summary>
        internal static string _26600003 {
            get {
                return ResourceManager.GetString("26600003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: KATEGORIE OCHRANY PODLE ZÁKONA O VŘ.
        /// </summary>
        internal static string _26600008 {
            get {
                return ResourceManager.GetString("26600008", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: KATEGORIE OCHRANY PODLE RS o URČENÝCH INF..
        /// </summary>
        internal static string _26600009 {
            get {
                return ResourceManager.GetString("26600009", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: LIMITNÍ STUPEŇ UTAJENÍ.
        /// </summary>
        internal static string _26600010 {
            get {
                return ResourceManager.GetString("26600010", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: DATUM OD.
        /// </summary>
        internal static string _26600011 {
            get {
                return ResourceManager.GetString("26600011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: DATUM DO.
        /// </summary>
        internal static string _26600012 {
            get {
                return ResourceManager.GetString("26600012", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: ELEKTR. OŠ. TYPU DOKUMENTU 1.
        /// </summary>
        internal static string _26600013 {
            get {
                return ResourceManager.GetString("26600013", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: ELEKTR. OŠ. TYPU DOKUMENTU 2.
        /// </summary>
        internal static string _26600014 {
            get {
                return ResourceManager.GetString("26600014", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: ELEKTR. OŠ. TYPU DOKUMENTU 3.
        /// </summary>
        internal static string _26600015 {
            get {
                return ResourceManager.GetString("26600015", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: ELEKTR. OŠ. TYPU DOKUMENTU 4.
        /// </summary>
        internal static string _26600016 {
            get {
                return ResourceManager.GetString("26600016", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: ELEKTR. OŠ. TYPU DOKUMENTU 5.
        /// </summary>
        internal static string _26600017 {
            get {
                return ResourceManager.GetString("26600017", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: ELEKTR. OŠ. TYPU DOKUMENTU 6.
        /// </summary>
        internal static string _26600018 {
            get {
                return ResourceManager.GetString("26600018", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: ELEKTR. OŠ. TYPU DOKUMENTU 7.
        /// </summary>
        internal static string _26600019 {
            get {
                return ResourceManager.GetString("26600019", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: ELEKTR. OŠ. NÁZVU DOKUMENTU 1.
        /// </summary>
        internal static string _26600020 {
            get {
                return ResourceManager.GetString("26600020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: ELEKTR. OŠ. NÁZVU DOKUMENTU 2.
        /// </summary>
        internal static string _26600021 {
            get {
                return ResourceManager.GetString("26600021", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: ELEKTR. OŠ. NÁZVU DOKUMENTU 3.
        /// </summary>
        internal static string _26600022 {
            get {
                return ResourceManager.GetString("26600022", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: ELEKTR. OŠ. NÁZVU DOKUMENTU 4.
        /// </summary>
        internal static string _26600023 {
            get {
                return ResourceManager.GetString("26600023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: ELEKTR. OŠ. NÁZVU DOKUMENTU 5.
        /// </summary>
        internal static string _26600024 {
            get {
                return ResourceManager.GetString("26600024", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: ELEKTR. OŠ. NÁZVU DOKUMENTU 6.
        /// </summary>
        internal static string _26600025 {
            get {
                return ResourceManager.GetString("26600025", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: PRIZ_SMARTCARD.
        /// </summary>
        internal static string _26600029 {
            get {
                return ResourceManager.GetString("26600029", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: KONFIG. POTVRZENÍ ADRESÁTA.
        /// </summary>
        internal static string _26600030 {
            get {
                return ResourceManager.GetString("26600030", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: KONFIG. POTVRZENÍ ODESÍLATELE.
        /// </summary>
        internal static string _26600031 {
            get {
                return ResourceManager.GetString("26600031", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: PREDP. DODEJKA.
        /// </summary>
        internal static string _26600036 {
            get {
                return ResourceManager.GetString("26600036", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: DOBROP. DODEJKA.
        /// </summary>
        internal static string _26600037 {
            get {
                return ResourceManager.GetString("26600037", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: HASH ALGORITMUS.
        /// </summary>
        internal static string _26600045 {
            get {
                return ResourceManager.GetString("26600045", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: VERZE PROGRAMU.
        /// </summary>
        internal static string _26600046 {
            get {
                return ResourceManager.GetString("26600046", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: DATUM POSLEDNÍHO PŘEPLETU PROGRAMU.
        /// </summary>
        internal static string _26600047 {
            get {
                return ResourceManager.GetString("26600047", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: ČAS POSLEDNÍHO PŘEPLETU PROGRAMU.
        /// </summary>
        internal static string _26600048 {
            get {
                return ResourceManager.GetString("26600048", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: ČÁST KLASIFIKOVANÉ INFORMACE.
        /// </summary>
        internal static string _26600054 {
            get {
                return ResourceManager.GetString("26600054", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: VŠE.
        /// </summary>
        internal static string _26600055 {
            get {
                return ResourceManager.GetString("26600055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: pouze Osobní údaje.
        /// </summary>
        internal static string _26600056 {
            get {
                return ResourceManager.GetString("26600056", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: pouze Ostatní údaje.
        /// </summary>
        internal static string _26600057 {
            get {
                return ResourceManager.GetString("26600057", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: pouze data pro úschovu.
        /// </summary>
        internal static string _26600058 {
            get {
                return ResourceManager.GetString("26600058", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: data pro úschovu + Osobní údaje.
        /// </summary>
        internal static string _26600059 {
            get {
                return ResourceManager.GetString("26600059", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: data pro úschovu + Ostatní údaje.
        /// </summary>
        internal static string _26600060 {
            get {
                return ResourceManager.GetString("26600060", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: Osobní a ostatní údaje.
        /// </summary>
        internal static string _26600061 {
            get {
                return ResourceManager.GetString("26600061", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: data pro úschovu + osobní a ostatní údaje.
        /// </summary>
        internal static string _26600062 {
            get {
                return ResourceManager.GetString("26600062", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: ČASOVÁ KOTVA PATŘÍ PŘIJEMCI.
        /// </summary>
        internal static string _26600063 {
            get {
                return ResourceManager.GetString("26600063", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: ASISTENT KLASIFIKOVANÉ INFORMACE.
        /// </summary>
        internal static string _26600064 {
            get {
                return ResourceManager.GetString("26600064", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: PŘEDÁVAT DÁLE.
        /// </summary>
        internal static string _26600065 {
            get {
                return ResourceManager.GetString("26600065", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: PŘED. STUPIŇ UTAJENÍ.
        /// </summary>
        internal static string _26600066 {
            get {
                return ResourceManager.GetString("26600066", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: DATUM ZALOŽENÍ.
        /// </summary>
        internal static string _26600067 {
            get {
                return ResourceManager.GetString("26600067", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: DORUČOVAT ADRESÁTOVI VŽDY OSOBNĚ.
        /// </summary>
        internal static string _26600069 {
            get {
                return ResourceManager.GetString("26600069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: NÁZEV.
        /// </summary>
        internal static string _26600077 {
            get {
                return ResourceManager.GetString("26600077", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: ZKRATKA.
        /// </summary>
        internal static string _26600078 {
            get {
                return ResourceManager.GetString("26600078", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: KATEGORIE OCHRANY PODLE ZÁK. C 412/2005 Sb, TXT.
        /// </summary>
        internal static string _26600079 {
            get {
                return ResourceManager.GetString("26600079", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: KATEGORIE OCHRANY PODLE RS o URČ. INF., TXT.
        /// </summary>
        internal static string _26600080 {
            get {
                return ResourceManager.GetString("26600080", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: LIMITNÍ STUPEŇ UTAJENÍ, TXT.
        /// </summary>
        internal static string _26600081 {
            get {
                return ResourceManager.GetString("26600081", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: DATUM OD.
        /// </summary>
        internal static string _26600082 {
            get {
                return ResourceManager.GetString("26600082", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: DATUM DO.
        /// </summary>
        internal static string _26600083 {
            get {
                return ResourceManager.GetString("26600083", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: SMARTCARD V POUŽITÍ.
        /// </summary>
        internal static string _26600084 {
            get {
                return ResourceManager.GetString("26600084", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný tomuto: PŘEDP. STUPEŇ UTAJENÍ.
        /// </summary>
        internal static string _26600085 {
            get {
                return ResourceManager.GetString("26600085", resourceCulture);
            }
        }
    }
}
