using System.Collections.Generic;
using System.Linq;
using Telvovio.Pap.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using GApp = Telvovio.General.ApplicationClient.GAppLogicClient;

namespace Telvovio.Pap.Client
{
	#region GPapReaderRzasleg
	[DataSource(typeof(IGPapRzasleg), typeof(GRzaslegDto), typeof(FilterRzasleg))]
	[Field("leg_usm_par", IsKey = true)]
	[Field("nazev", 26600077, 300)]
	[Field("zkratka", 26600078, 100)]
	[Field("pap_tza_txt", 26600079, 100)]
	[Field("pre_urc_txt", 26600080, 100)]
	[Field("lim_zak_txt", 26600081, 100)]
	[Field("dat_od", 26600082, 100)]
	[Field("dat_do", 26600083, 100)]
	[Field("priz_edi_tp1")]
	[Field("priz_edi_tp2")]
	[Field("priz_edi_tp3")]
	[Field("priz_edi_tp4")]
	[Field("priz_edi_tp5")]
	[Field("priz_edi_tp6")]
	[Field("priz_edi_tp7")]
	[Filter("leg_usm_par")]
	[Filter("lim_zak", IsValueFilter = true, FilterType = typeof(GInt16))]
	[Filter("pre_urc", IsValueFilter = true, FilterType = typeof(GInt16))]
	[Filter("rez_pri", IsValueFilter = true, FilterType = typeof(GInt16))]
	[Filter("c_predp_bez", IsValueFilter = true, FilterType = typeof(GDecimal))]
	[System.CodeDom.Compiler.GeneratedCode("GALClientGenerator482", "524.30.0.0")]
	///<summary>
	///GPapReaderRzasleg 
	///<para>Class is intended for returning data of type and raising events of type:</para> 
	///<para>GRzaslegDto with key defined by following LINQ expression: DTO => new { DTO.leg_usm_par }</para>
	///</summary>
	public class GPapReaderRzasleg : GDataReader, Telvovio.General.GeneratedBy.GALClientGenerator482
	{

		#region properties

		private IGPapRzasleg m_Reader = null;
		///<summary>
		///Reference to server side interface.
		///<para>If reader property is not set, reference is obtained from the user process.</para>
		///</summary>
		protected virtual IGPapRzasleg Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGPapRzasleg)UserProcess.CreateObject(typeof(IGPapRzasleg));
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		public GRzaslegDto Data = new GRzaslegDto();
		private GBaseFilter<GInt16> m_FilterLegUsmPar = new GBaseFilter<GInt16>();
		private GValueFilter<GInt16> m_FilterLimZak = new GValueFilter<GInt16>();
		private GValueFilter<GInt16> m_FilterPreUrc = new GValueFilter<GInt16>();
		private GValueFilter<GInt16> m_FilterRezPri = new GValueFilter<GInt16>();
		private GValueFilter<GDecimal> m_FilterCPredpBez = new GValueFilter<GDecimal>();
		#endregion properties

		#region constructors

		///<summary>
		///Constructor 
		///</summary>
		///<param name="userProcess">
		///User process that is owner of this instance.
		///</param>
		public GPapReaderRzasleg(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess) { }

		public override object GetDto()
		{
			return Data;
		}
		#endregion constructors
		#region clientFields

		[Field(IsKey = true)]
		public GInt16 LegUsmPar { get { return GInt16.Parse(Data.leg_usm_par, true); } }

		[Field()]
		public GString Nazev { get { return GString.Parse(Data.nazev, 254, true); } }

		[Field()]
		public GString Zkratka { get { return GString.Parse(Data.zkratka, 50, true); } }

		[Field()]
		public GString PapTzaTxt { get { return GString.Parse(Data.pap_tza_txt, ushort.MaxValue, true); } }

		[Field()]
		public GString PreUrcTxt { get { return GString.Parse(Data.pre_urc_txt, ushort.MaxValue, true); } }

		[Field()]
		public GString LimZakTxt { get { return GString.Parse(Data.lim_zak_txt, ushort.MaxValue, true); } }

		[Field()]
		public GDate DatOd { get { return GDate.Parse(Data.dat_od, true); } }

		[Field()]
		public GDate DatDo { get { return GDate.Parse(Data.dat_do, true); } }

		[Field()]
		public GInt16 PrizEdiTp1 { get { return GInt16.Parse(Data.priz_edi_tp1, true); } }

		[Field()]
		public GInt16 PrizEdiTp2 { get { return GInt16.Parse(Data.priz_edi_tp2, true); } }

		[Field()]
		public GInt16 PrizEdiTp3 { get { return GInt16.Parse(Data.priz_edi_tp3, true); } }

		[Field()]
		public GInt16 PrizEdiTp4 { get { return GInt16.Parse(Data.priz_edi_tp4, true); } }

		[Field()]
		public GInt16 PrizEdiTp5 { get { return GInt16.Parse(Data.priz_edi_tp5, true); } }

		[Field()]
		public GInt16 PrizEdiTp6 { get { return GInt16.Parse(Data.priz_edi_tp6, true); } }

		[Field()]
		public GInt16 PrizEdiTp7 { get { return GInt16.Parse(Data.priz_edi_tp7, true); } }

		protected override void InternalClear()
		{
			Data = new GRzaslegDto();
		}
		#endregion clientFields

		#region filterFields

		[Filter(FilterColumn = "leg_usm_par")]
		public GBaseFilter<GInt16> FilterLegUsmPar 
		{
			get { return m_FilterLegUsmPar; }
			set { m_FilterLegUsmPar = GApp.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "lim_zak")]
		public GValueFilter<GInt16> FilterLimZak 
		{
			get { return m_FilterLimZak; }
			set { m_FilterLimZak = GApp.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "pre_urc")]
		public GValueFilter<GInt16> FilterPreUrc 
		{
			get { return m_FilterPreUrc; }
			set { m_FilterPreUrc = GApp.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "rez_pri")]
		public GValueFilter<GInt16> FilterRezPri 
		{
			get { return m_FilterRezPri; }
			set { m_FilterRezPri = GApp.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "c_predp_bez")]
		public GValueFilter<GDecimal> FilterCPredpBez 
		{
			get { return m_FilterCPredpBez; }
			set { m_FilterCPredpBez = GApp.CheckNullFilter(value); }
		}

		protected virtual GFilter<FilterRzasleg>[] GetFilters()
		{
			 return new GFilter<FilterRzasleg>[] {
				new GFilter<FilterRzasleg,GInt16>(FilterRzasleg.LEG_USM_PAR, FilterLegUsmPar),
				new GFilter<FilterRzasleg,GInt16>(FilterRzasleg.LIM_ZAK, FilterLimZak),
				new GFilter<FilterRzasleg,GInt16>(FilterRzasleg.PRE_URC, FilterPreUrc),
				new GFilter<FilterRzasleg,GInt16>(FilterRzasleg.REZ_PRI, FilterRezPri),
				new GFilter<FilterRzasleg,GDecimal>(FilterRzasleg.C_PREDP_BEZ, FilterCPredpBez),
			};
		}

		public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
		{
			return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterRzasleg>> { Filters = GetFilters() };
		}
		#endregion filterFields

		#region Read data

		/// <summary>
		///Common overridden method. This method reads data filtered by the current filters and returns them as DataTable.
		/// </summary>
		protected override System.Data.DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}
		/// <summary>
		///Common user method. This method enables to call server side logic with providing parameters instead of filter values.
		///If you set null value of some filter, no filtering by that attribute would be used.
		/// </summary>
		public System.Data.DataTable ReadData(params GFilter<FilterRzasleg>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterRzasleg>.JoinFilters(GetFilters(), filters)));
		}

		/// <summary>
		///Common user method. This method calls server side logic and enables to customize filters.
		/// </summary>
		protected virtual IEnumerable<GRzaslegDto> ReadDbDataFiltered(params GFilter<FilterRzasleg>[] filters)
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

		public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
		{
			return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterRzasleg>>)c);
		}

		public virtual Telvovio.General.ApplicationInterface.GAppLogicData<GRzaslegDto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterRzasleg>> c)
		{
			return new Telvovio.General.ApplicationInterface.GAppLogicData<GRzaslegDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(System.Data.DataRow row)
		{
			InternalSetData(Telvovio.General.GDtoConverter.ToDto<GRzaslegDto>(row));
		}

		///<summary>
		///used by ControllerManager, shouldn´t be called 
		///</summary>
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GRzaslegDto)dto);
		}

		protected virtual void InternalSetData(GRzaslegDto dto)
		{
			Data.leg_usm_par = dto.leg_usm_par;
			Data.nazev = dto.nazev.Trimmed;
			Data.zkratka = dto.zkratka.Trimmed;
			Data.pap_tza_txt = dto.pap_tza_txt.Trimmed;
			Data.pre_urc_txt = dto.pre_urc_txt.Trimmed;
			Data.lim_zak_txt = dto.lim_zak_txt.Trimmed;
			Data.dat_od = dto.dat_od;
			Data.dat_do = dto.dat_do;
			Data.priz_edi_tp1 = dto.priz_edi_tp1;
			Data.priz_edi_tp2 = dto.priz_edi_tp2;
			Data.priz_edi_tp3 = dto.priz_edi_tp3;
			Data.priz_edi_tp4 = dto.priz_edi_tp4;
			Data.priz_edi_tp5 = dto.priz_edi_tp5;
			Data.priz_edi_tp6 = dto.priz_edi_tp6;
			Data.priz_edi_tp7 = dto.priz_edi_tp7;
		}
		///<summary>
		///Coppies setted data from another GPapReaderRzasleg object. 
		///<para>This is intended for client controllers between class and it´s inheritor.</para>
		///</summary>
		public void CopyFrom(GPapReaderRzasleg from)
		{
			InternalSetData(from.Data);
		}
		///<summary>
		///Sets all attributes and marks data as <c>data valid</c>. 
		///</summary>
		///<returns>
		///true if key attribute is not null. 
		///</returns>
		public bool SetValidData(GInt16 leg_usm_par, GString nazev, GString zkratka, GString pap_tza_txt, GString pre_urc_txt, GString lim_zak_txt, GDate dat_od, GDate dat_do, GInt16 priz_edi_tp1, GInt16 priz_edi_tp2, GInt16 priz_edi_tp3, GInt16 priz_edi_tp4, GInt16 priz_edi_tp5, GInt16 priz_edi_tp6, GInt16 priz_edi_tp7)
		{
			if (leg_usm_par == null || leg_usm_par.IsNull)
			{
				Clear();
				return false;
			}
			Data.leg_usm_par = leg_usm_par;
			Data.nazev = nazev;
			Data.zkratka = zkratka;
			Data.pap_tza_txt = pap_tza_txt;
			Data.pre_urc_txt = pre_urc_txt;
			Data.lim_zak_txt = lim_zak_txt;
			Data.dat_od = dat_od;
			Data.dat_do = dat_do;
			Data.priz_edi_tp1 = priz_edi_tp1;
			Data.priz_edi_tp2 = priz_edi_tp2;
			Data.priz_edi_tp3 = priz_edi_tp3;
			Data.priz_edi_tp4 = priz_edi_tp4;
			Data.priz_edi_tp5 = priz_edi_tp5;
			Data.priz_edi_tp6 = priz_edi_tp6;
			Data.priz_edi_tp7 = priz_edi_tp7;
			m_bDataValid = true;//no other action to increase speed
			return true;
		}
		///<summary>
		///Sets key attributes to valid data and filters reader with values of it´s keys to receive data. Saves received data to attributes.
		///</summary>
		///<returns>
		///true if no key attributes are not null and first received record is not null otherwise false. 
		///</returns>
		public bool SetValidData(GInt16 leg_usm_par)
		{
			if (leg_usm_par == null || leg_usm_par.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && leg_usm_par.Equals(Data.leg_usm_par))
				return true;
			var data = ReadDbDataFiltered(new GFilter<FilterRzasleg>(FilterRzasleg.LEG_USM_PAR, leg_usm_par));
			return SetValidData(data.FirstOrDefault());
		}

		///<summary>
		///Common method uesed by ControllerManager. This calls SetValidData(GInt16 leg_usm_par)
		///</summary>
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(
				GInt16.Parse(keys[0]));
		}

		#endregion Read data

		#region VerifyClientController

		///<summary>
		///Overridden method 
		/// </summary>
		public override object Verify(object o)//Overriden Verify for VerifyClientController
		{
			return Verify((GRzaslegDto)o);
		}

		///<summary>
		///Sets valid data by the key of given record and returns the current data.
		/// </summary>
		public virtual GRzaslegDto Verify(GRzaslegDto o)
		{
			SetValidData(o.leg_usm_par);
			return Data;
		}

		#endregion VerifyClientController

	}
	#endregion GPapReaderRzasleg
}
