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
    
    /// <summary>Datový čtenář nad číselníkem druhy soutěží</summary>
    /// <remarks>GENERATED CODE - Zmeny v tomto souboru se zahodi</remarks>
    [System.CodeDom.Compiler.GeneratedCode("GALClientGenerator482", "482.67.0.0")]
    [GDataReader.DataSourceAttribute(typeof(Telvovio.Pap.Interface.IGPapVybSslstyp), typeof(GSslstypDto), typeof(FilterSslstyp))]
    [GDataReader.FieldAttribute("ixs_typ", IsKey = true)]
    [GDataReader.FieldAttribute("nazev", 26600065, 300)]
    [GDataReader.FilterAttribute("ixs_typ")]
    [GDataReader.FilterAttribute("nazev")]
    [GDataReader.FilterAttribute("ktg_typ")]
    [GDataReader.FilterAttribute("ktg_typ_od")]
    [GDataReader.FilterAttribute("ktg_typ_do")]
    [GDataReader.FilterAttribute("soutez")]
    public class GPapReaderSslstyp : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.GALClientGenerator482
    {
        private Telvovio.Pap.Interface.IGPapVybSslstyp m_Reader;
        protected virtual Telvovio.Pap.Interface.IGPapVybSslstyp Reader
        {
            get
            {
                if(m_Reader == null)
                {
                    m_Reader = (Telvovio.Pap.Interface.IGPapVybSslstyp)UserProcess.CreateObject(typeof(Telvovio.Pap.Interface.IGPapVybSslstyp));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }
   
    
        public GSslstypDto Data = new GSslstypDto();

        #region Filters
        private GBaseFilter<GString> m_FilterIxsTyp = new GBaseFilter<GString>();
        private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
        private GBaseFilter<GInt16> m_FilterKtgTyp = new GBaseFilter<GInt16>();
        private GBaseFilter<GInt16> m_FilterKtgTypOd = new GBaseFilter<GInt16>();
        private GBaseFilter<GInt16> m_FilterKtgTypDo = new GBaseFilter<GInt16>();
        private GBaseFilter<GString> m_FilterSoutez = new GBaseFilter<GString>();
        #endregion
    	
    	/// <summary> Vytvoří nový datový čtenář </summary>
    	public GPapReaderSslstyp(GUserProcess userProcess) : base(userProcess) {}
    	
    	public override object GetDto()
    	{
    		return Data;
    	}
        #region Data properties
        [GDataReader.FieldAttribute(IsKey = true)]
        public GString IxsTyp
        {
            get
            {
                return GString.Parse(Data.ixs_typ, 12, true);
            }
        }
        [GDataReader.FieldAttribute]
        public GString Nazev
        {
            get
            {
                return GString.Parse(Data.nazev, 50, true);
            }
        }
        #endregion
        #region Filter properties
        [GDataReader.FilterAttribute(FilterColumn="ixs_typ")]
        public GBaseFilter<GString> FilterIxsTyp
        {
            get
            {
                return m_FilterIxsTyp;
            }
            set
            {
                m_FilterIxsTyp = GAppLogicClient.CheckNullFilter(value);
            }
        }
        [GDataReader.FilterAttribute(FilterColumn="nazev")]
        public GBaseFilter<GString> FilterNazev
        {
            get
            {
                return m_FilterNazev;
            }
            set
            {
                m_FilterNazev = GAppLogicClient.CheckNullFilter(value);
            }
        }
        [GDataReader.FilterAttribute(FilterColumn="ktg_typ")]
        public GBaseFilter<GInt16> FilterKtgTyp
        {
            get
            {
                return m_FilterKtgTyp;
            }
            set
            {
                m_FilterKtgTyp = GAppLogicClient.CheckNullFilter(value);
            }
        }
        [GDataReader.FilterAttribute(FilterColumn="ktg_typ_od")]
        public GBaseFilter<GInt16> FilterKtgTypOd
        {
            get
            {
                return m_FilterKtgTypOd;
            }
            set
            {
                m_FilterKtgTypOd = GAppLogicClient.CheckNullFilter(value);
            }
        }
        [GDataReader.FilterAttribute(FilterColumn="ktg_typ_do")]
        public GBaseFilter<GInt16> FilterKtgTypDo
        {
            get
            {
                return m_FilterKtgTypDo;
            }
            set
            {
                m_FilterKtgTypDo = GAppLogicClient.CheckNullFilter(value);
            }
        }
        [GDataReader.FilterAttribute(FilterColumn="soutez")]
        public GBaseFilter<GString> FilterSoutez
        {
            get
            {
                return m_FilterSoutez;
            }
            set
            {
                m_FilterSoutez = GAppLogicClient.CheckNullFilter(value);
            }
        }
        #endregion
        
        /// <summary>
        /// Nastavi prazdna data
        /// </summary>
        protected override void InternalClear()
        {
            Data = new GSslstypDto();
        }
        
        protected virtual GFilter<FilterSslstyp>[] GetFilters()
        {
            return new GFilter<FilterSslstyp>[]
                {
                    new GFilter<FilterSslstyp,GString>(FilterSslstyp.IxsTyp,FilterIxsTyp),
                    new GFilter<FilterSslstyp,GString>(FilterSslstyp.Nazev,FilterNazev),
                    new GFilter<FilterSslstyp,GInt16>(FilterSslstyp.KtgTyp,FilterKtgTyp),
                    new GFilter<FilterSslstyp,GInt16>(FilterSslstyp.KtgTypOd,FilterKtgTypOd),
                    new GFilter<FilterSslstyp,GInt16>(FilterSslstyp.KtgTypDo,FilterKtgTypDo),
                    new GFilter<FilterSslstyp,GString>(FilterSslstyp.Soutez,FilterSoutez)
     									};
        }
        
        
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterSslstyp>>()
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
        public DataTable ReadData(params GFilter<FilterSslstyp>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterSslstyp>.JoinFilters(GetFilters(), filters)).ToDataTable();
        }

        /// <summary>
        /// Nacte z databaze tabulku s daty filtrovanymi treti tridou.
        /// Uchovavani dat a aplikovani filtru je na ridici vrstve - client.
        /// </summary>
        protected virtual IEnumerable<GSslstypDto> ReadDbDataFiltered(params GFilter<FilterSslstyp>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterSslstyp>>)c);
        }
        
        /// <summary>
        /// Nacte z databaze tabulku s daty filtrovanymi treti tridou.
        /// Uchovavani dat a aplikovani filtru je na ridici vrstve - client.
        /// </summary>
        public virtual GAppLogicData<GSslstypDto> ReadData(GAppLogicDataRequest<GFilter<FilterSslstyp>> c)
        {
            return new GAppLogicData<GSslstypDto>(c, ReadDbDataFiltered(c.Filters));
        }

        #endregion
        
        /// <summary>
        /// Nastavuje datovy objekt ze zaznamu datove tabulky. Pouziva se pro nacteni dat z databaze.
        /// </summary>
        protected override void InternalSetData(DataRow row)
        {
            InternalSetData(row.ToDto<GSslstypDto>());
        }

        /// <summary>
        /// Nastavuje datovy objekt ze zaznamu datove tabulky. Pouziva se pro nacteni dat z databaze.
        /// </summary>
        protected override void InternalSetData(IGDto dto)
        {
            InternalSetData((GSslstypDto)dto);
        }

        /// <summary>
        /// Nastavuje datovy objekt ze zaznamu datove tabulky. Pouziva se pro nacteni dat z databaze.
        /// </summary>
        protected virtual void InternalSetData(GSslstypDto dto)
        {
            Data.ixs_typ = dto.ixs_typ.Trimmed;
            Data.nazev = dto.nazev.Trimmed;
        }

        public void CopyFrom(GPapReaderSslstyp from)
        {
            InternalSetData(from.Data);
        }

        /// <summary>
        /// Nastavi platna validni data
        /// </summary>
        public bool SetValidData(
            GString ixs_typ,
            GString nazev
            )
        {
            if(ixs_typ == null || ixs_typ.IsNull)
            {
                Clear();
                return false;
            }
            Data.ixs_typ = ixs_typ;
            Data.nazev = nazev;
            m_bDataValid = true;
            return true;
        }

        /// <summary>
        /// Nastavi platna validni data nactena z databaze
        /// </summary>
        public bool SetValidData(
            GString ixs_typ
            )
        {
            if(ixs_typ == null || ixs_typ.IsNull)
            {
                Clear();
                return false;
            }
            // pokud uz mame tyto data nactena, neni treba je nacitat znovu
            if(DataValid && ixs_typ.Equals(Data.ixs_typ))
            {
                return true;
            }
            var records = ReadDbDataFiltered(
            			new GFilter<FilterSslstyp>(FilterSslstyp.IxsTyp, ixs_typ));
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
            return Verify((GSslstypDto)o);
        }

        /// <summary>
        /// Overi, ze dana hodnota se nachazi v ciselniku
        /// </summary>
        public virtual GSslstypDto Verify(GSslstypDto o)
        {
            SetValidData(o.ixs_typ);
            return Data;
        }
    }
}
