using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Pap.Interface;
using Telvovio.General.GeneratedBy;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Pap.Client
{
    [System.CodeDom.Compiler.GeneratedCode("GALClientGenerator482", "482.64.0.0")]
    [Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(IGPapSmlssou), typeof(GSmlssouDto), typeof(FilterSmlssou))]
    [Telvovio.General.ApplicationClient.GDataReader.Field("soutez", 26600055, 120, IsKey = true)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("soutez_txt", 26600056, 300)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("nadtypsou")]
    [GDataReader.Filter("soutez")]
    [GDataReader.Filter("soutez_txt")]
    [GDataReader.Filter("ktg_typ")]
    public class GPapReaderSmlssou : GDataReader, GALClientGenerator482
    {
        IGPapSmlssou m_Reader=null;
        protected virtual IGPapSmlssou Reader
        {
            get
            {
                if (m_Reader == null) m_Reader=(IGPapSmlssou)UserProcess.CreateObject(typeof(IGPapSmlssou));
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        public GSmlssouDto Data = new GSmlssouDto();
        public GPapReaderSmlssou(GUserProcess userProcess) : base(userProcess) { }
        public override object GetDto()
        {
            return Data;
        }

        [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey=true)]
        public GString Soutez
        {
            get { return GString.Parse(Data.soutez, 30, true); }
        }
        [Telvovio.General.ApplicationClient.GDataReader.Field]
        public GString SoutezTxt
        {
            get { return GString.Parse(Data.soutez_txt, 50, true); }
        }
        [Telvovio.General.ApplicationClient.GDataReader.Field]
        public GInt16 Nadtypsou
        {
            get { return GInt16.Parse(Data.nadtypsou, true); }
        }


        protected override void InternalClear()
        {
            Data = new GSmlssouDto();
        }

        GBaseFilter<GString> m_FilterSoutez = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "soutez")]
        public GBaseFilter<GString> FilterSoutez
        {
            get { return m_FilterSoutez; }
            set { m_FilterSoutez = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        GBaseFilter<GString> m_FilterSoutezTxt = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "soutez_txt")]
        public GBaseFilter<GString> FilterSoutezTxt
        {
            get { return m_FilterSoutezTxt; }
            set { m_FilterSoutezTxt = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        GBaseFilter<GInt16> m_FilterKtgTyp = new GBaseFilter<GInt16>();

        [GDataReader.Filter(FilterColumn = "ktg_typ")]
        public GBaseFilter<GInt16> FilterKtgTyp
        {
            get { return m_FilterKtgTyp; }
            set { m_FilterKtgTyp = GAppLogicClient.CheckNullFilter<GInt16>(value); }
        }

        protected virtual GFilter<FilterSmlssou>[] GetFilters()
        {
            return new GFilter<FilterSmlssou>[] {   new GFilter<FilterSmlssou, GString>(FilterSmlssou.soutez, FilterSoutez),
                                                    new GFilter<FilterSmlssou, GString>(FilterSmlssou.soutez_txt, FilterSoutezTxt),
                                                    new GFilter<FilterSmlssou, GInt16>(FilterSmlssou.ktg_typ, FilterKtgTyp) };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterSmlssou>> {
                Filters = GetFilters()
            };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }

        public DataTable ReadData(params GFilter<FilterSmlssou>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterSmlssou>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }

        protected virtual IEnumerable<GSmlssouDto> ReadDbDataFiltered(params GFilter<FilterSmlssou>[] filters)
        {
            try {
                OnDbReadStart();
                return this.Reader.GetData(filters.Shrink());
            }
            finally {
                OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterSmlssou>>) c);
        }

        public virtual GAppLogicData<GSmlssouDto> ReadData(GAppLogicDataRequest<GFilter<FilterSmlssou>> c)
        {
            return new GAppLogicData<GSmlssouDto>(c, ReadDbDataFiltered(c.Filters));
        }

        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<GSmlssouDto>());
        }

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GSmlssouDto) dto);
        }

        protected virtual void InternalSetData(GSmlssouDto dto)
        {
            Data.soutez = dto.soutez.Trimmed;
            Data.soutez_txt = dto.soutez_txt.Trimmed;
            Data.nadtypsou = dto.nadtypsou;
        }

        public void CopyFrom(GPapReaderSmlssou from)
        {
            InternalSetData(from.Data);
        }

        public bool SetValidData(GString soutez, GString soutez_txt, GInt16 nadtypsou)
        {
            if (soutez == null || soutez.IsNull) {
                Clear();
                return false;
            }
            Data.soutez = soutez;
            Data.soutez_txt = soutez_txt;
            Data.nadtypsou = nadtypsou;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GString soutez)
        {
            if (soutez == null || soutez.IsNull) {
                Clear();
                return false;
            }
            else if (this.DataValid && soutez.Equals(Data.soutez)) {
                return true;
            }
            else
            {
                GSmlssouDto dto = this.ReadDbDataFiltered(new GFilter<FilterSmlssou>(FilterSmlssou.soutez, soutez)).FirstOrDefault();
                return SetValidData(dto);
            }
        }
        public override void SetValidDataFromKeys(string[] keys)
        {
            this.SetValidData(GString.Parse(keys[0]));
        }
        public override object Verify(Object o) { return Verify((GSmlssouDto)o); }
        public virtual GSmlssouDto Verify(GSmlssouDto o)
        {
            this.SetValidData(o.soutez);
            return this.Data;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("GALClientGenerator482", "482.64.0.0")]
    [Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(IGPapVybSmlvfun), typeof(GGinsfunDto), typeof(FilterSmlvfun))]
    [Telvovio.General.ApplicationClient.GDataReader.Field("ixs_fun", IsKey = true)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("nazev_rf")]
    [Telvovio.General.ApplicationClient.GDataReader.Field("nazev_ref")]
    [Telvovio.General.ApplicationClient.GDataReader.Field("nazev")]
    [Telvovio.General.ApplicationClient.GDataReader.Field("ixs_orj")]
    [GDataReader.Filter("ixs_fun")]
    [GDataReader.Filter("nazev_rf")]
    [GDataReader.Filter("nazev_ref")]
    [GDataReader.Filter("nazev")]
    [GDataReader.Filter("cis_real")]
    public class GPapReaderSmlvfun : GDataReader, GALClientGenerator482
    {
        IGPapVybSmlvfun m_Reader=null;
        protected virtual IGPapVybSmlvfun Reader
        {
            get
            {
                if (m_Reader == null) m_Reader=(IGPapVybSmlvfun)UserProcess.CreateObject(typeof(IGPapVybSmlvfun));
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        public GGinsfunDto Data = new GGinsfunDto();
        public GPapReaderSmlvfun(GUserProcess userProcess) : base(userProcess) { }
        public override object GetDto()
        {
            return Data;
        }

        [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey=true)]
        public GString IxsFun
        {
            get { return GString.Parse(Data.ixs_fun, 12, true); }
        }
        [Telvovio.General.ApplicationClient.GDataReader.Field]
        public GString NazevRf
        {
            get { return GString.Parse(Data.nazev_rf, 50, true); }
        }
        [Telvovio.General.ApplicationClient.GDataReader.Field]
        public GString NazevRef
        {
            get { return GString.Parse(Data.nazev_ref, 50, true); }
        }
        [Telvovio.General.ApplicationClient.GDataReader.Field]
        public GString Nazev
        {
            get { return GString.Parse(Data.nazev, 25, true); }
        }
        [Telvovio.General.ApplicationClient.GDataReader.Field]
        public GString IxsOrj
        {
            get { return GString.Parse(Data.ixs_orj, 12, true); }
        }


        protected override void InternalClear()
        {
            Data = new GGinsfunDto();
        }

        GBaseFilter<GString> m_FilterIxsFun = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "ixs_fun")]
        public GBaseFilter<GString> FilterIxsFun
        {
            get { return m_FilterIxsFun; }
            set { m_FilterIxsFun = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        GBaseFilter<GString> m_FilterNazevRf = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "nazev_rf")]
        public GBaseFilter<GString> FilterNazevRf
        {
            get { return m_FilterNazevRf; }
            set { m_FilterNazevRf = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        GBaseFilter<GString> m_FilterNazevRef = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "nazev_ref")]
        public GBaseFilter<GString> FilterNazevRef
        {
            get { return m_FilterNazevRef; }
            set { m_FilterNazevRef = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev
        {
            get { return m_FilterNazev; }
            set { m_FilterNazev = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        GBaseFilter<GString> m_FilterCisReal = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "cis_real")]
        public GBaseFilter<GString> FilterCisReal
        {
            get { return m_FilterCisReal; }
            set { m_FilterCisReal = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        protected virtual GFilter<FilterSmlvfun>[] GetFilters()
        {
            return new GFilter<FilterSmlvfun>[] {   new GFilter<FilterSmlvfun, GString>(FilterSmlvfun.ixs_fun, FilterIxsFun),
                                                    new GFilter<FilterSmlvfun, GString>(FilterSmlvfun.nazev_rf, FilterNazevRf),
                                                    new GFilter<FilterSmlvfun, GString>(FilterSmlvfun.nazev_ref, FilterNazevRef),
                                                    new GFilter<FilterSmlvfun, GString>(FilterSmlvfun.nazev, FilterNazev),
                                                    new GFilter<FilterSmlvfun, GString>(FilterSmlvfun.cis_real, FilterCisReal) };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterSmlvfun>> {
                Filters = GetFilters()
            };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }

        public DataTable ReadData(params GFilter<FilterSmlvfun>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterSmlvfun>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }

        protected virtual IEnumerable<GGinsfunDto> ReadDbDataFiltered(params GFilter<FilterSmlvfun>[] filters)
        {
            try {
                OnDbReadStart();
                return this.Reader.GetData(filters.Shrink());
            }
            finally {
                OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterSmlvfun>>) c);
        }

        public virtual GAppLogicData<GGinsfunDto> ReadData(GAppLogicDataRequest<GFilter<FilterSmlvfun>> c)
        {
            return new GAppLogicData<GGinsfunDto>(c, ReadDbDataFiltered(c.Filters));
        }

        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<GGinsfunDto>());
        }

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GGinsfunDto) dto);
        }

        protected virtual void InternalSetData(GGinsfunDto dto)
        {
            Data.ixs_fun = dto.ixs_fun.Trimmed;
            Data.nazev_rf = dto.nazev_rf.Trimmed;
            Data.nazev_ref = dto.nazev_ref.Trimmed;
            Data.nazev = dto.nazev.Trimmed;
            Data.ixs_orj = dto.ixs_orj.Trimmed;
        }

        public void CopyFrom(GPapReaderSmlvfun from)
        {
            InternalSetData(from.Data);
        }

        public bool SetValidData(GString ixs_fun, GString nazev_rf, GString nazev_ref, GString nazev, GString ixs_orj)
        {
            if (ixs_fun == null || ixs_fun.IsNull) {
                Clear();
                return false;
            }
            Data.ixs_fun = ixs_fun;
            Data.nazev_rf = nazev_rf;
            Data.nazev_ref = nazev_ref;
            Data.nazev = nazev;
            Data.ixs_orj = ixs_orj;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GString ixs_fun)
        {
            if (ixs_fun == null || ixs_fun.IsNull) {
                Clear();
                return false;
            }
            else if (this.DataValid && ixs_fun.Equals(Data.ixs_fun)) {
                return true;
            }
            else
            {
                GGinsfunDto dto = this.ReadDbDataFiltered(new GFilter<FilterSmlvfun>(FilterSmlvfun.ixs_fun, ixs_fun)).FirstOrDefault();
                return SetValidData(dto);
            }
        }
        public override void SetValidDataFromKeys(string[] keys)
        {
            this.SetValidData(GString.Parse(keys[0]));
        }
        public override object Verify(Object o) { return Verify((GGinsfunDto)o); }
        public virtual GGinsfunDto Verify(GGinsfunDto o)
        {
            this.SetValidData(o.ixs_fun);
            return this.Data;
        }
    }

    [Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(IGPapVybSslstypSml), typeof(GSslstypDto), typeof(FilterSslstypSml))]
    [Telvovio.General.ApplicationClient.GDataReader.Field("ixs_typ", IsKey = true)]
    [Telvovio.General.ApplicationClient.GDataReader.Field("nazev")]
    [GDataReader.Filter("ixs_typ")]
    [System.CodeDom.Compiler.GeneratedCode("GALClientGenerator482", "482.64.0.0")]
    public class GPapReaderSslstypSml : GDataReader, GALClientGenerator482
    {
        IGPapVybSslstypSml m_Reader=null;
        protected virtual IGPapVybSslstypSml Reader
        {
            get
            {
                if (m_Reader == null) m_Reader=(IGPapVybSslstypSml)UserProcess.CreateObject(typeof(IGPapVybSslstypSml));
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        public GSslstypDto Data = new GSslstypDto();
        public GPapReaderSslstypSml(GUserProcess userProcess) : base(userProcess) { }
        public override object GetDto()
        {
            return Data;
        }

        [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey=true)]
        public GString IxsTyp
        {
            get { return GString.Parse(Data.ixs_typ, 12, true); }
        }
        [Telvovio.General.ApplicationClient.GDataReader.Field]
        public GString Nazev
        {
            get { return GString.Parse(Data.nazev, 50, true); }
        }


        protected override void InternalClear()
        {
            Data = new GSslstypDto();
        }

        GBaseFilter<GString> m_FilterIxsTyp = new GBaseFilter<GString>();

        [GDataReader.Filter(FilterColumn = "ixs_typ")]
        public GBaseFilter<GString> FilterIxsTyp
        {
            get { return m_FilterIxsTyp; }
            set { m_FilterIxsTyp = GAppLogicClient.CheckNullFilter<GString>(value); }
        }

        protected virtual GFilter<FilterSslstypSml>[] GetFilters()
        {
            return new GFilter<FilterSslstypSml>[] {   new GFilter<FilterSslstypSml, GString>(FilterSslstypSml.ixs_typ, FilterIxsTyp) };
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterSslstypSml>> {
                Filters = GetFilters()
            };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }

        public DataTable ReadData(params GFilter<FilterSslstypSml>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterSslstypSml>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }

        protected virtual IEnumerable<GSslstypDto> ReadDbDataFiltered(params GFilter<FilterSslstypSml>[] filters)
        {
            try {
                OnDbReadStart();
                return this.Reader.GetData(filters.Shrink());
            }
            finally {
                OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterSslstypSml>>) c);
        }

        public virtual GAppLogicData<GSslstypDto> ReadData(GAppLogicDataRequest<GFilter<FilterSslstypSml>> c)
        {
            return new GAppLogicData<GSslstypDto>(c, ReadDbDataFiltered(c.Filters));
        }

        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<GSslstypDto>());
        }

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GSslstypDto) dto);
        }

        protected virtual void InternalSetData(GSslstypDto dto)
        {
            Data.ixs_typ = dto.ixs_typ.Trimmed;
            Data.nazev = dto.nazev.Trimmed;
        }

        public void CopyFrom(GPapReaderSslstypSml from)
        {
            InternalSetData(from.Data);
        }

        public bool SetValidData(GString ixs_typ, GString nazev)
        {
            if (ixs_typ == null || ixs_typ.IsNull) {
                Clear();
                return false;
            }
            Data.ixs_typ = ixs_typ;
            Data.nazev = nazev;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GString ixs_typ)
        {
            if (ixs_typ == null || ixs_typ.IsNull) {
                Clear();
                return false;
            }
            else if (this.DataValid && ixs_typ.Equals(Data.ixs_typ)) {
                return true;
            }
            else
            {
                GSslstypDto dto = this.ReadDbDataFiltered(new GFilter<FilterSslstypSml>(FilterSslstypSml.ixs_typ, ixs_typ)).FirstOrDefault();
                return SetValidData(dto);
            }
        }
        public override void SetValidDataFromKeys(string[] keys)
        {
            this.SetValidData(GString.Parse(keys[0]));
        }
        public override object Verify(Object o) { return Verify((GSslstypDto)o); }
        public virtual GSslstypDto Verify(GSslstypDto o)
        {
            this.SetValidData(o.ixs_typ);
            return this.Data;
        }
    }
}
