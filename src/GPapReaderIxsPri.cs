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
    /// <summary>Reader reads data from ixs_pri and all its filters and component instances</summary>
    [GDataReader.DataSource(typeof(IGPapVybIxsPri), typeof(GVyberPripadDto), typeof(FilVyberPripad))]
    [GDataReader.Field("ixs_pri", 26600060, 120, IsKey = true)]
    [GDataReader.Field("nazev", 26600061, 300)]
    [GDataReader.Field("ac", 26600062, 120)]
    [GDataReader.Field("ac_ag", 26600063, 120)]
    [GDataReader.Field("rok", 26600064, 80)]
    [GDataReader.FilterAttribute("ixs_pri")]
    [GeneratedCode("GALClientGenerator482", "490.13.0.0")]
    public class GPapReaderIxsPri : GDataReader, Telvovio.General.GeneratedBy.GALClientGenerator482
    {
        /// <summary>Business object instance</summary>
        private IGPapVybIxsPri m_Reader;
        /// <summary>Business object interface</summary>
        protected virtual IGPapVybIxsPri Reader
        {
            get
            {
                if(m_Reader == null)
                    m_Reader = (IGPapVybIxsPri) UserProcess.CreateObject(typeof(IGPapVybIxsPri));
                return m_Reader;
            }
            set 
            {
                m_Reader = value;
            }
        }
        /// <summary>Current DTO data container</summary>
        public GVyberPripadDto Data = new GVyberPripadDto();
       
        /// <summary>Constructor</summary>
        public GPapReaderIxsPri(GUserProcess userProcess) : base(userProcess) {}
        /// <summary>Current DTO data container</summary>
        public override object GetDto()
        {
            return Data;
        }

        # region DATA FIELDS

        /// <summary>IxsPri data field</summary>
        [Field(IsKey = true)]
        public GString IxsPri
        {
            get
            {
                return GString.Parse(Data.ixs_pri, ushort.MaxValue, true);
            }
        }
        /// <summary>Nazev data field</summary>
        [Field]
        public GString Nazev
        {
            get
            {
                return GString.Parse(Data.nazev, ushort.MaxValue, true);
            }
        }
        /// <summary>Ac data field</summary>
        [Field]
        public GString Ac
        {
            get
            {
                return GString.Parse(Data.ac, ushort.MaxValue, true);
            }
        }
        /// <summary>AcAg data field</summary>
        [Field]
        public GString AcAg
        {
            get
            {
                return GString.Parse(Data.ac_ag, ushort.MaxValue, true);
            }
        }
        /// <summary>Rok data field</summary>
        [Field]
        public GInt16 Rok
        {
            get
            {
                return GInt16.Parse(Data.rok, true);
            }
        }
        # endregion
        
        /// <summary>Client-side clearing of the search object's DTO</summary>
        protected override void InternalClear()
        {
            Data = new GVyberPripadDto();
        }

# region INTERNAL FILTERS

        /// <summary>Reader filter for IxsPri</summary>
        private GBaseFilter<GString> m_FilterIxsPri = new GBaseFilter<GString>();
        /// <summary>Ixs_priFilter filter for IxsPri</summary>
        [Filter(FilterColumn = "ixs_pri")]
        public GBaseFilter<GString> FilterIxsPri
        {
            get
            {
                return m_FilterIxsPri;
            }
            set
            {
                m_FilterIxsPri = GAppLogicClient.CheckNullFilter(value);
            }
        }
# endregion

        /// <summary>Filters</summary>
        protected virtual GFilter<FilVyberPripad>[] GetFilters()
        {
            return new GFilter<FilVyberPripad>[] {
                new GFilter<FilVyberPripad, GString>(FilVyberPripad.Ixs_pri, FilterIxsPri)};
        }
        /// <summary>Filters</summary>
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilVyberPripad>>() {Filters = GetFilters()};
        }
        /// <summary>DB reading DTO list</summary>
        protected override DataTable ReadDbData()
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
        }
        /// <summary>DB reading DTO list</summary>
        public DataTable ReadData(params GFilter<FilVyberPripad>[] filters)
        {
            return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilVyberPripad>.JoinFilters(GetFilters(), filters)));
        }
        /// <summary>General DTO list reading abstraction</summary>
        protected virtual IEnumerable<GVyberPripadDto> ReadDbDataFiltered(params GFilter<FilVyberPripad>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilVyberPripad>>)c);
        }
        /// <summary>DTO list reading for the filters of a request</summary>
        public virtual GAppLogicData<GVyberPripadDto> ReadData(GAppLogicDataRequest<GFilter<FilVyberPripad>> c)
        {
            return new GAppLogicData<GVyberPripadDto>(c, ReadDbDataFiltered(c.Filters));
        }

        /// <summary>Internal data load from DataRow</summary>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(GDtoConverter.ToDto<GVyberPripadDto>(row, null));
        }
        /// <summary>Internal data load from DTO</summary>
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GVyberPripadDto) dto);
        }

        /// <summary>Internal data load from DTO</summary>
        protected virtual void InternalSetData(GVyberPripadDto dto)
        {
            Data.ixs_pri = dto.ixs_pri.Trimmed;
            Data.nazev = dto.nazev.Trimmed;
            Data.ac = dto.ac.Trimmed;
            Data.ac_ag = dto.ac_ag.Trimmed;
            Data.rok = dto.rok;
        }
        /// <summary>Copy data from another reader</summary>
        public void CopyFrom(GPapReaderIxsPri from)
        {
            InternalSetData(from.Data);
        }
        /// <summary>Preloads data with a specified key value </summary>
        public bool SetValidData(GString ixs_pri, GString nazev, GString ac, GString ac_ag, GInt16 rok)
        {
            if( ixs_pri == null || ixs_pri.IsNull)
            {
                Clear();
                return false;
            }
            Data.ixs_pri = ixs_pri;
            Data.nazev = nazev;
            Data.ac = ac;
            Data.ac_ag = ac_ag;
            Data.rok = rok;
            m_bDataValid = true;
            return true;
        }
        /// <summary>Preloads data with a specified key value </summary>
        public bool SetValidData(GString ixs_pri)
        {
            if( ixs_pri == null || ixs_pri.IsNull)
            {
                Clear();
                return false;
            }
            if( DataValid && ixs_pri.Equals(Data.ixs_pri))
                return true;
            var datalist = ReadDbDataFiltered(new GFilter<FilVyberPripad>(FilVyberPripad.Ixs_pri,ixs_pri));
            return SetValidData(datalist.FirstOrDefault());
        }
        /// <summary>Preloads data with string typed key values </summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GString.Parse(keys[0]));
        }
        /// <summary>Data validation against DB source</summary>
        public override object Verify(object o)
        {
            return Verify((GVyberPripadDto)o);
        }
        /// <summary>Data validation against DB source</summary>
        public virtual GVyberPripadDto Verify(GVyberPripadDto o)
        {
            SetValidData(o.ixs_pri);
            return Data;

        }

    }
}
