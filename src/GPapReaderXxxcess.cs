using System;
using System.Linq;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Client
{
    /// <summary>Readers are used for data reading along the UI border</summary>
    /// <summary>Reader reads data from s_ess and all its filters and component instances</summary>
    [GeneratedCode("GALClientGenerator482", "488.4.0.0")]
    [GDataReader.DataSource(typeof(IGPapXxxcess), typeof(GXxxcessDto), typeof(FilterXxxcess))]
    [GDataReader.Field("s_ess", IsKey = true)]
    [GDataReader.Field("s_ess_txt")]
    [GDataReader.FilterAttribute("s_ess_txt")]
    [GDataReader.FilterAttribute("predvyhodnoceni")]
    [GDataReader.FilterAttribute("s_ess")]
    [GDataReader.FilterAttribute("nabedo")]
    [GDataReader.FilterAttribute("nadTyp03")]
    [GDataReader.FilterAttribute("soutez")]
    public class GPapReaderXxxcess : GDataReader, Telvovio.General.GeneratedBy.GALClientGenerator482
    {
        /// <summary>Business object instance</summary>
        private IGPapXxxcess m_Reader;
        /// <summary>Business object interface</summary>
        protected virtual IGPapXxxcess Reader
        {
            get
            {
                if(m_Reader == null)
                    m_Reader = (IGPapXxxcess) UserProcess.CreateObject(typeof(IGPapXxxcess));
                return m_Reader;
            }
            set 
            {
                m_Reader = value;
            }
        }
        /// <summary>Current DTO data container</summary>
        public GXxxcessDto Data = new GXxxcessDto();
       
        /// <summary>Constructor</summary>
        public GPapReaderXxxcess(GUserProcess userProcess) : base(userProcess) {}
        /// <summary>Current DTO data container</summary>
        public override object GetDto()
        {
            return Data;
        }

        # region DATA FIELDS

        /// <summary>SEss data field</summary>
        [Field(IsKey = true)]
        public GInt16 SEss
        {
            get
            {
                return GInt16.Parse(Data.s_ess, true);
            }
        }
        /// <summary>SEssTxt data field</summary>
        [Field]
        public GString SEssTxt
        {
            get
            {
                return GString.Parse(Data.s_ess_txt, 50, true);
            }
        }
        # endregion
        
        /// <summary>Client-side clearing of the search object's DTO</summary>
        protected override void InternalClear()
        {
            Data = new GXxxcessDto();
        }

# region INTERNAL FILTERS

        /// <summary>Reader filter for SEssTxt</summary>
        private GBaseFilter<GString> m_FilterSEssTxt = new GBaseFilter<GString>();
        /// <summary>S_ess_txtFilter filter for SEssTxt</summary>
        [Filter(FilterColumn = "s_ess_txt")]
        public GBaseFilter<GString> FilterSEssTxt
        {
            get
            {
                return m_FilterSEssTxt;
            }
            set
            {
                m_FilterSEssTxt = GAppLogicClient.CheckNullFilter(value);
            }
        }

        /// <summary>Reader filter for Predvyhodnoceni</summary>
        private GBaseFilter<GBoolean> m_FilterPredvyhodnoceni = new GBaseFilter<GBoolean>();
        /// <summary> filter for Predvyhodnoceni</summary>
        [Filter(FilterColumn = "predvyhodnoceni")]
        public GBaseFilter<GBoolean> FilterPredvyhodnoceni
        {
            get
            {
                return m_FilterPredvyhodnoceni;
            }
            set
            {
                m_FilterPredvyhodnoceni = GAppLogicClient.CheckNullFilter(value);
            }
        }

        /// <summary>Reader filter for SEss</summary>
        private GBaseFilter<GInt16> m_FilterSEss = new GBaseFilter<GInt16>();
        /// <summary>S_essFilter_2 filter for SEss</summary>
        [Filter(FilterColumn = "s_ess")]
        public GBaseFilter<GInt16> FilterSEss
        {
            get
            {
                return m_FilterSEss;
            }
            set
            {
                m_FilterSEss = GAppLogicClient.CheckNullFilter(value);
            }
        }

        /// <summary>Reader filter for Nabedo</summary>
        private GBaseFilter<GInt16> m_FilterNabedo = new GBaseFilter<GInt16>();
        /// <summary>NabedoFilter filter for Nabedo</summary>
        [Filter(FilterColumn = "nabedo")]
        public GBaseFilter<GInt16> FilterNabedo
        {
            get
            {
                return m_FilterNabedo;
            }
            set
            {
                m_FilterNabedo = GAppLogicClient.CheckNullFilter(value);
            }
        }
# endregion

        /// <summary>Filters</summary>
        protected virtual GFilter<FilterXxxcess>[] GetFilters()
        {
            return new GFilter<FilterXxxcess>[] {
                new GFilter<FilterXxxcess, GString>(FilterXxxcess.S_ess_txt, FilterSEssTxt),
                new GFilter<FilterXxxcess, GBoolean>(FilterXxxcess.Predvyhodnoceni, FilterPredvyhodnoceni),
                new GFilter<FilterXxxcess, GInt16>(FilterXxxcess.S_ess, FilterSEss),
                new GFilter<FilterXxxcess, GInt16>(FilterXxxcess.Nabedo, FilterNabedo)};
        }
        /// <summary>Filters</summary>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterXxxcess>>() {Filters = GetFilters()};
        }
        /// <summary>DB reading DTO list</summary>
        protected override DataTable ReadDbData()
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
        }
        /// <summary>DB reading DTO list</summary>
        public DataTable ReadData(params GFilter<FilterXxxcess>[] filters)
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterXxxcess>.JoinFilters(GetFilters(), filters)));
        }
        /// <summary>General DTO list reading abstraction</summary>
        protected virtual IEnumerable<GXxxcessDto> ReadDbDataFiltered(params GFilter<FilterXxxcess>[] filters)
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
        /// <summary>Returns reader response for this reader's filter</summary>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterXxxcess>>)c);
        }
        /// <summary>DTO list reading for the filters of a request</summary>
        public virtual GAppLogicData<GXxxcessDto> ReadData(GAppLogicDataRequest<GFilter<FilterXxxcess>> c)
        {
            return new GAppLogicData<GXxxcessDto>(c, ReadDbDataFiltered(c.Filters));
        }

        /// <summary>Internal data load from DataRow</summary>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<GXxxcessDto>(row, null));
        }
        /// <summary>Internal data load from DTO</summary>
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GXxxcessDto) dto);
        }

        /// <summary>Internal data load from DTO</summary>
        protected virtual void InternalSetData(GXxxcessDto dto)
        {
            Data.s_ess = dto.s_ess;
            Data.s_ess_txt = dto.s_ess_txt.Trimmed;
        }
        /// <summary>Copy data from another reader</summary>
        public void CopyFrom(GPapReaderXxxcess from)
        {
            InternalSetData(from.Data);
        }
        /// <summary>Preloads data with a specified key value </summary>
        public bool SetValidData(GInt16 s_ess, GString s_ess_txt)
        {
            if( s_ess == null || s_ess.IsNull)
            {
                Clear();
                return false;
            }
            Data.s_ess = s_ess;
            Data.s_ess_txt = s_ess_txt;
            m_bDataValid = true;
            return true;
        }
        /// <summary>Preloads data with a specified key value </summary>
        public bool SetValidData(GInt16 s_ess)
        {
            if( s_ess == null || s_ess.IsNull)
            {
                Clear();
                return false;
            }
            if( DataValid && s_ess.Equals(Data.s_ess))
                return true;
            var datalist = ReadDbDataFiltered(new GFilter<FilterXxxcess>(FilterXxxcess.S_ess,s_ess));
            return SetValidData(datalist.FirstOrDefault());
        }
        /// <summary>Preloads data with string typed key values </summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }
        /// <summary>Data validation against DB source</summary>
        public override object Verify(object o)
        {
            return Verify((GXxxcessDto)o);
        }
        /// <summary>Data validation against DB source</summary>
        public virtual GXxxcessDto Verify(GXxxcessDto o)
        {
            SetValidData(o.s_ess);
            return Data;

        }

    }
}
