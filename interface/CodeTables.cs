/*
 * Describes the rows and criteria of many small code tables. Each group has three parts: a DTO
 * whose public fields are G-typed values, each created as new G…(null) so an unset column is a
 * null-holding value rather than a null field; a filter enum; and a server interface whose only
 * method, GetData, takes any number of GFilter<TEnum> and yields DTO rows. Program shows the path:
 * it adds GRzaslegDto and GSslstypDto rows to the server under IGPapRzasleg and IGPapVybSslstyp,
 * then picks rows with a GFilter built on one enum member. Filter enums and DTO fields are
 * declared apart, so the two need not match.
 */
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    // The code tables: for each reader of the client, the DTO of its rows, the columns its filters name
    // and the server interface that reads them.

    // GPapReaderIxsPri
    public class GVyberPripadDto : IGDto
    {
        /// <summary>
        /// Every field of every DTO here starts as a wrapper around null; assigning a plain value,
        /// as Program does, replaces that wrapper through an implicit conversion.
        /// </summary>
        public GString ixs_pri = new GString(null);
        public GString nazev = new GString(null);
        public GString ac = new GString(null);
        public GString ac_ag = new GString(null);
        public GInt16 rok = new GInt16(null);
    }

    /// <summary>
    /// The enum's single member matches ixs_pri, so no other column of this table can be named in a
    /// filter.
    /// </summary>
    public enum FilVyberPripad { Ixs_pri }

    public interface IGPapVybIxsPri
    {
        /// <summary>
        /// Because of params, a caller may pass no filter, which arrives as an empty array, or
        /// several at once; the interface itself does not say how several combine.
        /// </summary>
        IEnumerable<GVyberPripadDto> GetData(params GFilter<FilVyberPripad>[] filters);
    }

    // GPapReaderIxssbl
    public class GSmlxsblDto : IGDto
    {
        public GString ixs_sbl = new GString(null);
        public GString nazev = new GString(null);
        public GString zkratka = new GString(null);
        public GString poznamka = new GString(null);
        public GString ixp_den = new GString(null);
        public GString ixs_fun_akt = new GString(null);
        /// <summary>
        /// The three GDate columns can each be named in a filter, through FilterDatUzavreni,
        /// FilterDatPlatnost and FilterDatUcinnost.
        /// </summary>
        public GDate dat_uzavreni = new GDate(null);
        public GDate dat_platnost = new GDate(null);
        public GDate dat_ucinnost = new GDate(null);
        /// <summary>
        /// ktg_sml and typ_ceny are GInt16 columns whose _txt partners come further down;
        /// GSmlcktsDto and GSmlctycDto hold the same pairs on their own.
        /// </summary>
        public GInt16 ktg_sml = new GInt16(null);
        public GString ixs_typ = new GString(null);
        public GString popis = new GString(null);
        public GString ixs_fun_ref = new GString(null);
        public GString ixs_fun_vyriz = new GString(null);
        public GString ixs_orj = new GString(null);
        public GInt16 typ_ceny = new GInt16(null);
        public GString nazev_den = new GString(null);
        public GString id_knih = new GString(null);
        public GString naz_knih = new GString(null);
        public GString nazev_rf_akt = new GString(null);
        public GString ktg_sml_txt = new GString(null);
        public GString nazev_ssl = new GString(null);
        public GString nazev_rf_ref = new GString(null);
        public GString nazev_rf_vyriz = new GString(null);
        public GString nazev_orj = new GString(null);
        public GString typ_ceny_txt = new GString(null);
    }

    /// <summary>
    /// The 17 members follow the first 17 fields of GSmlxsblDto in the same order, from ixs_sbl to
    /// nazev_den, so FilterNazevDen has the value 16; the last nine fields, id_knih to
    /// typ_ceny_txt, have no member.
    /// </summary>
    public enum FilterIxssbl { FilterIxsSbl, FilterNazev, FilterZkratka, FilterPoznamka, FilterIxpDen, FilterIxsFunAkt, FilterDatUzavreni, FilterDatPlatnost, FilterDatUcinnost, FilterKtgSml, FilterIxsTyp, FilterPopis, FilterIxsFunRef, FilterIxsFunVyriz, FilterIxsOrj, FilterTypCeny, FilterNazevDen }

    public interface IGPapVybIxssbl
    {
        IEnumerable<GSmlxsblDto> GetData(params GFilter<FilterIxssbl>[] filters);
    }

    // GPapReaderMzacros
    public class GMzacrosDto : IGDto
    {
        /// <summary>
        /// As in most Mzac* DTOs, a GInt16 column sits beside its _txt GString; GMzacsysDto and
        /// GMzacuveDto have only that pair.
        /// </summary>
        public GInt16 role_ez = new GInt16(null);
        public GString role_ez_txt = new GString(null);
        public GString popis = new GString(null);
        public GString k_xml = new GString(null);
    }

    public enum FilterMzacros { FilterRoleEz }

    public interface IGPapMzacros
    {
        IEnumerable<GMzacrosDto> GetData(params GFilter<FilterMzacros>[] filters);
    }

    // GPapReaderMzacsou
    public class GMzacsouDto : IGDto
    {
        public GInt16 druh_zad_riz = new GInt16(null);
        public GString druh_zad_riz_txt = new GString(null);
        public GString popis = new GString(null);
        public GString k_xml = new GString(null);
    }

    /// <summary>
    /// DruhZadRiz and KXml match druh_zad_riz and k_xml; druh_zad_riz_txt and popis are returned
    /// but cannot be named in a filter, as with most text columns in this file.
    /// </summary>
    public enum FilterMzacsou { DruhZadRiz, KXml }

    public interface IGPapMzacsou
    {
        IEnumerable<GMzacsouDto> GetData(params GFilter<FilterMzacsou>[] filters);
    }

    // GPapReaderMzacstc
    public class GMzacstcDto : IGDto
    {
        public GInt16 stav_caza = new GInt16(null);
        public GString stav_caza_txt = new GString(null);
        public GString popis = new GString(null);
    }

    public enum FilterMzacstc { stav_caza }

    public interface IGPapMzacstc
    {
        IEnumerable<GMzacstcDto> GetData(params GFilter<FilterMzacstc>[] filters);
    }

    // GPapReaderMzacstz
    public class GMzacstzDto : IGDto
    {
        public GInt16 stav_zak = new GInt16(null);
        public GString stav_zak_txt = new GString(null);
        public GString popis = new GString(null);
        public GString k_xml = new GString(null);
    }

    public enum FilterMzacstz { StavZak, KXml }

    public interface IGPapMzacstz
    {
        IEnumerable<GMzacstzDto> GetData(params GFilter<FilterMzacstz>[] filters);
    }

    // GPapReaderMzacsys
    public class GMzacsysDto : IGDto
    {
        public GInt16 syst_ez = new GInt16(null);
        public GString syst_ez_txt = new GString(null);
    }

    public enum FilterMzacsys { syst_ez }

    public interface IGPapMzacsys
    {
        IEnumerable<GMzacsysDto> GetData(params GFilter<FilterMzacsys>[] filters);
    }

    // GPapReaderMzactpo
    public class GMzactpoDto : IGDto
    {
        public GInt16 typ_poza = new GInt16(null);
        public GString typ_poza_txt = new GString(null);
        public GString k_xml = new GString(null);
    }

    public enum FilterMzactpo { TypPoza, KXml }

    public interface IGPapMzactpo
    {
        IEnumerable<GMzactpoDto> GetData(params GFilter<FilterMzactpo>[] filters);
    }

    // GPapReaderMzactra
    public class GMzactraDto : IGDto
    {
        public GInt16 typ_ram_sml = new GInt16(null);
        public GString typ_ram_sml_txt = new GString(null);
        public GString popis = new GString(null);
        public GString k_xml = new GString(null);
    }

    public enum FilterMzactra { TypRamSml, KXml }

    public interface IGPapMzactra
    {
        IEnumerable<GMzactraDto> GetData(params GFilter<FilterMzactra>[] filters);
    }

    // GPapReaderMzactyd
    public class GMzactydDto : IGDto
    {
        public GInt16 typ_doza = new GInt16(null);
        public GString typ_doza_txt = new GString(null);
        public GString popis = new GString(null);
        public GString k_xml = new GString(null);
    }

    public enum FilterMzactyd { typ_doza, k_xml }

    public interface IGPapMzactyd
    {
        IEnumerable<GMzactydDto> GetData(params GFilter<FilterMzactyd>[] filters);
    }

    // GPapReaderMzactys
    public class GMzactysDto : IGDto
    {
        public GInt16 typ_sml = new GInt16(null);
        public GString typ_sml_txt = new GString(null);
        public GString popis = new GString(null);
        public GString k_xml = new GString(null);
    }

    public enum FilterMzactys { TypSml, KXml }

    public interface IGPapMzactys
    {
        IEnumerable<GMzactysDto> GetData(params GFilter<FilterMzactys>[] filters);
    }

    // GPapReaderMzacuve
    public class GMzacuveDto : IGDto
    {
        public GInt16 priz_uve = new GInt16(null);
        public GString priz_uve_txt = new GString(null);
    }

    public enum FilterMzacuve { priz_uve }

    public interface IGPapMzacuve
    {
        IEnumerable<GMzacuveDto> GetData(params GFilter<FilterMzacuve>[] filters);
    }

    // GPapReaderMzaczdv
    public class GMzaczdvDto : IGDto
    {
        public GInt16 duv_vyra = new GInt16(null);
        public GString duv_vyra_txt = new GString(null);
        public GString k_xml = new GString(null);
    }

    /// <summary>
    /// Only DuvVyra is offered, although k_xml is a field here just as in GMzactpoDto, whose filter
    /// does include KXml.
    /// </summary>
    public enum FilterMzaczdv { DuvVyra }

    public interface IGPapMzaczdv
    {
        IEnumerable<GMzaczdvDto> GetData(params GFilter<FilterMzaczdv>[] filters);
    }

    // GPapReaderMzacztz
    public class GMzacztzDto : IGDto
    {
        public GInt16 typ_ez = new GInt16(null);
        public GString typ_ez_txt = new GString(null);
        public GString k_xml = new GString(null);
    }

    public enum FilterMzacztz { typ_ez, k_xml }

    public interface IGPapMzacztz
    {
        IEnumerable<GMzacztzDto> GetData(params GFilter<FilterMzacztz>[] filters);
    }

    // GPapReaderMzaczzz
    public class GMzaczzzDto : IGDto
    {
        public GInt16 zpus_zah = new GInt16(null);
        public GString zpus_zah_txt = new GString(null);
        public GString popis = new GString(null);
        public GString k_xml = new GString(null);
    }

    public enum FilterMzaczzz { zpus_zah, k_xml }

    public interface IGPapMzaczzz
    {
        IEnumerable<GMzaczzzDto> GetData(params GFilter<FilterMzaczzz>[] filters);
    }

    // GPapReaderRzacfzc
    public class GRzacfzcDto : IGDto
    {
        public GInt16 def_fzc = new GInt16(null);
        public GString def_fzc_txt = new GString(null);
    }

    public enum FilterRzacfzc { FilterDefFzc }

    public interface IGPapRzacfzc
    {
        IEnumerable<GRzacfzcDto> GetData(params GFilter<FilterRzacfzc>[] filters);
    }

    // GPapReaderRzaclim
    public class GRzaclimDto : IGDto
    {
        public GInt16 lim_zak = new GInt16(null);
        public GString lim_zak_txt = new GString(null);
    }

    /// <summary>
    /// FilterLimZak matches lim_zak, but the other three members name no field of GRzaclimDto, so a
    /// caller can filter on them yet never sees their values in the rows; the same three appear in
    /// FilterRzasleg as PRE_URC, REZ_PRI and C_PREDP_BEZ.
    /// </summary>
    public enum FilterRzaclim { FilterLimZak, FilterPreUrc, FilterRezPri, FilterCPredpBez }

    public interface IGPapRzaclim
    {
        IEnumerable<GRzaclimDto> GetData(params GFilter<FilterRzaclim>[] filters);
    }

    // GPapReaderRzacpru
    public class GRzacpruDto : IGDto
    {
        public GInt16 pre_urc = new GInt16(null);
        public GString pre_urc_txt = new GString(null);
    }

    public enum FilterRzacpru { PreUrc }

    public interface IGPapRzacpru
    {
        IEnumerable<GRzacpruDto> GetData(params GFilter<FilterRzacpru>[] filters);
    }

    // GPapReaderRzactza
    public class GRzactzaDto : IGDto
    {
        public GInt16 pap_tza = new GInt16(null);
        public GString pap_tza_txt = new GString(null);
    }

    public enum FilterRzactza { PapTza }

    public interface IGPapRzactza
    {
        IEnumerable<GRzactzaDto> GetData(params GFilter<FilterRzactza>[] filters);
    }

    // GPapReaderRzasleg
    public class GRzaslegDto : IGDto
    {
        /// <summary>
        /// Program sets leg_usm_par, nazev, zkratka and dat_od for both of its rows and dat_do for
        /// the second; every other field, including the three _txt columns and priz_edi_tp1 to
        /// priz_edi_tp7, stays a null-holding value.
        /// </summary>
        public GInt16 leg_usm_par = new GInt16(null);
        public GString nazev = new GString(null);
        public GString zkratka = new GString(null);
        /// <summary>
        /// These three names repeat the text fields of GRzactzaDto, GRzacpruDto and GRzaclimDto,
        /// while the matching GInt16 columns pap_tza, pre_urc and lim_zak are not fields here.
        /// </summary>
        public GString pap_tza_txt = new GString(null);
        public GString pre_urc_txt = new GString(null);
        public GString lim_zak_txt = new GString(null);
        public GDate dat_od = new GDate(null);
        public GDate dat_do = new GDate(null);
        public GInt16 priz_edi_tp1 = new GInt16(null);
        public GInt16 priz_edi_tp2 = new GInt16(null);
        public GInt16 priz_edi_tp3 = new GInt16(null);
        public GInt16 priz_edi_tp4 = new GInt16(null);
        public GInt16 priz_edi_tp5 = new GInt16(null);
        public GInt16 priz_edi_tp6 = new GInt16(null);
        public GInt16 priz_edi_tp7 = new GInt16(null);
    }

    /// <summary>
    /// LEG_USM_PAR, value 0, matches leg_usm_par; LIM_ZAK and PRE_URC share only a stem with the
    /// _txt fields, and REZ_PRI and C_PREDP_BEZ match no field.
    /// </summary>
    public enum FilterRzasleg { LEG_USM_PAR, LIM_ZAK, PRE_URC, REZ_PRI, C_PREDP_BEZ }

    public interface IGPapRzasleg
    {
        IEnumerable<GRzaslegDto> GetData(params GFilter<FilterRzasleg>[] filters);
    }

    // GPapReaderSmlckts
    public class GSmlcktsDto : IGDto
    {
        public GInt16 ktg_sml = new GInt16(null);
        public GString ktg_sml_txt = new GString(null);
    }

    public enum FilterSmlckts { KtgSml }

    public interface IGPapSmlckts
    {
        IEnumerable<GSmlcktsDto> GetData(params GFilter<FilterSmlckts>[] filters);
    }

    // GPapReaderSmlctyc
    public class GSmlctycDto : IGDto
    {
        public GInt16 typ_ceny = new GInt16(null);
        public GString typ_ceny_txt = new GString(null);
        public GInt16 k_v = new GInt16(null);
    }

    /// <summary>
    /// TypCenyTxt lets rows be chosen by the typ_ceny_txt text as well as by the GInt16 typ_ceny;
    /// k_v has no member.
    /// </summary>
    public enum FilterSmlctyc { TypCeny, TypCenyTxt }

    public interface IGSmlctyc
    {
        IEnumerable<GSmlctycDto> GetData(params GFilter<FilterSmlctyc>[] filters);
    }

    // GPapReaderSmlsden
    public class GSmlsdenDto : IGDto
    {
        public GString ixp_den = new GString(null);
        public GString text1 = new GString(null);
        public GString text2 = new GString(null);
        public GString nazev = new GString(null);
        public GInt16 rok = new GInt16(null);
        /// <summary>
        /// subrada is the only GInt32 column among these tables; text1, text2 and subrada have no
        /// filter member, while ixp_den, nazev and rok do.
        /// </summary>
        public GInt32 subrada = new GInt32(null);
    }

    public enum FilterSmlsden { IxpDen, Nazev, Rok }

    public interface IGPapVybSmlsden
    {
        IEnumerable<GSmlsdenDto> GetData(params GFilter<FilterSmlsden>[] filters);
    }

    // GPapReaderSmlssou
    public class GSmlssouDto : IGDto
    {
        public GString soutez = new GString(null);
        public GString soutez_txt = new GString(null);
        public GInt16 nadtypsou = new GInt16(null);
    }

    /// <summary>
    /// ktg_typ names no field, and nadtypsou is returned but has no member; soutez and soutez_txt
    /// keep the field spelling.
    /// </summary>
    public enum FilterSmlssou { soutez, soutez_txt, ktg_typ }

    public interface IGPapSmlssou
    {
        IEnumerable<GSmlssouDto> GetData(params GFilter<FilterSmlssou>[] filters);
    }

    // GPapReaderSmlvfun; its DTO serves GPapReaderVlastnik too
    public class GGinsfunDto : IGDto
    {
        /// <summary>
        /// Both IGPapVybSmlvfun and IGPapVybVlastnik return this type, so adding or removing a
        /// field here changes the rows of both.
        /// </summary>
        public GString ixs_fun = new GString(null);
        public GString nazev_rf = new GString(null);
        public GString nazev_ref = new GString(null);
        public GString nazev = new GString(null);
        public GString ixs_orj = new GString(null);
        public GString cs_nazev = new GString(null);
    }

    /// <summary>
    /// cis_real is not a field of GGinsfunDto; ixs_orj and cs_nazev are fields but can be named
    /// only through FilterVlastnik.
    /// </summary>
    public enum FilterSmlvfun { ixs_fun, nazev_rf, nazev_ref, nazev, cis_real }

    public interface IGPapVybSmlvfun
    {
        IEnumerable<GGinsfunDto> GetData(params GFilter<FilterSmlvfun>[] filters);
    }

    // GPapReaderSslstyp; its DTO serves GPapReaderSslstypSml too
    public class GSslstypDto : IGDto
    {
        /// <summary>
        /// Program adds three rows of this type under IGPapVybSslstyp; IGPapVybSslstypSml returns
        /// the same type, so a field change affects both.
        /// </summary>
        public GString ixs_typ = new GString(null);
        public GString nazev = new GString(null);
    }

    /// <summary>
    /// Only IxsTyp and Nazev match fields; KtgTyp, KtgTypOd, KtgTypDo and Soutez have no column in
    /// the rows. Program filters with IxsTyp and "UZS", one of the three ixs_typ values it adds.
    /// </summary>
    public enum FilterSslstyp { IxsTyp, Nazev, KtgTyp, KtgTypOd, KtgTypDo, Soutez }

    public interface IGPapVybSslstyp
    {
        IEnumerable<GSslstypDto> GetData(params GFilter<FilterSslstyp>[] filters);
    }

    // GPapReaderSslstypSml
    public enum FilterSslstypSml { ixs_typ }

    /// <summary>
    /// The rows are GSslstypDto again, but this filter enum spells its single member ixs_typ as the
    /// field, where FilterSslstyp uses IxsTyp.
    /// </summary>
    public interface IGPapVybSslstypSml
    {
        IEnumerable<GSslstypDto> GetData(params GFilter<FilterSslstypSml>[] filters);
    }

    // GPapReaderVlastnik
    public enum FilterVlastnik { IxsFun, NazevRf, CsNazev, IxsOrj, IxpDen }

    /// <summary>
    /// Returns GGinsfunDto like IGPapVybSmlvfun, but under its own enum, whose IxpDen names no
    /// field of that DTO.
    /// </summary>
    public interface IGPapVybVlastnik
    {
        IEnumerable<GGinsfunDto> GetData(params GFilter<FilterVlastnik>[] filters);
    }

    // GPapReaderWsHist
    public class GPapWsHistDto : IGDto
    {
        /// <summary>
        /// dat_zmena is the only GDateTime field in these tables; the date columns of GSmlxsblDto
        /// and GRzaslegDto are GDate.
        /// </summary>
        public GDateTime dat_zmena = new GDateTime(null);
        public GString nazev_rf = new GString(null);
        public GString ixs_zmp = new GString(null);
    }

    /// <summary>
    /// Neither member is spelled as a field; only ByDatZmena shares a stem with one, dat_zmena.
    /// </summary>
    public enum FilterWsHist { ByService, ByDatZmena }

    public interface IGPapWsHist
    {
        IEnumerable<GPapWsHistDto> GetData(params GFilter<FilterWsHist>[] filters);
    }

    // GPapReaderXxxcdri
    public class GXxxcdriDto : IGDto
    {
        public GInt16 dru_riz = new GInt16(null);
        public GString dru_riz_txt = new GString(null);
    }

    public enum FilterXxxcdri { dru_riz, zakon }

    public interface IGPapXxxcdri
    {
        IEnumerable<GXxxcdriDto> GetData(params GFilter<FilterXxxcdri>[] filters);
    }

    // GPapReaderXxxcduz
    public class GXxxcduzDto : IGDto
    {
        public GInt16 cis_duz = new GInt16(null);
        public GString cis_duz_txt = new GString(null);
    }

    /// <summary>
    /// As in FilterXxxcdri, zakon names no field, and nadTyp3 names none either, so only cis_duz
    /// selects by a returned column.
    /// </summary>
    public enum FilterXxxcduz { cis_duz, nadTyp3, zakon }

    public interface IGPapXxxcduz
    {
        IEnumerable<GXxxcduzDto> GetData(params GFilter<FilterXxxcduz>[] filters);
    }

    // GPapReaderXxxcess
    public class GXxxcessDto : IGDto
    {
        public GInt16 s_ess = new GInt16(null);
        public GString s_ess_txt = new GString(null);
    }

    /// <summary>
    /// S_ess_txt and S_ess match the two fields, and Predvyhodnoceni and Nabedo match none; the
    /// members are not in field order, so S_ess has the value 2.
    /// </summary>
    public enum FilterXxxcess { S_ess_txt, Predvyhodnoceni, S_ess, Nabedo }

    public interface IGPapXxxcess
    {
        IEnumerable<GXxxcessDto> GetData(params GFilter<FilterXxxcess>[] filters);
    }

    // GPapReaderXxxcner
    public class GXxxcnerDto : IGDto
    {
        public GInt16 cis_ner = new GInt16(null);
        public GString cis_ner_txt = new GString(null);
    }

    /// <summary>
    /// The member is the field name with an f in front, as are fpri_pri and frezim_pri below; none
    /// of these three enums has another member.
    /// </summary>
    public enum FilterXxxcner { fcis_ner }

    public interface IGPapXxxcner
    {
        IEnumerable<GXxxcnerDto> GetData(params GFilter<FilterXxxcner>[] filters);
    }

    // GPapReaderXxxcpri
    public class GXxxcpriDto : IGDto
    {
        public GInt16 pri_pri = new GInt16(null);
        public GString pri_pri_txt = new GString(null);
    }

    public enum FilterXxxcpri { fpri_pri }

    public interface IGPapXxxcpri
    {
        IEnumerable<GXxxcpriDto> GetData(params GFilter<FilterXxxcpri>[] filters);
    }

    // GPapReaderXxxcrez
    public class GXxxcrezDto : IGDto
    {
        public GInt16 rezim_pri = new GInt16(null);
        public GString rezim_pri_txt = new GString(null);
    }

    public enum FilterXxxcrez { frezim_pri }

    public interface IGPapXxxcrez
    {
        IEnumerable<GXxxcrezDto> GetData(params GFilter<FilterXxxcrez>[] filters);
    }

    // GPapReaderXxxctfi
    public class GXxxctfiDto : IGDto
    {
        public GInt16 typ_fin = new GInt16(null);
        public GString typ_fin_txt = new GString(null);
    }

    public enum FilterXxxctfi { typ_fin }

    public interface IGPapXxxctfi
    {
        IEnumerable<GXxxctfiDto> GetData(params GFilter<FilterXxxctfi>[] filters);
    }

    // GPapReaderXxxctyk
    public class GXxxctykDto : IGDto
    {
        public GInt16 typ_kurz = new GInt16(null);
        public GString typ_kurz_txt = new GString(null);
    }

    public enum FilterXxxctyk { Typ_kurz }

    public interface IGPapXxxctyk
    {
        IEnumerable<GXxxctykDto> GetData(params GFilter<FilterXxxctyk>[] filters);
    }

    // GReaderPapXxxvprc
    public class GSrvdrozDto : IGDto
    {
        /// <summary>
        /// The sip_val and priz_sta fields are GString, while typ, ktg_akce, priz_az and stav_inp
        /// are GInt16; typ and ktg_akce each come with a _txt GString.
        /// </summary>
        public GString cislo = new GString(null);
        public GString nazev = new GString(null);
        public GString ixs_pla = new GString(null);
        public GString ixs_cia = new GString(null);
        public GString ico = new GString(null);
        public GString ucs = new GString(null);
        public GInt16 typ = new GInt16(null);
        public GString typ_txt = new GString(null);
        public GString adresa1 = new GString(null);
        public GString cis_real = new GString(null);
        public GInt16 ktg_akce = new GInt16(null);
        public GString ktg_akce_txt = new GString(null);
        public GString sip_val1 = new GString(null);
        public GString sip_val2 = new GString(null);
        public GString sip_val3 = new GString(null);
        public GString sip_val4 = new GString(null);
        public GString priz_sta1 = new GString(null);
        public GString priz_sta2 = new GString(null);
        public GInt16 priz_az = new GInt16(null);
        public GInt16 stav_inp = new GInt16(null);
    }

    /// <summary>
    /// Of the twenty fields of GSrvdrozDto, only cislo and ixs_pla have a matching member; Rok,
    /// Kompetent and PripojRozaaat name no field.
    /// </summary>
    public enum FilterXxxVprc { Cislo, Rok, IxsPla, Kompetent, PripojRozaaat }

    public interface IGVybPapXxxVprc
    {
        IEnumerable<GSrvdrozDto> GetData(params GFilter<FilterXxxVprc>[] filters);
    }
}
