namespace Telvovio.Pap.Client
{
	using static General.ApplicationClient.GDataReader;
	using General;
	using Interface;
	using System.CodeDom.Compiler;
	using System.Linq;

	
	[DataSource(typeof (IGPapRzacpru), typeof (GRzacpruDto), typeof (FilterRzacpru))]
	[Field("pre_urc", 26600047, 100, IsKey = true)]
	[Field("pre_urc_txt", 26600068, 100)]
	[Filter("pre_urc")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("GALClientGenerator482", "490.11.0.0")]
	public class GPapReaderRzacpru : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.GALClientGenerator482
	{
		private IGPapRzacpru m_Reader;
		
		protected virtual IGPapRzacpru Reader
		{
			get
			{
				if (m_Reader == null)
				{
					m_Reader = (IGPapRzacpru) UserProcess.CreateObject(typeof (IGPapRzacpru));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		
		public GRzacpruDto Data = new GRzacpruDto();
		
		public GPapReaderRzacpru(General.ApplicationClient.GUserProcess userProcess)
			: base(userProcess)
		{
		}
		
		public override object GetDto()
		{
			return Data;
		}
		
		[Field(IsKey = true)]
		public GInt16 PreUrc
		{
			get
			{
				return GInt16.Parse(Data.pre_urc);
			}
		}
		
		[Field]
		public GString PreUrcTxt
		{
			get
			{
				return GString.Parse(Data.pre_urc_txt, 100);
			}
		}
		
		protected override void InternalClear()
		{
			Data = new GRzacpruDto();
		}

		[Filter(FilterColumn = "pre_urc")]
	public GBaseFilter<GInt16> FilterPreUrc
		{
			get
			{
				return m_FilterPreUrc;
			}
			set
			{
				m_FilterPreUrc = General.ApplicationClient.GAppLogicClient.CheckNullFilter<GInt16>(value);
			}
		}

		private GBaseFilter<GInt16> m_FilterPreUrc = new GBaseFilter<GInt16>();
		protected virtual GFilter<FilterRzacpru> [] GetFilters()
	{
			return  new GFilter<FilterRzacpru>[] { 

				
				new GFilter<FilterRzacpru, GInt16>(FilterRzacpru.PreUrc, FilterPreUrc)
				
			};
	}

		public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
		{
			return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterRzacpru>> { Filters = GetFilters() };
		}

		protected override System.Data.DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable<GRzacpruDto>(ReadDbDataFiltered(GetFilters()));
		}

		public System.Data.DataTable ReadData(params GFilter<FilterRzacpru>[] filters)
		{
			return GDtoConverter.ToDataTable<GRzacpruDto>(ReadDbDataFiltered(GFilter<FilterRzacpru>.JoinFilters(GetFilters(), filters)));
		}


		protected virtual System.Collections.Generic.IEnumerable<Interface.GRzacpruDto> ReadDbDataFiltered(params GFilter<FilterRzacpru>[] filters)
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
			return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterRzacpru>>)c);
		}

		public virtual Telvovio.General.ApplicationInterface.GAppLogicData<GRzacpruDto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterRzacpru>> c)
		{
			return new Telvovio.General.ApplicationInterface.GAppLogicData<GRzacpruDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(System.Data.DataRow row)
		{
			InternalSetData(row.ToDto<GRzacpruDto>());
		}
		
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GRzacpruDto) dto);
		}

		protected virtual void InternalSetData(GRzacpruDto dto)
		{
			Data.pre_urc = dto.pre_urc;
			Data.pre_urc_txt = dto.pre_urc_txt.Trimmed;

		}

		public void CopyFrom(GPapReaderRzacpru from)
		{
			InternalSetData(from.Data);
		}
		
		public bool SetValidData(GInt16 pre_urc,
			 GString pre_urc_txt)
		{
			if (pre_urc == null || pre_urc.IsNull)
			{
				Clear();
				return false;
			}

			Data.pre_urc = pre_urc;
			Data.pre_urc_txt = pre_urc_txt;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 pre_urc)
		{
			// if given keys are empty, the data are invalid
			if (pre_urc == null || pre_urc.IsNull)
			{
				Clear();
				return false;
			}

			// if the given key differ from the stored one, load the new data from database
			if (!DataValid || !pre_urc.Equals(Data.pre_urc))
			{
				// try to read the data
				var rBuff = ReadDbDataFiltered(new GFilter<FilterRzacpru>(FilterRzacpru.PreUrc , pre_urc));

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
			return Verify((GRzacpruDto) o);
		}
		
		public virtual GRzacpruDto Verify(GRzacpruDto o)
		{
			SetValidData(o.pre_urc);
			return Data;
		}
	}
}
