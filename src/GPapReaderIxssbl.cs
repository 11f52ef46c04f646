using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Client
{
    [GeneratedCode("GALClientGenerator482", "524.1.0.0")]
    [ DataSource(typeof(IGPapVybIxssbl), typeof(GSmlxsblDto), typeof(FilterIxssbl))]
    [ Field("ixs_sbl", IsKey = true )]
    [ Field("nazev", 26600030, 300 )]
    [ Field("zkratka", 26600029, 200 )]
    [ Field("poznamka", 26600031, 350 )]
    [ Field("ixp_den" )]
    [ Field("ixs_fun_akt" )]
    [ Field("dat_uzavreni", 26600036, 180 )]
    [ Field("dat_platnost", 26600037, 180 )]
    [ Field("dat_ucinnost" )]
    [ Field("ktg_sml" )]
    [ Field("ixs_typ" )]
    [ Field("popis" )]
    [ Field("ixs_fun_ref" )]
    [ Field("ixs_fun_vyriz" )]
    [ Field("ixs_orj" )]
    [ Field("typ_ceny" )]
    [ Field("nazev_den", 26600045, 300 )]
    [ Field("id_knih" )]
    [ Field("naz_knih" )]
    [ Field("nazev_rf_akt" )]
    [ Field("ktg_sml_txt" )]
    [ Field("nazev_ssl" )]
    [ Field("nazev_rf_ref" )]
    [ Field("nazev_rf_vyriz" )]
    [ Field("nazev_orj" )]
    [ Field("typ_ceny_txt" )]
    [ Filter("ixs_sbl")]
    [ Filter("nazev")]
    [ Filter("zkratka")]
    [ Filter("poznamka")]
    [ Filter("ixp_den")]
    [ Filter("ixs_fun_akt")]
    [ Filter("dat_uzavreni")]
    [ Filter("dat_platnost")]
    [ Filter("dat_ucinnost")]
    [ Filter("ktg_sml")]
    [ Filter("ixs_typ")]
    [ Filter("popis")]
    [ Filter("ixs_fun_ref")]
    [ Filter("ixs_fun_vyriz")]
    [ Filter("ixs_orj")]
    [ Filter("typ_ceny")]
    [ Filter("nazev_den")]
    public class GPapReaderIxssbl : GDataReader, GALClientGenerator482
    {
        protected virtual IGPapVybIxssbl Reader { get { return m_Reader = m_Reader ?? (IGPapVybIxssbl)UserProcess.CreateObject(typeof(IGPapVybIxssbl)); } set { m_Reader = value; } }
        private IGPapVybIxssbl m_Reader;
        
        public GSmlxsblDto Data = new GSmlxsblDto();

        public GPapReaderIxssbl(GUserProcess userProcess)
            : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }

        [Field(IsKey = true)]
        public GString IxsSbl { get { return GString.Parse(Data.ixs_sbl, 12, true); } }

        [Field]
        public GString Nazev { get { return GString.Parse(Data.nazev, 50, true); } }

        [Field]
        public GString Zkratka { get { return GString.Parse(Data.zkratka, 16, true); } }

        [Field]
        public GString Poznamka { get { return GString.Parse(Data.poznamka, 254, true); } }

        [Field]
        public GString IxpDen { get { return GString.Parse(Data.ixp_den, 12, true); } }

        [Field]
        public GString IxsFunAkt { get { return GString.Parse(Data.ixs_fun_akt, 12, true); } }

        [Field]
        public GDate DatUzavreni { get { return GDate.Parse(Data.dat_uzavreni, true); } }

        [Field]
        public GDate DatPlatnost { get { return GDate.Parse(Data.dat_platnost, true); } }

        [Field]
        public GDate DatUcinnost { get { return GDate.Parse(Data.dat_ucinnost, true); } }

        [Field]
        public GInt16 KtgSml { get { return GInt16.Parse(Data.ktg_sml, true); } }

        [Field]
        public GString IxsTyp { get { return GString.Parse(Data.ixs_typ, 12, true); } }

        [Field]
        public GString Popis { get { return GString.Parse(Data.popis, 254, true); } }

        [Field]
        public GString IxsFunRef { get { return GString.Parse(Data.ixs_fun_ref, 12, true); } }

        [Field]
        public GString IxsFunVyriz { get { return GString.Parse(Data.ixs_fun_vyriz, 12, true); } }

        [Field]
        public GString IxsOrj { get { return GString.Parse(Data.ixs_orj, 12, true); } }

        [Field]
        public GInt16 TypCeny { get { return GInt16.Parse(Data.typ_ceny, true); } }

        [Field]
        public GString NazevDen { get { return GString.Parse(Data.nazev_den, 50, true); } }

        [Field]
        public GString IdKnih { get { return GString.Parse(Data.id_knih, 254, true); } }

        [Field]
        public GString NazKnih { get { return GString.Parse(Data.naz_knih, 254, true); } }

        [Field]
        public GString NazevRfAkt { get { return GString.Parse(Data.nazev_rf_akt, 50, true); } }

        [Field]
        public GString KtgSmlTxt { get { return GString.Parse(Data.ktg_sml_txt, ushort.MaxValue, true); } }

        [Field]
        public GString NazevSsl { get { return GString.Parse(Data.nazev_ssl, 50, true); } }

        [Field]
        public GString NazevRfRef { get { return GString.Parse(Data.nazev_rf_ref, 50, true); } }

        [Field]
        public GString NazevRfVyriz { get { return GString.Parse(Data.nazev_rf_vyriz, 50, true); } }

        [Field]
        public GString NazevOrj { get { return GString.Parse(Data.nazev_orj, 25, true); } }

        [Field]
        public GString TypCenyTxt { get { return GString.Parse(Data.typ_ceny_txt, 50, true); } }

        protected override void InternalClear()
        {
            Data = new GSmlxsblDto();
        }

        [Filter(FilterColumn = "ixs_sbl")]
        public GBaseFilter<GString> FilterIxsSbl { get { return m_FilterIxsSbl; } set { m_FilterIxsSbl = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GString> m_FilterIxsSbl = new GBaseFilter<GString>();

        [Filter(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev { get { return m_FilterNazev; } set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

        [Filter(FilterColumn = "zkratka")]
        public GBaseFilter<GString> FilterZkratka { get { return m_FilterZkratka; } set { m_FilterZkratka = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();

        [Filter(FilterColumn = "poznamka")]
        public GBaseFilter<GString> FilterPoznamka { get { return m_FilterPoznamka; } set { m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();

        [Filter(FilterColumn = "ixp_den")]
        public GBaseFilter<GString> FilterIxpDen { get { return m_FilterIxpDen; } set { m_FilterIxpDen = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GString> m_FilterIxpDen = new GBaseFilter<GString>();

        [Filter(FilterColumn = "ixs_fun_akt")]
        public GBaseFilter<GString> FilterIxsFunAkt { get { return m_FilterIxsFunAkt; } set { m_FilterIxsFunAkt = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GString> m_FilterIxsFunAkt = new GBaseFilter<GString>();

        [Filter(FilterColumn = "dat_uzavreni")]
        public GBaseFilter<GDate> FilterDatUzavreni { get { return m_FilterDatUzavreni; } set { m_FilterDatUzavreni = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GDate> m_FilterDatUzavreni = new GBaseFilter<GDate>();

        [Filter(FilterColumn = "dat_platnost")]
        public GBaseFilter<GDate> FilterDatPlatnost { get { return m_FilterDatPlatnost; } set { m_FilterDatPlatnost = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GDate> m_FilterDatPlatnost = new GBaseFilter<GDate>();

        [Filter(FilterColumn = "dat_ucinnost")]
        public GBaseFilter<GDate> FilterDatUcinnost { get { return m_FilterDatUcinnost; } set { m_FilterDatUcinnost = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GDate> m_FilterDatUcinnost = new GBaseFilter<GDate>();

        [Filter(FilterColumn = "ktg_sml")]
        public GBaseFilter<GInt16> FilterKtgSml { get { return m_FilterKtgSml; } set { m_FilterKtgSml = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GInt16> m_FilterKtgSml = new GBaseFilter<GInt16>();

        [Filter(FilterColumn = "ixs_typ")]
        public GBaseFilter<GString> FilterIxsTyp { get { return m_FilterIxsTyp; } set { m_FilterIxsTyp = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GString> m_FilterIxsTyp = new GBaseFilter<GString>();

        [Filter(FilterColumn = "popis")]
        public GBaseFilter<GString> FilterPopis { get { return m_FilterPopis; } set { m_FilterPopis = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GString> m_FilterPopis = new GBaseFilter<GString>();

        [Filter(FilterColumn = "ixs_fun_ref")]
        public GBaseFilter<GString> FilterIxsFunRef { get { return m_FilterIxsFunRef; } set { m_FilterIxsFunRef = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GString> m_FilterIxsFunRef = new GBaseFilter<GString>();

        [Filter(FilterColumn = "ixs_fun_vyriz")]
        public GBaseFilter<GString> FilterIxsFunVyriz { get { return m_FilterIxsFunVyriz; } set { m_FilterIxsFunVyriz = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GString> m_FilterIxsFunVyriz = new GBaseFilter<GString>();

        [Filter(FilterColumn = "ixs_orj")]
        public GBaseFilter<GString> FilterIxsOrj { get { return m_FilterIxsOrj; } set { m_FilterIxsOrj = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GString> m_FilterIxsOrj = new GBaseFilter<GString>();

        [Filter(FilterColumn = "typ_ceny")]
        public GBaseFilter<GInt16> FilterTypCeny { get { return m_FilterTypCeny; } set { m_FilterTypCeny = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GInt16> m_FilterTypCeny = new GBaseFilter<GInt16>();

        [Filter(FilterColumn = "nazev_den")]
        public GBaseFilter<GString> FilterNazevDen { get { return m_FilterNazevDen; } set { m_FilterNazevDen = GAppLogicClient.CheckNullFilter(value); } }
        private GBaseFilter<GString> m_FilterNazevDen = new GBaseFilter<GString>();

        protected virtual GFilter<FilterIxssbl>[] GetFilters()
        {
            return new GFilter<FilterIxssbl>[]
            {
                new GFilter<FilterIxssbl, GString>(FilterIxssbl.FilterIxsSbl, FilterIxsSbl),
                new GFilter<FilterIxssbl, GString>(FilterIxssbl.FilterNazev, FilterNazev),
                new GFilter<FilterIxssbl, GString>(FilterIxssbl.FilterZkratka, FilterZkratka),
                new GFilter<FilterIxssbl, GString>(FilterIxssbl.FilterPoznamka, FilterPoznamka),
                new GFilter<FilterIxssbl, GString>(FilterIxssbl.FilterIxpDen, FilterIxpDen),
                new GFilter<FilterIxssbl, GString>(FilterIxssbl.FilterIxsFunAkt, FilterIxsFunAkt),
                new GFilter<FilterIxssbl, GDate>(FilterIxssbl.FilterDatUzavreni, FilterDatUzavreni),
                new GFilter<FilterIxssbl, GDate>(FilterIxssbl.FilterDatPlatnost, FilterDatPlatnost),
                new GFilter<FilterIxssbl, GDate>(FilterIxssbl.FilterDatUcinnost, FilterDatUcinnost),
                new GFilter<FilterIxssbl, GInt16>(FilterIxssbl.FilterKtgSml, FilterKtgSml),
                new GFilter<FilterIxssbl, GString>(FilterIxssbl.FilterIxsTyp, FilterIxsTyp),
                new GFilter<FilterIxssbl, GString>(FilterIxssbl.FilterPopis, FilterPopis),
                new GFilter<FilterIxssbl, GString>(FilterIxssbl.FilterIxsFunRef, FilterIxsFunRef),
                new GFilter<FilterIxssbl, GString>(FilterIxssbl.FilterIxsFunVyriz, FilterIxsFunVyriz),
                new GFilter<FilterIxssbl, GString>(FilterIxssbl.FilterIxsOrj, FilterIxsOrj),
                new GFilter<FilterIxssbl, GInt16>(FilterIxssbl.FilterTypCeny, FilterTypCeny),
                new GFilter<FilterIxssbl, GString>(FilterIxssbl.FilterNazevDen, FilterNazevDen),
            };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterIxssbl>>()
            {
                Filters = GetFilters(),
            };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }

        public DataTable ReadData(params GFilter<FilterIxssbl>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterIxssbl>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }

        protected virtual IEnumerable<GSmlxsblDto> ReadDbDataFiltered(params GFilter<FilterIxssbl>[] filters)
        {
            try
            {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            }
            finally
            {
                OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterIxssbl>>)c);
        }

        public virtual GAppLogicData<GSmlxsblDto> ReadData(GAppLogicDataRequest<GFilter<FilterIxssbl>> c)
        {
            return new GAppLogicData<GSmlxsblDto>(c, ReadDbDataFiltered(c.Filters));
        }

        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<GSmlxsblDto>());
        }

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GSmlxsblDto) dto);
        }

        protected virtual void InternalSetData(GSmlxsblDto dto)
        {
            Data.ixs_sbl = dto.ixs_sbl.Trimmed;
            Data.nazev = dto.nazev.Trimmed;
            Data.zkratka = dto.zkratka.Trimmed;
            Data.poznamka = dto.poznamka.Trimmed;
            Data.ixp_den = dto.ixp_den.Trimmed;
            Data.ixs_fun_akt = dto.ixs_fun_akt.Trimmed;
            Data.dat_uzavreni = dto.dat_uzavreni;
            Data.dat_platnost = dto.dat_platnost;
            Data.dat_ucinnost = dto.dat_ucinnost;
            Data.ktg_sml = dto.ktg_sml;
            Data.ixs_typ = dto.ixs_typ.Trimmed;
            Data.popis = dto.popis.Trimmed;
            Data.ixs_fun_ref = dto.ixs_fun_ref.Trimmed;
            Data.ixs_fun_vyriz = dto.ixs_fun_vyriz.Trimmed;
            Data.ixs_orj = dto.ixs_orj.Trimmed;
            Data.typ_ceny = dto.typ_ceny;
            Data.nazev_den = dto.nazev_den.Trimmed;
            Data.id_knih = dto.id_knih.Trimmed;
            Data.naz_knih = dto.naz_knih.Trimmed;
            Data.nazev_rf_akt = dto.nazev_rf_akt.Trimmed;
            Data.ktg_sml_txt = dto.ktg_sml_txt.Trimmed;
            Data.nazev_ssl = dto.nazev_ssl.Trimmed;
            Data.nazev_rf_ref = dto.nazev_rf_ref.Trimmed;
            Data.nazev_rf_vyriz = dto.nazev_rf_vyriz.Trimmed;
            Data.nazev_orj = dto.nazev_orj.Trimmed;
            Data.typ_ceny_txt = dto.typ_ceny_txt.Trimmed;

        }

        public void CopyFrom(GPapReaderIxssbl from)
        {
            InternalSetData(from.Data);
        }

        public bool SetValidData(GString ixs_sbl, GString nazev, GString zkratka, GString poznamka, GString ixp_den, GString ixs_fun_akt, GDate dat_uzavreni, GDate dat_platnost, GDate dat_ucinnost, GInt16 ktg_sml, GString ixs_typ, GString popis, GString ixs_fun_ref, GString ixs_fun_vyriz, GString ixs_orj, GInt16 typ_ceny, GString nazev_den, GString id_knih, GString naz_knih, GString nazev_rf_akt, GString ktg_sml_txt, GString nazev_ssl, GString nazev_rf_ref, GString nazev_rf_vyriz, GString nazev_orj, GString typ_ceny_txt)
        {
            if (ixs_sbl == null || ixs_sbl.IsNull)
            {
                Clear();
                return false;
            }

            Data.ixs_sbl = ixs_sbl;
            Data.nazev = nazev;
            Data.zkratka = zkratka;
            Data.poznamka = poznamka;
            Data.ixp_den = ixp_den;
            Data.ixs_fun_akt = ixs_fun_akt;
            Data.dat_uzavreni = dat_uzavreni;
            Data.dat_platnost = dat_platnost;
            Data.dat_ucinnost = dat_ucinnost;
            Data.ktg_sml = ktg_sml;
            Data.ixs_typ = ixs_typ;
            Data.popis = popis;
            Data.ixs_fun_ref = ixs_fun_ref;
            Data.ixs_fun_vyriz = ixs_fun_vyriz;
            Data.ixs_orj = ixs_orj;
            Data.typ_ceny = typ_ceny;
            Data.nazev_den = nazev_den;
            Data.id_knih = id_knih;
            Data.naz_knih = naz_knih;
            Data.nazev_rf_akt = nazev_rf_akt;
            Data.ktg_sml_txt = ktg_sml_txt;
            Data.nazev_ssl = nazev_ssl;
            Data.nazev_rf_ref = nazev_rf_ref;
            Data.nazev_rf_vyriz = nazev_rf_vyriz;
            Data.nazev_orj = nazev_orj;
            Data.typ_ceny_txt = typ_ceny_txt;

            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GString ixs_sbl)
        {
            if (ixs_sbl == null || ixs_sbl.IsNull) { Clear(); return false; }
            if (DataValid && ixs_sbl.Equals(Data.ixs_sbl)) return true;
            var dto = ReadDbDataFiltered(new GFilter<FilterIxssbl>(FilterIxssbl.FilterIxsSbl, ixs_sbl)).FirstOrDefault();
            return base.SetValidData(dto);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((GSmlxsblDto) o);
        }

        public virtual GSmlxsblDto Verify(GSmlxsblDto o)
        {
            SetValidData(o.ixs_sbl);
            return Data;
        }
    }
}
