using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GPapInterface = Telvovio.Pap.Interface;
namespace Telvovio.Pap.Client
{
    [GeneratedCode("GALClientGenerator482", "482.64.0.0")]
    // table properties
    [GDataReader.DataSource(typeof(GPapInterface.IGSmlctyc), typeof(GPapInterface.GSmlctycDto), typeof(GPapInterface.FilterSmlctyc))]
    [GDataReader.Field("typ_ceny", IsKey = true)]
    [GDataReader.Field("typ_ceny_txt")]
    [GDataReader.Field("k_v")]
    [GDataReader.Filter("typ_ceny")]
    [GDataReader.Filter("typ_ceny_txt")]
    public class GPapReaderSmlctyc : GDataReader, GALClientGenerator482
    {
        private GPapInterface.IGSmlctyc m_Reader;
        protected virtual GPapInterface.IGSmlctyc Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (GPapInterface.IGSmlctyc)UserProcess.CreateObject(typeof(GPapInterface.IGSmlctyc));
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        
        public GPapInterface.GSmlctycDto Data = new GPapInterface.GSmlctycDto();

        private GBaseFilter<GInt16> m_FilterTypCeny = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterTypCenyTxt = new GBaseFilter<GString>();

        public GPapReaderSmlctyc(GUserProcess userProcess) : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }
        [GDataReader.Field(IsKey = true)]
        public GInt16 TypCeny
        {
            get { return GInt16.Parse(Data.typ_ceny, true); }
        }

        [GDataReader.Field]
        public GString TypCenyTxt
        {
            get { return GString.Parse(Data.typ_ceny_txt, 50, true); }
        }

        [GDataReader.Field]
        public GInt16 KV
        {
            get { return GInt16.Parse(Data.k_v, true); }
        }
        protected override void InternalClear()
        {
            Data = new GPapInterface.GSmlctycDto();
        }

        [GDataReader.Filter(FilterColumn = "typ_ceny")]
        public GBaseFilter<GInt16> FilterTypCeny
        {
            get { return m_FilterTypCeny; }
            set { m_FilterTypCeny = GAppLogicClient.CheckNullFilter(value); }
        }
        [GDataReader.Filter(FilterColumn = "typ_ceny_txt")]
        public GBaseFilter<GString> FilterTypCenyTxt
        {
            get { return m_FilterTypCenyTxt; }
            set { m_FilterTypCenyTxt = GAppLogicClient.CheckNullFilter(value); }
        }
        protected virtual GFilter<GPapInterface.FilterSmlctyc>[] GetFilters()
        {
            return new GFilter<GPapInterface.FilterSmlctyc>[]{new GFilter<GPapInterface.FilterSmlctyc,GInt16>(GPapInterface.FilterSmlctyc.TypCeny,this.FilterTypCeny),new GFilter<GPapInterface.FilterSmlctyc,GString>(GPapInterface.FilterSmlctyc.TypCenyTxt,this.FilterTypCenyTxt),};
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GPapInterface.FilterSmlctyc>>{Filters=GetFilters()};
        }
        protected override DataTable ReadDbData()
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
        }
        public DataTable ReadData(params GFilter<GPapInterface.FilterSmlctyc>[] filters)
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GPapInterface.FilterSmlctyc>.JoinFilters(GetFilters(), filters)));
        }
        protected virtual IEnumerable<GPapInterface.GSmlctycDto> ReadDbDataFiltered(params GFilter<GPapInterface.FilterSmlctyc>[] filters)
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
                return ReadData((GAppLogicDataRequest<GFilter<GPapInterface.FilterSmlctyc>>)c);
        }
        public virtual GAppLogicData<GPapInterface.GSmlctycDto> ReadData(GAppLogicDataRequest<GFilter<GPapInterface.FilterSmlctyc>> c)
        {
            return new GAppLogicData<GPapInterface.GSmlctycDto>(c, ReadDbDataFiltered(c.Filters));
        }
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<GPapInterface.GSmlctycDto>(row));
        }

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GPapInterface.GSmlctycDto)dto);
        }

        protected virtual void InternalSetData(GPapInterface.GSmlctycDto dto)
        {
            Data.typ_ceny = dto.typ_ceny;
            Data.typ_ceny_txt = dto.typ_ceny_txt.Trimmed;
            Data.k_v = dto.k_v;
        }
        public void CopyFrom(GPapReaderSmlctyc from)
        {
            this.InternalSetData(from.Data);
        }
        public bool SetValidData(GInt16 typ_ceny,GString typ_ceny_txt,GInt16 k_v)
        {
            if ((typ_ceny == null) || typ_ceny.IsNull)
            {
                Clear();
                return false;
            }
            Data.typ_ceny=typ_ceny;
            Data.typ_ceny_txt=typ_ceny_txt;
            Data.k_v=k_v;
            m_bDataValid = true;
            return true;
        }
        public bool SetValidData(GInt16 typ_ceny)
        {
            if ((typ_ceny == null) || typ_ceny.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && typ_ceny.Equals(Data.typ_ceny))
                return true;
            var dbData = ReadDbDataFiltered(new GFilter<GPapInterface.FilterSmlctyc>(GPapInterface.FilterSmlctyc.TypCeny, typ_ceny));
            return SetValidData(dbData.FirstOrDefault());
        }
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }
        public override object Verify(object o)
        {
            return Verify((GPapInterface.GSmlctycDto)o);
        }

        public virtual GPapInterface.GSmlctycDto Verify(GPapInterface.GSmlctycDto o)
        {
            SetValidData(o.typ_ceny);
            return Data;
        }


#region BaseColMapping
#endregion
    }
}
