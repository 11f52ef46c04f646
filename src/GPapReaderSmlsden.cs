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
    [GeneratedCode("GALClientGenerator482", "490.13.0.0")]
    // table properties
    [GDataReader.DataSource(typeof(GPapInterface.IGPapVybSmlsden), typeof(GPapInterface.GSmlsdenDto), typeof(GPapInterface.FilterSmlsden))]
    [GDataReader.Field("ixp_den", IsKey = true)]
    [GDataReader.Field("text1")]
    [GDataReader.Field("text2")]
    [GDataReader.Field("nazev")]
    [GDataReader.Field("rok")]
    [GDataReader.Field("subrada")]
    [GDataReader.Filter("ixp_den")]
    [GDataReader.Filter("nazev")]
    [GDataReader.Filter("rok")]
    public class GPapReaderSmlsden : GDataReader, GALClientGenerator482
    {
        private GPapInterface.IGPapVybSmlsden m_Reader;
        protected virtual GPapInterface.IGPapVybSmlsden Reader
        {
            get
            {
                if (m_Reader == null)
                    m_Reader = (GPapInterface.IGPapVybSmlsden)UserProcess.CreateObject(typeof(GPapInterface.IGPapVybSmlsden));
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        
        public GPapInterface.GSmlsdenDto Data = new GPapInterface.GSmlsdenDto();

        private GBaseFilter<GString> m_FilterIxpDen = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();

        public GPapReaderSmlsden(GUserProcess userProcess) : base(userProcess)
        {
        }

        public override object GetDto()
        {
            return Data;
        }
        [GDataReader.Field(IsKey = true)]
        public GString IxpDen
        {
            get { return GString.Parse(Data.ixp_den, 12, true); }
        }

        [GDataReader.Field]
        public GString Text1
        {
            get { return GString.Parse(Data.text1, 128, true); }
        }

        [GDataReader.Field]
        public GString Text2
        {
            get { return GString.Parse(Data.text2, 128, true); }
        }

        [GDataReader.Field]
        public GString Nazev
        {
            get { return GString.Parse(Data.nazev, 50, true); }
        }

        [GDataReader.Field]
        public GInt16 Rok
        {
            get { return GInt16.Parse(Data.rok, true); }
        }

        [GDataReader.Field]
        public GInt32 Subrada
        {
            get { return GInt32.Parse(Data.subrada, true); }
        }
        protected override void InternalClear()
        {
            Data = new GPapInterface.GSmlsdenDto();
        }

        [GDataReader.Filter(FilterColumn = "ixp_den")]
        public GBaseFilter<GString> FilterIxpDen
        {
            get { return m_FilterIxpDen; }
            set { m_FilterIxpDen = GAppLogicClient.CheckNullFilter(value); }
        }
        [GDataReader.Filter(FilterColumn = "nazev")]
        public GBaseFilter<GString> FilterNazev
        {
            get { return m_FilterNazev; }
            set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
        }
        [GDataReader.Filter(FilterColumn = "rok")]
        public GBaseFilter<GInt16> FilterRok
        {
            get { return m_FilterRok; }
            set { m_FilterRok = GAppLogicClient.CheckNullFilter(value); }
        }
        protected virtual GFilter<GPapInterface.FilterSmlsden>[] GetFilters()
        {
            return new GFilter<GPapInterface.FilterSmlsden>[]{new GFilter<GPapInterface.FilterSmlsden,GString>(GPapInterface.FilterSmlsden.IxpDen,this.FilterIxpDen),new GFilter<GPapInterface.FilterSmlsden,GString>(GPapInterface.FilterSmlsden.Nazev,this.FilterNazev),new GFilter<GPapInterface.FilterSmlsden,GInt16>(GPapInterface.FilterSmlsden.Rok,this.FilterRok),};
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<GPapInterface.FilterSmlsden>>{Filters=GetFilters()};
        }
        protected override DataTable ReadDbData()
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
        }
        public DataTable ReadData(params GFilter<GPapInterface.FilterSmlsden>[] filters)
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GPapInterface.FilterSmlsden>.JoinFilters(GetFilters(), filters)));
        }
        protected virtual IEnumerable<GPapInterface.GSmlsdenDto> ReadDbDataFiltered(params GFilter<GPapInterface.FilterSmlsden>[] filters)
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
                return ReadData((GAppLogicDataRequest<GFilter<GPapInterface.FilterSmlsden>>)c);
        }
        public virtual GAppLogicData<GPapInterface.GSmlsdenDto> ReadData(GAppLogicDataRequest<GFilter<GPapInterface.FilterSmlsden>> c)
        {
            return new GAppLogicData<GPapInterface.GSmlsdenDto>(c, ReadDbDataFiltered(c.Filters));
        }
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<GPapInterface.GSmlsdenDto>(row));
        }

        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GPapInterface.GSmlsdenDto)dto);
        }

        protected virtual void InternalSetData(GPapInterface.GSmlsdenDto dto)
        {
            Data.ixp_den = dto.ixp_den.Trimmed;
            Data.text1 = dto.text1.Trimmed;
            Data.text2 = dto.text2.Trimmed;
            Data.nazev = dto.nazev.Trimmed;
            Data.rok = dto.rok;
            Data.subrada = dto.subrada;
        }
        public void CopyFrom(GPapReaderSmlsden from)
        {
            this.InternalSetData(from.Data);
        }
        public bool SetValidData(GString ixp_den,GString text1,GString text2,GString nazev,GInt16 rok,GInt32 subrada)
        {
            if ((ixp_den == null) || ixp_den.IsNull)
            {
                Clear();
                return false;
            }
            Data.ixp_den=ixp_den;
            Data.text1=text1;
            Data.text2=text2;
            Data.nazev=nazev;
            Data.rok=rok;
            Data.subrada=subrada;
            m_bDataValid = true;
            return true;
        }
        public bool SetValidData(GString ixp_den)
        {
            if ((ixp_den == null) || ixp_den.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && ixp_den.Equals(Data.ixp_den))
                return true;
            var dbData = ReadDbDataFiltered(new GFilter<GPapInterface.FilterSmlsden>(GPapInterface.FilterSmlsden.IxpDen, ixp_den));
            return SetValidData(dbData.FirstOrDefault());
        }
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }
        public override object Verify(object o)
        {
            return Verify((GPapInterface.GSmlsdenDto)o);
        }

        public virtual GPapInterface.GSmlsdenDto Verify(GPapInterface.GSmlsdenDto o)
        {
            SetValidData(o.ixp_den);
            return Data;
        }


#region BaseColMapping
#endregion
    }
}
