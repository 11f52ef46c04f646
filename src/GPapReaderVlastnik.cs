namespace Telvovio.Pap.Client
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;
    
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.ApplicationInterface;

    using Telvovio.Pap.Interface;
    
    /// <summary>Datový čtenář nad číselníkem vlastní funkce</summary>
    /// <remarks>GENERATED CODE - Zmeny v tomto souboru se zahodi</remarks>
    [System.CodeDom.Compiler.GeneratedCode("GALClientGenerator482", "482.64.0.0")]
    [GDataReader.DataSourceAttribute(typeof(Telvovio.Pap.Interface.IGPapVybVlastnik), typeof(GGinsfunDto), typeof(FilterVlastnik))]
    [GDataReader.FieldAttribute("ixs_fun", IsKey = true)]
    [GDataReader.FieldAttribute("nazev_rf")]
    [GDataReader.FieldAttribute("cs_nazev")]
    [GDataReader.FilterAttribute("ixs_fun")]
    [GDataReader.FilterAttribute("nazev_rf")]
    [GDataReader.FilterAttribute("cs_nazev")]
    [GDataReader.FilterAttribute("ixs_orj")]
    [GDataReader.FilterAttribute("ixp_den")]
    public class GPapReaderVlastnik : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.GALClientGenerator482
    {
        private Telvovio.Pap.Interface.IGPapVybVlastnik m_Reader;
        protected virtual Telvovio.Pap.Interface.IGPapVybVlastnik Reader
        {
            get
            {
                if(m_Reader == null)
                {
                    m_Reader = (Telvovio.Pap.Interface.IGPapVybVlastnik)UserProcess.CreateObject(typeof(Telvovio.Pap.Interface.IGPapVybVlastnik));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }
   
    
        public GGinsfunDto Data = new GGinsfunDto();

        #region Filters
        private GBaseFilter<GString> m_FilterIxsFun = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterNazevRf = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterCsNazev = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterIxsOrj = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterIxpDen = new GBaseFilter<GString>();
        #endregion
    	
    	/// <summary> Vytvoří nový datový čtenář </summary>
    	public GPapReaderVlastnik(GUserProcess userProcess) : base(userProcess) {}
    	
    	public override object GetDto()
    	{
    		return Data;
    	}
        #region Data properties
        [GDataReader.FieldAttribute(IsKey = true)]
        public GString IxsFun
        {
            get
            {
                return GString.Parse(Data.ixs_fun, 12, true);
            }
        }
        [GDataReader.FieldAttribute]
        public GString NazevRf
        {
            get
            {
                return GString.Parse(Data.nazev_rf, 50, true);
            }
        }
        [GDataReader.FieldAttribute]
        public GString CsNazev
        {
            get
            {
                return GString.Parse(Data.cs_nazev, 25, true);
            }
        }
        #endregion
        #region Filter properties
        [GDataReader.FilterAttribute(FilterColumn="ixs_fun")]
        public GBaseFilter<GString> FilterIxsFun
        {
            get
            {
                return m_FilterIxsFun;
            }
            set
            {
                m_FilterIxsFun = GAppLogicClient.CheckNullFilter(value);
            }
        }
        [GDataReader.FilterAttribute(FilterColumn="nazev_rf")]
        public GBaseFilter<GString> FilterNazevRf
        {
            get
            {
                return m_FilterNazevRf;
            }
            set
            {
                m_FilterNazevRf = GAppLogicClient.CheckNullFilter(value);
            }
        }
        [GDataReader.FilterAttribute(FilterColumn="cs_nazev")]
        public GBaseFilter<GString> FilterCsNazev
        {
            get
            {
                return m_FilterCsNazev;
            }
            set
            {
                m_FilterCsNazev = GAppLogicClient.CheckNullFilter(value);
            }
        }
        [GDataReader.FilterAttribute(FilterColumn="ixs_orj")]
        public GBaseFilter<GString> FilterIxsOrj
        {
            get
            {
                return m_FilterIxsOrj;
            }
            set
            {
                m_FilterIxsOrj = GAppLogicClient.CheckNullFilter(value);
            }
        }
        [GDataReader.FilterAttribute(FilterColumn="ixp_den")]
        public GBaseFilter<GString> FilterIxpDen
        {
            get
            {
                return m_FilterIxpDen;
            }
            set
            {
                m_FilterIxpDen = GAppLogicClient.CheckNullFilter(value);
            }
        }
        #endregion
        
        /// <summary>
        /// Nastavi prazdna data
        /// </summary>
        protected override void InternalClear()
        {
            Data = new GGinsfunDto();
        }
        
        protected virtual GFilter<FilterVlastnik>[] GetFilters()
        {
            return new GFilter<FilterVlastnik>[]
                {
                    new GFilter<FilterVlastnik,GString>(FilterVlastnik.IxsFun,FilterIxsFun),
                    new GFilter<FilterVlastnik,GString>(FilterVlastnik.NazevRf,FilterNazevRf),
                    new GFilter<FilterVlastnik,GString>(FilterVlastnik.CsNazev,FilterCsNazev),
                    new GFilter<FilterVlastnik,GString>(FilterVlastnik.IxsOrj,FilterIxsOrj),
                    new GFilter<FilterVlastnik,GString>(FilterVlastnik.IxpDen,FilterIxpDen)
     									};
        }
        
        
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterVlastnik>>()
            {
                Filters = GetFilters()
            };
        }
   
        #region Načtení databázových dat
        /// <summary>
        /// Nacte data z databaze a vrati je jako GTable
        /// </summary>
        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters()).ToDataTable();
        }

        /// <summary>
        /// Nacte z databaze tabulku s daty filtrovanymi treti tridou. Filtry jsou aplikovany na datovou vrstvu.
        /// </summary>
        public DataTable ReadData(params GFilter<FilterVlastnik>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterVlastnik>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }

        /// <summary>
        /// Nacte z databaze tabulku s daty filtrovanymi treti tridou.
        /// Uchovavani dat a aplikovani filtru je na ridici vrstve - client.
        /// </summary>
        protected virtual IEnumerable<GGinsfunDto> ReadDbDataFiltered(params GFilter<FilterVlastnik>[] filters)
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

        /// <summary>
        /// Nacte z databaze tabulku s daty filtrovanymi treti tridou.
        /// Uchovavani dat a aplikovani filtru je na ridici vrstve - client.
        /// </summary>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterVlastnik>>)c);
        }
        
        /// <summary>
        /// Nacte z databaze tabulku s daty filtrovanymi treti tridou.
        /// Uchovavani dat a aplikovani filtru je na ridici vrstve - client.
        /// </summary>
        public virtual GAppLogicData<GGinsfunDto> ReadData(GAppLogicDataRequest<GFilter<FilterVlastnik>> c)
        {
            return new GAppLogicData<GGinsfunDto>(c, ReadDbDataFiltered(c.Filters));
        }

        #endregion
        
        /// <summary>
        /// Nastavuje datovy objekt ze zaznamu datove tabulky. Pouziva se pro nacteni dat z databaze.
        /// </summary>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<GGinsfunDto>());
        }

        /// <summary>
        /// Nastavuje datovy objekt ze zaznamu datove tabulky. Pouziva se pro nacteni dat z databaze.
        /// </summary>
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GGinsfunDto)dto);
        }

        /// <summary>
        /// Nastavuje datovy objekt ze zaznamu datove tabulky. Pouziva se pro nacteni dat z databaze.
        /// </summary>
        protected virtual void InternalSetData(GGinsfunDto dto)
        {
            Data.ixs_fun = dto.ixs_fun.Trimmed;
            Data.nazev_rf = dto.nazev_rf.Trimmed;
            Data.cs_nazev = dto.cs_nazev.Trimmed;
        }

        public void CopyFrom(GPapReaderVlastnik from)
        {
            InternalSetData(from.Data);
        }

        /// <summary>
        /// Nastavi platna validni data
        /// </summary>
        public bool SetValidData(
            GString ixs_fun,
            GString nazev_rf,
            GString cs_nazev
            )
        {
            if(ixs_fun == null || ixs_fun.IsNull)
            {
                Clear();
                return false;
            }
            Data.ixs_fun = ixs_fun;
            Data.nazev_rf = nazev_rf;
            Data.cs_nazev = cs_nazev;
            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Nastavi platna validni data nactena z databaze
        /// </summary>
        public bool SetValidData(
            GString ixs_fun
            )
        {
            if(ixs_fun == null || ixs_fun.IsNull)
            {
                Clear();
                return false;
            }
            // pokud uz mame tyto data nactena, neni treba je nacitat znovu
            if(DataValid && ixs_fun.Equals(Data.ixs_fun))
            {
                return true;
            }
            var records = ReadDbDataFiltered(
            			new GFilter<FilterVlastnik>(FilterVlastnik.IxsFun, ixs_fun));
            return SetValidData(records.FirstOrDefault());
        }

		/// <summary>
        /// Nastavi platna validni data nactena z databaze na zaklade sady klicu
        /// </summary>
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(
            	GString.Parse(keys[0])
             );
        }

        /// <summary>
        /// Overi, ze dana hodnota se nachazi v ciselniku
        /// </summary>
        public override object Verify(object o)
        {
            return Verify((GGinsfunDto)o);
        }

        /// <summary>
        /// Overi, ze dana hodnota se nachazi v ciselniku
        /// </summary>
        public virtual GGinsfunDto Verify(GGinsfunDto o)
        {
            SetValidData(o.ixs_fun);
            return Data;
        }
    }
}
