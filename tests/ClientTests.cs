/*
 * Exercises the client-side menu, parameter and label logic of GPapCommon against an in-process
 * GPapServer. xUnit builds a new instance for each test, so the constructor gives every test its
 * own user process, its own globals and a client bound to both. Tests steer results by writing
 * into the globals and into the configuration's database parameters, then call the client method
 * and check the returned DTO flags, titles and values. The menu tests cover window types, agendas,
 * book mode, document ownership and filing parameters; the rest cover parameter reading,
 * redistribution parameters and the mode label.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Pap.Client;
using Telvovio.Pap.Interface;
using Telvovio.Pap.Server;
using Xunit;

namespace Telvovio.Pap.Tests
{
    public class ClientTests
    {
        private readonly GUserProcess m_up;
        private readonly GPapGlobalsBase m_globals;
        private readonly GPapCommon m_client;

        public ClientTests()
        {
            // The process gets its objects from the server's CreateObject, so globals and
            // server-side objects asked for by the client come from this in-process server.
            m_up = new GUserProcess(new GPapServer().CreateObject);
            // Registers this process as the static current process before globals and the client
            // are made, so anything reading GUserProcess.Current during construction sees this
            // test's process.
            GUserProcess.Current = m_up;
            // The session user id is what the document-list tests compare owners against and what
            // NastavParamRedistribuce returns as zpracovatelAkt; the owner test passes it with a
            // trailing blank and still gets owner buttons.
            m_up.SessionInfo.IxsFun = "NOVAK";
            // Fetched before the client is built; Instance returns the cached per-process object,
            // so m_globals is the same object the client reads.
            m_globals = GPapGlobals.Instance(m_up);
            m_client = new GPapCommon(m_up);
        }

        /// <summary>
        /// A live view of the process configuration's parameters; writes here are what NactiParam,
        /// NactiParams and the menu methods read.
        /// </summary>
        private Dictionary<string, string> Parameters { get { return m_up.Configuration.DatabaseParameters; } }

        [Fact]
        public void GlobalsAreMadeByTheServerOnceAProcess()
        {
            // A second process on a fresh server starts with no globals, which lets the test watch
            // the first Instance call create them.
            GUserProcess other = new GUserProcess(new GPapServer().CreateObject);
            Assert.False(GPapGlobals.IsInitialized(other));

            GPapGlobalsBase globals = GPapGlobals.Instance(other);

            Assert.True(GPapGlobals.IsInitialized(other));
            // Instance stores the globals as a process object under the "PAP_GLOB" key, and a
            // second call returns that cached object.
            Assert.Same(globals, other.GetObject("PAP_GLOB"));
            Assert.Same(globals, GPapGlobals.Instance(other));
            // Globals belong to one process: the constructor's process holds a different object.
            Assert.NotSame(m_globals, globals);
        }

        [Fact]
        public void ResourceTextsComeFromTheProductsResources()
        {
            const string text = "Tento tag slouží k editaci nastavení systémového údržbáře v PAP.";
            Assert.Equal(text, Telvovio_Pap_Client._26600002);
            // The generated resource property and the numeric lookup yield the same text for the
            // same id.
            Assert.Equal(text, GResources.GetResourceText(26600002));
        }

        /// <summary>
        /// Each row gives a window type, the table name and flag it must set in the globals, and
        /// the title resource id expected; the types come in pairs per table, one with the flag off
        /// and one with it on.
        /// </summary>
        [Theory]
        [InlineData(12014, "evzspri", false, 26600008)]
        [InlineData(12115, "evzspri", true, 26600011)]
        [InlineData(12121, "vfpspri", false, 26600014)]
        [InlineData(12159, "vfpspri", true, 26600017)]
        [InlineData(12172, "epospri", false, 26600020)]
        [InlineData(12215, "epospri", true, 26600023)]
        public void ListWindowMenuFollowsTheWindowTypeAndTheFilingRules(int typOkna, string tabName, bool prizNeuPri, int title)
        {
            m_globals.Agenda = "vfp";
            m_globals.TypOkna = typOkna;
            // Turning these parameters on lets the filing, contract-generation and release entries
            // appear; prideleni still stays off.
            Parameters["xxx_rad_prvprd"] = "1";
            Parameters["xxx_rad_smlgen"] = "1";
            Parameters["xxx_rad_pispod"] = "1";
            Parameters["xxx_rad_sezhfre"] = "2";

            GPapSeznamAccessDto menu = m_client.NastavMenuXxx();

            Assert.Equal(GResources.GetResourceText(title), menu.SeznamTitle);
            Assert.Equal(GResources.GetResourceText(26600003), menu.labelDetail);
            Assert.Equal(GResources.GetResourceText(26600002), menu.labelPodani);
            // All six window types set the same index name, while the table name and flag vary by
            // row.
            Assert.Equal("ixs_pri", m_globals.IxsName);
            Assert.Equal(tabName, m_globals.TabName);
            Assert.Equal(prizNeuPri, m_globals.PrizNeuPri);
            Assert.True(menu.podani && menu.preevidence && menu.predani && menu.uvolneni);
            Assert.True(menu.prevzeti && menu.generuj_sml && menu.uvolni && menu.vs_s);
            Assert.False(menu.prideleni);
        }

        [Fact]
        public void ListWindowOfTheBookModeTakesTheBooksTitleAndGeneratesNoContract()
        {
            m_globals.Agenda = "rza";
            m_globals.TypOkna = 12014;
            // Non-zero book-mode values with agenda "rza" switch the list to the book title and
            // filing label.
            m_globals.EkoXxxRezimKni = 10;
            m_globals.EkoXxxRezimKniVa = 20;
            Parameters["xxx_rad_smlgen"] = "1";
            Parameters["xxx_rad_pispod"] = "1";

            GPapSeznamAccessDto menu = m_client.NastavMenuXxx();

            Assert.Equal(GResources.GetResourceText(26600010), menu.SeznamTitle);
            Assert.Equal(GResources.GetResourceText(26600069), menu.labelPodani);
            // Contract generation stays off in book mode even though xxx_rad_smlgen is "1".
            Assert.False(menu.generuj_sml);
        }

        [Fact]
        public void FilingParameterSwitchesFilingOffAndAllFalseReadsEveryParameterAsZero()
        {
            m_globals.TypOkna = 12014;
            Parameters["xxx_rad_smlgen"] = "1";
            // With filing off, contract generation is off too although its own parameter is "1",
            // so it depends on the filing parameter.
            Parameters["xxx_rad_pispod"] = "0";

            GPapSeznamAccessDto menu = m_client.NastavMenuXxx();
            Assert.False(menu.podani);
            Assert.False(menu.generuj_sml);

            Parameters["xxx_rad_pispod"] = "1";
            Assert.Equal("1", m_client.NactiParam("xxx_rad_pispod"));
            // A parameter missing from the configuration reads as "0".
            Assert.Equal("0", m_client.NactiParam("xxx_rad_unset"));
            // With AllFalse set, every requested parameter reads "0", even ones set to "1" in the
            // configuration.
            m_globals.AllFalse = true;
            Assert.Equal(new Dictionary<string, string> { { "xxx_rad_pispod", "0" }, { "xxx_rad_smlgen", "0" } },
                m_client.NactiParams(new[] { "xxx_rad_pispod", "xxx_rad_smlgen" }));
        }

        [Fact]
        public void UnknownWindowTypeThrows()
        {
            // A window type outside the known set is rejected with GPapException instead of
            // producing a menu.
            m_globals.TypOkna = 1;
            Assert.Throws<GPapException>(() => m_client.NastavMenuXxx());
        }

        [Fact]
        public void DocumentListMenuGivesTheOwnerHisButtons()
        {
            m_globals.Agenda = "vfp";
            m_globals.PrizEle = true;
            Parameters["xxx_rad_vseprd"] = "1";
            Parameters["xxx_rad_pissto"] = "1";
            Parameters["xxx_rad_pispod"] = "1";

            // The document belongs to the session user (trailing blank included) in owner mode
            // "TO_VZ", with PrizEle on.
            GPapSeznamDokVZAccessDto menu = m_client.NastavMenuSezDokXx(Document("TO_VZ", "NOVAK "));

            Assert.True(menu.podani && menu.podaniel && menu.predani && menu.stornopis && menu.ukonceni);
            Assert.True(menu.preevid_esu && menu.zamen_esu && menu.dod && menu.generovani_dok);
            Assert.True(menu.financovan_Visible && menu.predvyhodnoceni_Visible && menu.predvyhodnoceni);
            // Approval and document handover stay off for the owner even with all three parameters
            // on.
            Assert.False(menu.schvalit);
            Assert.False(menu.predani_pis);
        }

        [Fact]
        public void DocumentListMenuOfSomeoneElsesDocumentsKeepsTheirButtonsOff()
        {
            Parameters["xxx_rad_vseprd"] = "1";

            // Another user's documents in "ALL_DOK" mode: the action buttons are shown but
            // disabled.
            GPapSeznamDokVZAccessDto menu = m_client.NastavMenuSezDokXx(Document("ALL_DOK", "SVOBODA"));

            Assert.False(menu.podani || menu.podaniel || menu.predani || menu.schvalit || menu.ukonceni || menu.preevid_esu);
            Assert.True(menu.podani_Visible && menu.schvalit_Visible);
            // Opening electronic files is hidden in this mode.
            Assert.False(menu.el_otevri_Visible);
        }

        [Fact]
        public void DocumentListMenuOfAllCasesOpensTheElectronicFilesAsTheFilingRulesAllow()
        {
            m_globals.Agenda = "evz";
            Parameters["xxx_rad_hotele"] = "1";
            // xxx_rad_hotele "1" allows opening electronic files and adding comments, while
            // xxx_rad_hulele "0" keeps save-all and publish disabled although publish is shown.
            Parameters["xxx_rad_hulele"] = "0";

            GPapSeznamDokVZAccessDto menu = m_client.NastavMenuSezDokXx(Document("ALL_PID", "SVOBODA"));

            Assert.True(menu.el_otevri_Visible && menu.el_otevri && menu.zverejnit_Visible && menu.pripominka);
            Assert.False(menu.ulozit_vse || menu.zverejnit);
            Assert.False(menu.podani_Visible || menu.predvyhodnoceni_Visible);
            Assert.False(menu.podani || menu.predani);

            Parameters["xxx_rad_vseprd"] = "1";
            // In "ALL_PID" mode even the session user's own document gets no filing, handover,
            // closing or pre-registration buttons.
            menu = m_client.NastavMenuSezDokXx(Document("ALL_PID", "NOVAK"));
            Assert.False(menu.podani || menu.predani || menu.ukonceni || menu.preevid_esu);
        }

        [Fact]
        public void RedistributionParametersComeFromTheSessionTheConfigurationAndTheGlobals()
        {
            // The book id carries blanks around it and comes back trimmed in par.kniha.
            m_up.EkoParams.IxpDen = " KNIHA1 ";
            m_up.EkoParams.Ico = "12345678";
            m_up.SessionInfo.TypAg = 7;
            m_up.SessionInfo.IxsSu = "SU1";
            Parameters["eko_rad_zmekom"] = "1";
            Parameters["xxx_rad_uvoppr"] = "1";
            m_globals.Agenda = "vfp";
            m_globals.RezimProvozu = 10;
            m_globals.Realizator = "REAL1";

            GParametryPreevidenceDto par = m_client.NastavParamRedistribuce();

            Assert.Equal("KNIHA1", par.kniha);
            Assert.Equal("12345678", par.ico);
            Assert.Equal("NOVAK", par.zpracovatelAkt);
            Assert.Equal("1", par.paramZmekom);
            // The numeric agenda type comes back as its decimal string.
            Assert.Equal("7", par.agenda_cis);
            Assert.Equal("GWAVFP05", par.dlePovolenychFazi);
            Assert.Equal("SU1", par.ixs_su);
            Assert.Equal((GString)"REAL1", par.realizator);
            Assert.True(par.par_uvolneni);
            Assert.Equal((GString)"REAL1", m_client.VratRealizatora());

            m_globals.RezimProvozu = 0;
            // With operating mode 0 no implementer is passed; any non-zero mode passes the
            // globals' Realizator.
            Assert.True(m_client.NastavParamRedistribuce().realizator.IsNull);
        }

        [Theory]
        [InlineData(0, 26600057)]
        [InlineData(10, 26600058)]
        [InlineData(20, 26600059)]
        [InlineData(30, 26600084)]
        [InlineData(40, 26600085)]
        public void ModeLabelNamesTheMode(short mode, int text)
        {
            // Modes 0, 10, 20, 30 and 40 each map to their own label resource.
            m_globals.RezimProvozu = mode;
            Assert.Equal(GResources.GetResourceText(text), m_client.RezimProvozuLabel());
        }

        /// <summary>
        /// Builds document-list parameters in which only mode and owner vary; the abbreviation and
        /// state values stay fixed for every test.
        /// </summary>
        private static GParametrySeznamDokXxDto Document(string mod, string vlastnik)
        {
            return new GParametrySeznamDokXxDto { mod = mod, vlastnik = vlastnik, soutZkr = "S1", proStavy = 1, predvyhodnoceni = 2 };
        }
    }
}
