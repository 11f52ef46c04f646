/*
 * Builds the setup objects that drive the agenda windows and menus: a parameter set for the detail
 * window, access flags and a title for a list window, and access flags for a document list. Each
 * method reads the shared state through Globals and the agenda parameters through NactiParam or
 * NactiParams. Both helpers build a new GPapParams on every call. NastavMenuXxx also writes
 * IxsName, TabName and sometimes PrizNeuPri back into the globals, so calling it changes state
 * beyond its result. NastavMenuSezDokXx first applies the mode defaults from NastavDleModu and
 * then layers owner, parameter and agenda rules on top, so later steps override earlier ones.
 */
using System.Collections.Generic;
using Telvovio;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Client
{
  /// <summary>
  /// Keeps its own reference to the user process so that Globals can find the shared globals.
  /// GPapClient derives from it and adds an app-logic object.
  /// </summary>
  public class GPapBaseClient : GAppLogicClient, IGObject
  {
    /// <summary>
    /// Kept alongside base.UserProcess because Globals looks up the shared globals by this
    /// reference.
    /// </summary>
    private GUserProcess m_userProcess;

    public GPapBaseClient(GUserProcess userProcess)
      :base(userProcess)
    {
      m_userProcess = userProcess;
    }

    /// <summary>
    /// Packs book, company, user and agenda settings from EkoParams, the session and the globals
    /// into one DTO. The values are read at call time, so they reflect the current state of the
    /// globals.
    /// </summary>
    public GParametryPreevidenceDto NastavParamRedistribuce()
    { // jede se v okne detailu
      return new GParametryPreevidenceDto()
      {
        kniha = base.UserProcess.EkoParams.IxpDen.Trim()
        , ico = base.UserProcess.EkoParams.Ico
        , ucs = base.UserProcess.EkoParams.Ucs
        , uus = base.UserProcess.EkoParams.Uus
        , zpracovatelAkt = base.UserProcess.SessionInfo.IxsFun
        , paramZmekom = base.UserProcess.Configuration.GetDatabaseParameter("eko_rad_zmekom", "0")
        , rezimProvozu = this.Globals.RezimProvozu                
        , agenda_cis = base.UserProcess.SessionInfo.TypAg.ToString()
        , agenda = this.Globals.Agenda
        , dlePovolenychFazi = this.Globals.Agenda == "evz" ? "GWAEVZ05"
                            : this.Globals.Agenda == "vfp" ? "GWAVFP05"
                            : this.Globals.Agenda == "epo" ? "GWAEPO05" : "GWARZA05"
        , ixs_su = base.UserProcess.SessionInfo.IxsSu
        , realizator = (Globals.RezimProvozu == 0) ? new GString((string)null) : Globals.Realizator
        , par_uvolneni = NactiParam("xxx_rad_uvoppr") == "1"
      };
    }

    /// <summary>
    /// Returns the access flags and the title for a list window. Flags start enabled, then
    /// parameters and book mode switch items on or off. The window type then picks the title and
    /// sets the table names in the globals. Window types other than the six handled below throw.
    /// </summary>
    public GPapSeznamAccessDto NastavMenuXxx()
    { // nastaveni menu pid
      GPapSeznamAccessDto l_access = new GPapSeznamAccessDto();

      string ldlNadpisTlacitkaPodani = "";
      // evz, vfp and epo share one caption resource and rza uses another; for any other agenda no
      // caption is loaded.
      if (this.Globals.Agenda == "evz") { ldlNadpisTlacitkaPodani = GResources.GetResourceText(26600002) /* 26600002#PÍŻç ̧é̈â á¢őí º! */; }
      else if (this.Globals.Agenda == "vfp") { ldlNadpisTlacitkaPodani = GResources.GetResourceText(26600002) /* 26600002#PÍŻç ̧é̈â á¢őí º! */; }
      else if (this.Globals.Agenda == "epo") { ldlNadpisTlacitkaPodani = GResources.GetResourceText(26600002) /* 26600002#PÍŻç ̧é̈â á¢őí º! */; }
      else if (this.Globals.Agenda == "rza") { ldlNadpisTlacitkaPodani = GResources.GetResourceText(26600069) /* 26600069#Pįæźçáâ á¢őí º! */; }
      l_access.labelDetail = GResources.GetResourceText(26600003) /* 26600003#Detail */;
      l_access.labelPodani = ldlNadpisTlacitkaPodani;
      // Filing, pre-registration and hand-over start enabled; of these, only podani can be
      // switched off further down.
      l_access.podani = true;
      l_access.preevidence = true;
      l_access.predani = true;
      // All five parameters are fetched in one NactiParams call. The lookups below use the
      // dictionary indexer, which throws if a name is missing from the result.
      string[] ls = {"xxx_rad_prvprd", "xxx_rad_priprd", "xxx_rad_smlgen", "xxx_rad_pispod", "xxx_rad_sezhfre" };
      Dictionary<string, string> ld = NactiParams(ls);
      if (this.Globals.Agenda == "vfp") { l_access.vs_s = true; }
      if (ld["xxx_rad_prvprd"] == "1") { l_access.prevzeti = true; }
      if (ld["xxx_rad_priprd"] == "1") { l_access.prideleni = true; }
      if (ld["xxx_rad_smlgen"] == "1") { l_access.generuj_sml = true; }
      // A value of "0" turns off both filing and contract generation, overriding the
      // xxx_rad_smlgen check just above, so the order of these checks matters.
      if (ld["xxx_rad_pispod"] == "0")
      {
        l_access.podani = false;
        l_access.generuj_sml = false;
      }
      // Book mode 10 also clears contract generation and vs_s, so for vfp in that mode the flag
      // set above is cleared again.
      if (this.Globals.EkoXxxRezimKni == GInt16.Parse(10))
      {
        l_access.generuj_sml = false;
        l_access.vs_s = false;
      }
      // Release is enabled for the values "1" or "2"; any other value leaves uvolni as it was.
      if (ld["xxx_rad_sezhfre"] == "1" || ld["xxx_rad_sezhfre"] == "2") { l_access.uvolni = true; }

      string ldlNadpisOkna = "";
      // nastaveni stejneho nadpisu okna jako v klientu
      switch (this.Globals.TypOkna.Value)
      {
        case 12014: // evz priprava   
          // Outside book mode 10 the title carries the year and the series name. In mode 10 the
          // sub-mode (10 or 20) picks one of two titles, and any other sub-mode leaves the title
          // unset.
          if (this.Globals.EkoXxxRezimKni != GInt16.Parse(10))
          {
            ldlNadpisOkna = GResources.GetResourceText(26600008, EkoParams.Rok.ToString(), Globals.RadaNazev);    /* 26600008#Příprava EVZ pro spisovnu rok: %1 rada: %s */
          }
          else
          {
            if (this.Globals.EkoXxxRezimKniVa == GInt16.Parse(10)) { ldlNadpisOkna = GResources.GetResourceText(26600009) /* 26600009#Přijaté žádanky k dokončení */; }
            else if (this.Globals.EkoXxxRezimKniVa == GInt16.Parse(20)) { ldlNadpisOkna = GResources.GetResourceText(26600010, EkoParams.Rok.ToString()) /* 26600010#Kniha přijatých žádanek rok: %1 */; }
          }
          this.Globals.IxsName = "ixs_pri";
          this.Globals.TabName = "evzspri";
          break;
        case 12115: // evz preevidence
          if (this.Globals.EkoXxxRezimKni != GInt16.Parse(10))
          {
            ldlNadpisOkna = GResources.GetResourceText(26600011, EkoParams.Rok.ToString(), Globals.RadaNazev);    /* 26600011#Příjem EVZ do spisovny rok: %1 rada: %s */
          }
          // There is no else here. The sub-mode check runs after the year title, so a sub-mode of
          // 10 or 20 replaces that title even outside book mode 10.
          if (this.Globals.EkoXxxRezimKniVa == GInt16.Parse(10)) { ldlNadpisOkna = GResources.GetResourceText(26600012) /* 26600012#Příjem žádanek přidělených do zrušení */; }
          else if (this.Globals.EkoXxxRezimKniVa == GInt16.Parse(20)) { ldlNadpisOkna = GResources.GetResourceText(26600013, EkoParams.Rok.ToString()) /* 26600013#Příjem žádanek do knihy přidělených žádanek rok: %1 */; }
          this.Globals.IxsName = "ixs_pri";
          this.Globals.TabName = "evzspri";
          this.Globals.PrizNeuPri = true;
          break;
        case 12121: // vfp priprava
          if (this.Globals.EkoXxxRezimKni != GInt16.Parse(10))
          {
            ldlNadpisOkna = GResources.GetResourceText(26600014, EkoParams.Rok.ToString(), Globals.RadaNazev);    /* 26600014#Příprava VFP pro spisovnu rok: %1 rada: %s */
          }
          else
          {
            if (this.Globals.EkoXxxRezimKniVa == GInt16.Parse(10)) { ldlNadpisOkna = GResources.GetResourceText(26600015) /* 26600015#Přijaté velké požadavky k dokončení */; }
            else if (this.Globals.EkoXxxRezimKniVa == GInt16.Parse(20)) { ldlNadpisOkna = GResources.GetResourceText(26600016, EkoParams.Rok.ToString()) /* 26600016#Kniha přijatých velkých požadavků rok: %1 */; }
          }
          this.Globals.IxsName = "ixs_pri";
          this.Globals.TabName = "vfpspri";
          break;
        case 12159: // vfp preevidence
          if (this.Globals.EkoXxxRezimKni != GInt16.Parse(10))
          {
            ldlNadpisOkna = GResources.GetResourceText(26600017, EkoParams.Rok.ToString(), Globals.RadaNazev);    /* 26600017#Příjem VFP do spisovny rok: %1 rada: %s */
          }
          // As in the evz pre-registration case, a sub-mode of 10 or 20 replaces the year title
          // set just above.
          if (this.Globals.EkoXxxRezimKniVa == GInt16.Parse(10)) { ldlNadpisOkna = GResources.GetResourceText(26600018) /* 26600018#Příjem velkých požadavků přidělených do zrušení */; }
          else if (this.Globals.EkoXxxRezimKniVa == GInt16.Parse(20)) { ldlNadpisOkna = GResources.GetResourceText(26600019, EkoParams.Rok.ToString()) /* 26600019#Příjem velkých požadavků do knihy přidělených žádanek rok: %1 */; }
          this.Globals.IxsName = "ixs_pri";
          this.Globals.TabName = "vfpspri";
          this.Globals.PrizNeuPri = true;
          break;
        case 12172: // epo priprava
          if (this.Globals.EkoXxxRezimKni != GInt16.Parse(10))
          {
            ldlNadpisOkna = GResources.GetResourceText(26600020, EkoParams.Rok.ToString(), Globals.RadaNazev);    /* 26600020#Příprava EPO pro spisovnu rok: %1 rada: %s */
          }
          else
          {
            if (this.Globals.EkoXxxRezimKniVa == GInt16.Parse(10)) { ldlNadpisOkna = GResources.GetResourceText(26600021) /* 26600021#Přijaté e-požadavky k dokončení */; }
            else if (this.Globals.EkoXxxRezimKniVa == GInt16.Parse(20)) { ldlNadpisOkna = GResources.GetResourceText(26600022, EkoParams.Rok.ToString()) /* 26600022#Kniha přijatých e-požadavků rok: %1 */; }
          }
          this.Globals.IxsName = "ixs_pri";
          this.Globals.TabName = "epospri";
          break;
        case 12215: // epo preevidence
          if (this.Globals.EkoXxxRezimKni != GInt16.Parse(10))
          {
            ldlNadpisOkna = GResources.GetResourceText(26600023, EkoParams.Rok.ToString(), Globals.RadaNazev);    /* 26600023#Příjem EPO do spisovny rok: %1 rada: %s */
          }
          // As in the evz pre-registration case, a sub-mode of 10 or 20 replaces the year title
          // set just above.
          if (this.Globals.EkoXxxRezimKniVa == GInt16.Parse(10)) { ldlNadpisOkna = GResources.GetResourceText(26600024) /* 26600024#Příjem e-požadavků přidělených do zrušení */; }
          else if (this.Globals.EkoXxxRezimKniVa == GInt16.Parse(20)) { ldlNadpisOkna = GResources.GetResourceText(26600025, EkoParams.Rok.ToString()) /* 26600025#Příjem e-požadavků do knihy přidělených žádanek rok: %1 */; }
          this.Globals.IxsName = "ixs_pri";
          this.Globals.TabName = "epospri";
          this.Globals.PrizNeuPri = true;
          break;
        default:
          // Any other window type ends here with an exception, before any flags are returned or
          // globals changed.
          throw new GPapException(26600003, 26600026);
      }
      l_access.SeznamTitle = ldlNadpisOkna;
      // uvolneni is set for every handled window type, apart from uvolni, which depends on
      // xxx_rad_sezhfre.
      l_access.uvolneni = true; // pridani menu uvolnit
      return l_access;
    }

    /// <summary>
    /// Builds a new GPapParams from the configuration and the agenda values in the globals, then
    /// returns one named value. The menu methods call this many times, creating a new instance each
    /// time.
    /// </summary>
    public string NactiParam(string jmeno)
    {
      return new GPapParams(this.Configuration, (string)this.Globals.Agenda, (string)this.Globals.ZkratkaAgenda, this.Globals.AllFalse).VratParam(jmeno);
    }

    /// <summary>
    /// Works like NactiParam but takes several names at once and returns a name-to-value
    /// dictionary.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, string> NactiParams(string[] jmena)
    {
      return new GPapParams(this.Configuration, (string)this.Globals.Agenda, (string)this.Globals.ZkratkaAgenda, this.Globals.AllFalse).VratParams(jmena);
    }

    /// <summary>
    /// Resolved through GPapGlobals.Instance with the stored user process on every access, not
    /// cached in a field.
    /// </summary>
    public GPapGlobalsBase Globals
    {
      get
      {
        return GPapGlobals.Instance(m_userProcess);
      }
    }

    #region reader MENUAccess

    /// <summary>
    /// Computes the document-list menu in steps that overwrite each other: mode defaults, then
    /// filing defaults, then owner rules, then rights for the two list modes, then the ALL_PID
    /// lockout and the vfp extras. For example, in ALL_PID mode even the owner ends with podani and
    /// predani false, because the lockout runs after the owner block.
    /// </summary>
    public GPapSeznamDokVZAccessDto NastavMenuSezDokXx(GParametrySeznamDokXxDto l_par)
    { // nastaveni menu pro dokumenty pro VZ
      GPapSeznamDokVZAccessDto v = new GPapSeznamDokVZAccessDto();

      // The mode defaults come first; every step below may override them.
      NastavDleModu(l_par.mod, v, l_par.vlastnik == GUserProcess.Current.SessionInfo.IxsFun, l_par.soutZkr);

      // nastaveni aktualni dostupnosti jednotlivych tlacitek 
      v.podaniel = true;  // default
      v.podani = true;
      // A value of "0" turns off both kinds of filing at this stage.
      if (NactiParam("xxx_rad_pispod") == "0") { v.podaniel = false; v.podani = false; }
      // DOD a generovani zruseno.      
      v.dod = false;
      v.generovani_dok = false;
      v.dod_Visible = false;
      v.generovani_dok_Visible = false;
      // podani elektronicky bez prava v kalendari agend, vyradit z menu
      if (!Globals.PrizEle) { v.podaniel = false; }

      if (NactiParam("xxx_rad_prvprd") == "1") { v.prevzeti = true; }

      // The owner, compared with both sides trimmed, or any user when xxx_rad_reaucz is "1", gets
      // the hand-over and filing rights; everyone else has them cleared.
      if (l_par.vlastnik.Trim() == GUserProcess.Current.SessionInfo.IxsFun.Trim() || NactiParam("xxx_rad_reaucz") == "1")
      { // tj muj uzivatel
        // Each hand-over flag copies its parameter; predani_pis and predani_vlapis both follow
        // xxx_rad_pisprd.
        v.predani = NactiParam("xxx_rad_vseprd") == "1";
        v.predani_pis = NactiParam("xxx_rad_pisprd") == "1";
        v.predani_vlapis = NactiParam("xxx_rad_pisprd")== "1";
        if (NactiParam("xxx_rad_priprd") == "1") { v.prideleni = true; }

        if (l_par.proStavy == 1)
        {
            v.preevid_esu = true; // esu raketa v menu
            if (this.Globals.Agenda == "vfp") { v.zamen_esu = true; }
        }
        if (NactiParam("xxx_rad_pissto") == "1") { v.stornopis = true; }
        // podani and podaniel are set true again here, whatever the xxx_rad_pispod and PrizEle
        // checks above gave. For TO_VZ and ALL_DOK they are checked again in the block below.
        v.podani = true;
        v.podaniel = true;
        v.ukonceni = true;
        v.ukonceni_zrus = true;
      }
      else
      { // obdobne mene na dokumenty pro VZ 
        v.predani = false;
        v.predani_pis = false;
        v.predani_vlapis = false;
        v.preevid_esu = false;
        v.zamen_esu = false;
        v.podani = false;
        v.podaniel = false;
        v.ukonceni = false;
        v.ukonceni_zrus = false;
      }
      // For the two list modes, pridel_prava recomputes filing and approval. The parameter and
      // PrizEle checks are repeated because pridel_prava can set podani and podaniel back to true.
      if (l_par.mod == "TO_VZ" || l_par.mod == "ALL_DOK")
      { // predani, schvaleni, podani mail
        pridel_prava(l_par.vlastnik.Trim() == GUserProcess.Current.SessionInfo.IxsFun.Trim(), v);
        if (NactiParam("xxx_rad_pispod") == "0") { v.podani = false; v.podaniel = false; }
        if (!Globals.PrizEle) { v.podaniel = false; }
      }
      // Repeats the zamen_esu rule so that it also holds for non-owners, whose flag was cleared in
      // the else branch.
      if (l_par.proStavy == 1 && this.Globals.Agenda == "vfp") { v.zamen_esu = true; }
      // Runs after all earlier steps, so in this mode none of these actions stay enabled, whoever
      // the owner is.
      if (l_par.mod == "ALL_PID") {                                                                                 // (all_pid) vypne uzivatelske vyvolavani procedur na pid z <PID-ČÊĨŕŒ á áóŕőŕ╜ «Â ű&ë-ŠŚ> menu
        v.podaniel = false;
        v.podani = false;
        v.predani = false;
        v.predani_pis = false;
        v.predani_vlapis = false;
        v.preevid_esu = false;
        v.zamen_esu = false;
        v.ukonceni = false;
        v.ukonceni_zrus = false;
      }
      // Bulk filing, bulk registration and conversion end up disabled and hidden for every agenda
      // and mode.
      v.podani_hrom = false;
      v.eviele_hrom = false;
      v.konverse_dok = false;
      v.podani_hrom_Visible = false;
      v.eviele_hrom_Visible = false;
      v.konverse_dok_Visible = false;
      // Only vfp gets DOD and document generation back.
      if (this.Globals.Agenda == "vfp")
      {
        v.dod = true;                                                                           
        v.generovani_dok = true;
        v.dod_Visible = true;
        v.generovani_dok_Visible = true;
        // predvyhodnoceni VEL
        if (v.predvyhodnoceni_Visible && l_par.predvyhodnoceni != null)
        {
            // Uses the caller's value only when pre-evaluation is visible for the mode and a value
            // is given; 0 or below gives false. For example, TO_VZ with 2 gives true, while
            // ALL_PID hides it, so the flag stays as it was.
            v.predvyhodnoceni = l_par.predvyhodnoceni > 0;
        }
      }
      return v;
    }

    /// <summary>
    /// Sets visibility and the starting flags for each list mode; a mode other than the three
    /// handled leaves the DTO unchanged. Each parameter is read through its own NactiParam call.
    /// </summary>
    private void NastavDleModu(GString mod, GPapSeznamDokVZAccessDto l_veta, bool jeMuj, GString souZkr)
    { // nastaveni dle nastavení rozsah dokumentu.
      switch (mod.ToString())
      {
        case "TO_VZ":
          l_veta.podani_Visible = true;
          l_veta.podaniel_Visible = true;
          l_veta.detail_Visible = true;
          l_veta.schvalit_Visible = true;
          l_veta.maska_Visible = false;
          l_veta.el_otevri_Visible = false;
          l_veta.ulozit_vse_Visible = false;
          l_veta.zverejnit_Visible = false;
          l_veta.pripominka_Visible = false;
          l_veta.schvalproc_Visible = false;
          // predvyhodnoceni VEL
          l_veta.predvyhodnoceni_Visible = true;
          l_veta.podani = true; 
          l_veta.podaniel = true;
          l_veta.schvalit = true;
          if (NactiParam("xxx_rad_pispod") == "0") { l_veta.podani = false; l_veta.podaniel = false; }
          if (NactiParam("xxx_rad_pisval") == "0") { l_veta.schvalit = false; }
          if (!Globals.PrizEle) l_veta.podaniel = false;

          // The financing, no-proposal and single-line options appear for every agenda except evz,
          // and for evz only when a non-empty abbreviation is given.
          if (
               (Globals.Agenda == "evz" && souZkr != null && !souZkr.IsNullOrEmpty)
            ||  Globals.Agenda != "evz") 
          {
            l_veta.financovan_Visible = true;
            l_veta.financovan = true;
            l_veta.beznavrh_Visible = true;
            l_veta.beznavrh = true;
            l_veta.jednoradek_Visible = true;
            l_veta.jednoradek = true;
          }
          break;
        case "ALL_PID":
          l_veta.podani_Visible = false;
          l_veta.podaniel_Visible = false;
          l_veta.detail_Visible = false;
          l_veta.schvalit_Visible = false;

          l_veta.el_otevri_Visible = true;
          l_veta.ulozit_vse_Visible = true;
          l_veta.zverejnit_Visible = true;
          l_veta.tisk_Visible = false;
          l_veta.pripominka_Visible = true;
          l_veta.schvalproc_Visible = true;
          l_veta.obcerstvit_Visible = false;
          l_veta.el_otevri = true;
          l_veta.ulozit_vse = true;
          l_veta.zverejnit = true;
          // Reminders and the approval procedure are enabled only for evz; xxx_def_schpro "0" can
          // still switch the approval procedure off below.
          if (this.Globals.Agenda == "evz") 
          { 
            l_veta.pripominka = true;
            l_veta.schvalproc = true;
          }
          // pokud je ve spisovém řádu příslušný parametr vypnutý, tlačítko se nezobrazuje
          if (NactiParam("xxx_rad_hotele") == "0") { l_veta.el_otevri = false; }
          if (NactiParam("xxx_rad_hulele") == "0") { l_veta.ulozit_vse = false; }
          if (NactiParam("xxx_rad_hzvele") == "0") { l_veta.zverejnit = false; }
          if (NactiParam("xxx_def_schpro") == "0") { l_veta.schvalproc = false; }
          // predvyhodnoceni VEL
          l_veta.predvyhodnoceni_Visible = false;
          break; 
        case "ALL_DOK": //nastaveni dopadu na vsechny dokumenty vlastnika
          //odstraneni tabu
          l_veta.podani_Visible = true;
          l_veta.podaniel_Visible = true;
          l_veta.detail_Visible = true;
          l_veta.schvalit_Visible = true;
          l_veta.el_otevri_Visible = false;
          l_veta.ulozit_vse_Visible = false;
          l_veta.zverejnit_Visible = false;
          // predvyhodnoceni VEL
          l_veta.predvyhodnoceni_Visible = true;
          //predani, schvaleni podani
          l_veta.podani = true; 
          l_veta.podaniel = true;
          l_veta.schvalit = true;
          // tabu schval.proc.,generuj sml,detail,pripom., svitek  zobraz jen v zivotnich situacich
          l_veta.pripominka_Visible = false;
          l_veta.schvalproc_Visible = false;
          if (NactiParam("xxx_rad_pispod") == "0") { l_veta.podani = false; l_veta.podaniel = false; }
          if (NactiParam("xxx_rad_pisval") == "0") { l_veta.schvalit = false; }
          if (!Globals.PrizEle) { l_veta.podaniel = false; }
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// Recomputes the filing and approval rights for TO_VZ and ALL_DOK. The owner gets them subject
    /// to xxx_rad_pispod and xxx_rad_pisval. A non-owner loses them only when xxx_rad_reaucz is "0"
    /// and otherwise keeps the earlier values. The last rule can grant approval to anyone: a
    /// non-owner with reaucz "0", pricip "1" and pisval "1" ends with schvalit true but podani
    /// false.
    /// </summary>
    private void pridel_prava(bool jeMuj, GPapSeznamDokVZAccessDto l_veta)
    {
      // For vfp, pre-evaluation is switched on here; NastavMenuSezDokXx may later replace it with
      // the caller's value.
      if (this.Globals.Agenda == "vfp") { l_veta.predvyhodnoceni = true; }

      if (jeMuj)
      {
        l_veta.podani = true;
        l_veta.schvalit = true;
        l_veta.podaniel = true;
        if (NactiParam("xxx_rad_pispod") == "0") { l_veta.podani = false; l_veta.podaniel = false; }
        if (NactiParam("xxx_rad_pisval") == "0") { l_veta.schvalit = false; }
      }
      else
      {
        if (NactiParam("xxx_rad_reaucz") == "0") 
        { 
          l_veta.podani = false; 
          l_veta.podaniel = false;
          l_veta.schvalit = false;
        }
      }
      if (NactiParam("xxx_rad_pricip") == "1" && NactiParam("xxx_rad_pisval") == "1") { l_veta.schvalit = true; }
    }
    #endregion


    // funkce pro doplnění stringu režimu provozu
    public string RezimProvozuLabel()
    {
      string ldlString = "";
      // Maps the mode codes 0, 10, 20, 30 and 40 to resource labels; any other code returns the
      // initial empty value.
      switch ((short)Globals.RezimProvozu)
      {
        case 0:
          ldlString = GResources.GetResourceText(26600057); //ostrý režim
          break;
        case 10:
          ldlString = GResources.GetResourceText(26600058); // školení
          break;
        case 20:
          ldlString = GResources.GetResourceText(26600059); // školící
          break;
        case 30:
          ldlString = GResources.GetResourceText(26600084); // testovací režim
          break;
        case 40:
          ldlString = GResources.GetResourceText(26600085); //simulační režim
          break;
      }

      return ldlString;
    }

    /// <summary>
    /// Returns the realizer from the globals as it is, without the mode-0 null substitution that
    /// NastavParamRedistribuce applies.
    /// </summary>
    public GString VratRealizatora()
    {
        return Globals.Realizator;
    }

  }
}
