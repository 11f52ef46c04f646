namespace Telvovio.Pap.Client
{
	using static General.ApplicationClient.GDataReader;
	using General;
	using Interface;
	using System.CodeDom.Compiler;
	using System.Linq;

	
	[DataSource(typeof (IGPapRzactza), typeof (GRzactzaDto), typeof (FilterRzactza))]
	[Field("pap_tza", 26600047, 100, IsKey = true)]
	[Field("pap_tza_txt", 26600068, 100)]
	[Filter("pap_tza")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("GALClientGenerator482", "490.11.0.0")]
	public class GPapReaderRzactza : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.GALClientGenerator482
	{
		private IGPapRzactza m_Reader;
		
		protected virtual IGPapRzactza Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGPapRzactza) UserProcess.CreateObject(typeof (IGPapRzactza));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		
		public GRzactzaDto Data = new GRzactzaDto();
		
		public GPapReaderRzactza(General.ApplicationClient.GUserProcess userProcess)
			: base(userProcess)
		{
		}
		
		public override object GetDto()
		{
			return Data;
		}
		
		[Field(IsKey = true)]
		public GInt16 PapTza
		{
			get
			{
				return GInt16.Parse(Data.pap_tza);
			}
		}
		
		[Field]
		public GString PapTzaTxt
		{
			get
			{
				return GString.Parse(Data.pap_tza_txt, 50);
			}
		}
		
		protected override void InternalClear()
		{
			Data = new GRzactzaDto();
		}

		[Filter(FilterColumn = "pap_tza")]
	public GBaseFilter<GInt16> FilterPapTza
		{
			get
			{
				return m_FilterPapTza;
			}
			set
			{
				m_FilterPapTza = General.ApplicationClient.GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}

		private GBaseFilter<GInt16> m_FilterPapTza = new GBaseFilter<GInt16>();
		protected virtual GFilter<FilterRzactza> [] GetFilters()
	{
			return  new GFilter<FilterRzactza>[] { 

				
				new GFilter<FilterRzactza, GInt16>(FilterRzactza.PapTza, FilterPapTza)
				
			};
	}

		public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
		{
			return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterRzactza>> { Filters = GetFilters() };
		}

		protected override System.Data.DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable<GRzactzaDto>(ReadDbDataFiltered(GetFilters()));
		}

		public System.Data.DataTable ReadData(params GFilter<FilterRzactza>[] filters)
		{
			return GDtoConverter.ToDataTable<GRzactzaDto>(ReadDbDataFiltered(GFilter<FilterRzactza>.JoinFilters(GetFilters(), filters)));
		}


		protected virtual System.Collections.Generic.IEnumerable<Interface.GRzactzaDto> ReadDbDataFiltered(params GFilter<FilterRzactza>[] filters)
	{
			try
			{
				OnDbReadStart();
				return  Reader.GetData(filters.Shrink());
			}
			finally
			{
				OnDbReadEnd();
			}
	}

		public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
		{
			return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterRzactza>>)c);
		}

		public virtual Telvovio.General.ApplicationInterface.GAppLogicData<GRzactzaDto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterRzactza>> c)
		{
			return new Telvovio.General.ApplicationInterface.GAppLogicData<GRzactzaDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(System.Data.DataRow row)
		{
			InternalSetData(row.ToDto<GRzactzaDto>());
		}
		
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GRzactzaDto) dto);
		}

		protected virtual void InternalSetData(GRzactzaDto dto)
		{
			Data.pap_tza = dto.pap_tza;
			Data.pap_tza_txt = dto.pap_tza_txt.Trimmed;

		}

		public void CopyFrom(GPapReaderRzactza from)
		{
			InternalSetData(from.Data);
		}
		
		public bool SetValidData(GInt16 pap_tza,
			 GString pap_tza_txt)
		{
			if (pap_tza == null || pap_tza.IsNull)
			{
				Clear();
				return false;
			}

			Data.pap_tza = pap_tza;
			Data.pap_tza_txt = pap_tza_txt;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 pap_tza)
		{
			// if given keys are empty, the data are invalid
			if (pap_tza == null || pap_tza.IsNull)
			{
				Clear();
				return false;
			}

			// if the given key differ from the stored one, load the new data from database
			if (!DataValid || !pap_tza.Equals(Data.pap_tza))
			{
				// try to read the data
				var rBuff = ReadDbDataFiltered(new GFilter<FilterRzactza>(FilterRzactza.PapTza , pap_tza));

				return SetValidData(rBuff.FirstOrDefault());
			}
			return true;
		}
		
		public override void SetValidDataFromKeys(string [] keys)
		{
			SetValidData(GInt16.Parse(keys [0]));
		}
		
		public override object Verify(object o)
		{
			return Verify((GRzactzaDto) o);
		}
		
		public virtual GRzactzaDto Verify(GRzactzaDto o)
		{
			SetValidData(o.pap_tza);
			return Data;
		}
	}
}
