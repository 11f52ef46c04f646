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
    /// <summary>Reader reads data from typ_kurz and all its filters and component instances</summary>
    [GDataReader.DataSource(typeof(IGPapXxxctyk), typeof(GXxxctykDto), typeof(FilterXxxctyk))]
    [GDataReader.Field("typ_kurz", IsKey = true)]
    [GDataReader.Field("typ_kurz_txt")]
    [GDataReader.FilterAttribute("typ_kurz")]
    [GeneratedCode("GALClientGenerator482", "482.64.0.0")]
    public class GPapReaderXxxctyk : GDataReader, Telvovio.General.GeneratedBy.GALClientGenerator482
    {
        /// <summary>Business object instance</summary>
        private IGPapXxxctyk m_Reader;
        /// <summary>Business object interface</summary>
        protected virtual IGPapXxxctyk Reader
        {
            get
            {
                if(m_Reader == null)
                    m_Reader = (IGPapXxxctyk) UserProcess.CreateObject(typeof(IGPapXxxctyk));
                return m_Reader;
            }
            set 
            {
                m_Reader = value;
            }
        }
        /// <summary>Current DTO data container</summary>
        public GXxxctykDto Data = new GXxxctykDto();
       
        /// <summary>Constructor</summary>
        public GPapReaderXxxctyk(GUserProcess userProcess) : base(userProcess) {}
        /// <summary>Current DTO data container</summary>
        public override object GetDto()
        {
            return Data;
        }

        # region DATA FIELDS

        /// <summary>TypKurz data field</summary>
        [Field(IsKey = true)]
        public GInt16 TypKurz
        {
            get
            {
                return GInt16.Parse(Data.typ_kurz, true);
            }
        }
        /// <summary>TypKurzTxt data field</summary>
        [Field]
        public GString TypKurzTxt
        {
            get
            {
                return GString.Parse(Data.typ_kurz_txt, ushort.MaxValue, true);
            }
        }
        # endregion
        
        /// <summary>Client-side clearing of the search object's DTO</summary>
        protected override void InternalClear()
        {
            Data = new GXxxctykDto();
        }

# region INTERNAL FILTERS

        /// <summary>Reader filter for TypKurz</summary>
        private GBaseFilter<GInt16> m_FilterTypKurz = new GBaseFilter<GInt16>();
        /// <summary>Typ_kurzFilter filter for TypKurz</summary>
        [Filter(FilterColumn = "typ_kurz")]
        public GBaseFilter<GInt16> FilterTypKurz
        {
            get
            {
                return m_FilterTypKurz;
            }
            set
            {
                m_FilterTypKurz = GAppLogicClient.CheckNullFilter(value);
            }
        }
# endregion

        /// <summary>Filters</summary>
        protected virtual GFilter<FilterXxxctyk>[] GetFilters()
        {
            return new GFilter<FilterXxxctyk>[] {
                new GFilter<FilterXxxctyk, GInt16>(FilterXxxctyk.Typ_kurz, FilterTypKurz)};
        }
        /// <summary>Filters</summary>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterXxxctyk>>() {Filters = GetFilters()};
        }
        /// <summary>DB reading DTO list</summary>
        protected override DataTable ReadDbData()
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
        }
        /// <summary>DB reading DTO list</summary>
        public DataTable ReadData(params GFilter<FilterXxxctyk>[] filters)
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterXxxctyk>.JoinFilters(GetFilters(), filters)));
        }
        /// <summary>General DTO list reading abstraction</summary>
        protected virtual IEnumerable<GXxxctykDto> ReadDbDataFiltered(params GFilter<FilterXxxctyk>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterXxxctyk>>)c);
        }
        /// <summary>DTO list reading for the filters of a request</summary>
        public virtual GAppLogicData<GXxxctykDto> ReadData(GAppLogicDataRequest<GFilter<FilterXxxctyk>> c)
        {
            return new GAppLogicData<GXxxctykDto>(c, ReadDbDataFiltered(c.Filters));
        }

        /// <summary>Internal data load from DataRow</summary>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<GXxxctykDto>(row, null));
        }
        /// <summary>Internal data load from DTO</summary>
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GXxxctykDto) dto);
        }

        /// <summary>Internal data load from DTO</summary>
        protected virtual void InternalSetData(GXxxctykDto dto)
        {
            Data.typ_kurz = dto.typ_kurz;
            Data.typ_kurz_txt = dto.typ_kurz_txt.Trimmed;
        }
        /// <summary>Copy data from another reader</summary>
        public void CopyFrom(GPapReaderXxxctyk from)
        {
            InternalSetData(from.Data);
        }
        /// <summary>Preloads data with a specified key value </summary>
        public bool SetValidData(GInt16 typ_kurz, GString typ_kurz_txt)
        {
            if( typ_kurz == null || typ_kurz.IsNull)
            {
                Clear();
                return false;
            }
            Data.typ_kurz = typ_kurz;
            Data.typ_kurz_txt = typ_kurz_txt;
            m_bDataValid = true;
            return true;
        }
        /// <summary>Preloads data with a specified key value </summary>
        public bool SetValidData(GInt16 typ_kurz)
        {
            if( typ_kurz == null || typ_kurz.IsNull)
            {
                Clear();
                return false;
            }
            if( DataValid && typ_kurz.Equals(Data.typ_kurz))
                return true;
            var datalist = ReadDbDataFiltered(new GFilter<FilterXxxctyk>(FilterXxxctyk.Typ_kurz,typ_kurz));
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
            return Verify((GXxxctykDto)o);
        }
        /// <summary>Data validation against DB source</summary>
        public virtual GXxxctykDto Verify(GXxxctykDto o)
        {
            SetValidData(o.typ_kurz);
            return Data;

        }

    }
}
