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
    [GDataReader.DataSource(typeof(GPapInterface.IGPapSmlckts), typeof(GPapInterface.GSmlcktsDto), typeof(GPapInterface.FilterSmlckts))]
    [GDataReader.Field("ktg_sml", IsKey = true)]
    [GDataReader.Field("ktg_sml_txt")]
    [GDataReader.Filter("ktg_sml")]
    public class GPapReaderSmlckts : GDataReader, GALClientGenerator482
    {
        private GPapInterface.IGPapSmlckts m_Reader;
        protected virtual GPapInterface.IGPapSmlckts Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (GPapInterface.IGPapSmlckts)UserProcess.CreateObject(typeof(GPapInterface.IGPapSmlckts));
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        
        public GPapInterface.GSmlcktsDto Data = new GPapInterface.GSmlcktsDto();

        private GBaseFilter<GInt16> m_FilterKtgSml = new GBaseFilter<GInt16>();

        public GPapReaderSmlckts(GUserProcess userProcess) : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }
        [GDataReader.Field(IsKey = true)]
        public GInt16 KtgSml
        {
            get { return GInt16.Parse(Data.ktg_sml, true); }
        }

        [GDataReader.Field]
        public GString KtgSmlTxt
        {
            get { return GString.Parse(Data.ktg_sml_txt, 50, true); }
        }
        protected override void InternalClear()
        {
            Data = new GPapInterface.GSmlcktsDto();
        }

        [GDataReader.Filter(FilterColumn = "ktg_sml")]
        public GBaseFilter<GInt16> FilterKtgSml
        {
            get { return m_FilterKtgSml; }
            set { m_FilterKtgSml = GAppLogicClient.CheckNullFilter(value); }
        }
        protected virtual GFilter<GPapInterface.FilterSmlckts>[] GetFilters()
        {
            return new GFilter<GPapInterface.FilterSmlckts>[]{new GFilter<GPapInterface.FilterSmlckts,GInt16>(GPapInterface.FilterSmlckts.KtgSml,this.FilterKtgSml),};
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GPapInterface.FilterSmlckts>>{Filters=GetFilters()};
        }
        protected override DataTable ReadDbData()
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
        }
        public DataTable ReadData(params GFilter<GPapInterface.FilterSmlckts>[] filters)
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GPapInterface.FilterSmlckts>.JoinFilters(GetFilters(), filters)));
        }
        protected virtual IEnumerable<GPapInterface.GSmlcktsDto> ReadDbDataFiltered(params GFilter<GPapInterface.FilterSmlckts>[] filters)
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
                return ReadData((GAppLogicDataRequest<GFilter<GPapInterface.FilterSmlckts>>)c);
        }
        public virtual GAppLogicData<GPapInterface.GSmlcktsDto> ReadData(GAppLogicDataRequest<GFilter<GPapInterface.FilterSmlckts>> c)
        {
            return new GAppLogicData<GPapInterface.GSmlcktsDto>(c, ReadDbDataFiltered(c.Filters));
        }
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<GPapInterface.GSmlcktsDto>(row));
        }

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GPapInterface.GSmlcktsDto)dto);
        }

        protected virtual void InternalSetData(GPapInterface.GSmlcktsDto dto)
        {
            Data.ktg_sml = dto.ktg_sml;
            Data.ktg_sml_txt = dto.ktg_sml_txt.Trimmed;
        }
        public void CopyFrom(GPapReaderSmlckts from)
        {
            this.InternalSetData(from.Data);
        }
        public bool SetValidData(GInt16 ktg_sml,GString ktg_sml_txt)
        {
            if ((ktg_sml == null) || ktg_sml.IsNull)
            {
                Clear();
                return false;
            }
            Data.ktg_sml=ktg_sml;
            Data.ktg_sml_txt=ktg_sml_txt;
            m_bDataValid = true;
            return true;
        }
        public bool SetValidData(GInt16 ktg_sml)
        {
            if ((ktg_sml == null) || ktg_sml.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && ktg_sml.Equals(Data.ktg_sml))
                return true;
            var dbData = ReadDbDataFiltered(new GFilter<GPapInterface.FilterSmlckts>(GPapInterface.FilterSmlckts.KtgSml, ktg_sml));
            return SetValidData(dbData.FirstOrDefault());
        }
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }
        public override object Verify(object o)
        {
            return Verify((GPapInterface.GSmlcktsDto)o);
        }

        public virtual GPapInterface.GSmlcktsDto Verify(GPapInterface.GSmlcktsDto o)
        {
            SetValidData(o.ktg_sml);
            return Data;
        }


#region BaseColMapping
#endregion
    }
}
