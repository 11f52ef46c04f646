/*
 * Declares the calls a client makes on the PAP application server and the DTOs they carry.
 * IGPapCommon's methods take and return G values, lists and DTOs, and IGPapHromTisk fills a report
 * from a GPapHromTiskDto. Unlike the code-table DTOs, these classes declare their fields without
 * initialisers, so a new instance holds only default values, false for every bool, until something
 * assigns them.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Report.Interface;

namespace Telvovio.Pap.Interface
{
    /// <summary>The PAP application server's common calls.</summary>
    public interface IGPapCommon
    {
        GString VratVprc(GString a_hodnota);
        /// <summary>
        /// GetVlastnikWfl alone takes a plain string; every other parameter of this interface is a
        /// G type.
        /// </summary>
        GString GetVlastnikWfl(string a_pid);
        GPapFinancovaniConstDto NastavFinancovaniConst(GString ixs_pri, GString agenda);
        GPapChangeFinDto NaplnChangeParams(GString xxxspid, GString prixxxspid);
        GRozpocetDto NaplnUniqueZaznam(GString prixxxspid);
        GString ZjistiAcVerZak(GString a_ixs_pri);
        GString VratIxsFunPri(GString a_hodnota);
        GInt16 VratPozadavky();
        GDecimal VratEsuCRealSum(GString a_hodnota);
        GString VratIxsPriCisReal(GString a_hodnota);
        GDecimal VratIxsPriCastky(GString a_hodnota, GInt16 a_priznak);
        GInt16 VratIxsPriSVz(GString a_hodnota);
        GInt32 VratIxsPriSVzCasti(GString a_hodnota);
        GString VratVoks(GString ixs_pri, GInt32 cislo, GString ixp, GInt16 priznak);
        List<GString> NactiIxsEsuSub(GString ixs_esu, GString ixs_pri, GInt32 cis_por, GInt16 ktg_typ, GString soutez, GString ixp);
        GParametryDetailXxxDto ParamsDetailXxx(GString ixs_pri);
        GParametrySeznamDokXxDto ParamsSeznamDokXx(GString ixs_pri, GString soutez);
        GString VratApza(GString a_ixs_pri, GInt16 a_cislo, GInt16 a_por_cis_nab, GInt16 a_priznak);
        List<GString> VratPidProIxsPri(GString ixs_pri);
        GPapDetailAccessDto NastavMenuDetXxx(GString ixs_pri);
    }

    public class GPapFinancovaniConstDto : IGDto { }

    public class GPapChangeFinDto : IGDto { }

    public class GRozpocetDto : IGDto { }

    public class GParametryDetailXxxDto : IGDto { }

    public class GPapDetailAccessDto : IGDto { }

    /// <summary>The document list's parameters: its mode (TO_VZ, ALL_PID, ALL_DOK) and the owner of its documents.</summary>
    public class GParametrySeznamDokXxDto : IGDto
    {
        public GString mod;
        /// <summary>
        /// vlastnik is a plain string beside G-typed fields, so it is null until set rather than a
        /// null-holding G value.
        /// </summary>
        public string vlastnik;
        public GString soutZkr;
        public GInt16 proStavy;
        public GInt16 predvyhodnoceni;
    }

    /// <summary>The parameters of a redistribution, read in the detail window.</summary>
    public class GParametryPreevidenceDto : IGDto
    {
        public string kniha;
        public string ico;
        public string ucs;
        public string uus;
        public string zpracovatelAkt;
        public string paramZmekom;
        public GInt16 rezimProvozu;
        public string agenda_cis;
        public GString agenda;
        public string dlePovolenychFazi;
        public string ixs_su;
        public GString realizator;
        /// <summary>
        /// par_uvolneni is the only bool here and starts false.
        /// </summary>
        public bool par_uvolneni;
    }

    /// <summary>The list window's menu: which buttons are on, their labels and the window's title.</summary>
    public class GPapSeznamAccessDto : IGDto
    {
        public string SeznamTitle;
        public string labelDetail;
        public string labelPodani;
        /// <summary>
        /// Each flag starts false, so a button stays off unless something sets it; Program prints
        /// prevzeti with the three strings above it.
        /// </summary>
        public bool podani, preevidence, predani, prevzeti, prideleni, generuj_sml, vs_s, uvolni, uvolneni;
    }

    /// <summary>The document list's menu: which buttons are on and which are shown.</summary>
    public class GPapSeznamDokVZAccessDto : IGDto
    {
        /// <summary>
        /// The flags come in two sets, enabled and _Visible, that do not pair one to one: predani,
        /// prevzeti and others have no _Visible field, while detail_Visible, maska_Visible,
        /// tisk_Visible and obcerstvit_Visible have no enabled flag.
        /// </summary>
        public bool podani, podaniel, predani, predani_pis, predani_vlapis, prevzeti, prideleni, preevid_esu, zamen_esu,
            stornopis, ukonceni, ukonceni_zrus, dod, generovani_dok, podani_hrom, eviele_hrom, konverse_dok, predvyhodnoceni,
            schvalit, financovan, beznavrh, jednoradek, el_otevri, ulozit_vse, zverejnit, pripominka, schvalproc;
        public bool podani_Visible, podaniel_Visible, detail_Visible, schvalit_Visible, maska_Visible, el_otevri_Visible,
            ulozit_vse_Visible, zverejnit_Visible, pripominka_Visible, schvalproc_Visible, tisk_Visible, obcerstvit_Visible,
            predvyhodnoceni_Visible, financovan_Visible, beznavrh_Visible, jednoradek_Visible, dod_Visible,
            generovani_dok_Visible, podani_hrom_Visible, eviele_hrom_Visible, konverse_dok_Visible;
    }

    /// <summary>Fills a report's parameters on the server side.</summary>
    public interface IGPapHromTisk
    {
        /// <summary>
        /// rep is passed by ref, so an implementation may replace the caller's report object, not
        /// only change it.
        /// </summary>
        void FillReportParameters(GPapHromTiskDto parTisku, ref IGReport rep);
    }

    /// <summary>The parameter of a bulk print.</summary>
    public class GPapHromTiskDto : IGDto
    {
        public GString agenda;
        public GString ixs_pri;
    }
}
