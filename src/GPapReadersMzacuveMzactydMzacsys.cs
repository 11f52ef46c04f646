using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;
namespace Telvovio.Pap.Client
{
	#region GPapReaderMzacuve
	[GDataReader.DataSource(typeof (IGPapMzacuve), typeof(GMzacuveDto), typeof(FilterMzacuve))]
	[GDataReader.Field("priz_uve", IsKey=true)]
	[GDataReader.Field("priz_uve_txt")]
	[GDataReader.Field("k_xml")]
	[GDataReader.Filter("priz_uve")]
	[System.CodeDom.Compiler.GeneratedCode("GALClientGenerator482", "488.6.0.0")]
	public class GPapReaderMzacuve : GDataReader, GALClientGenerator482
	{
		#region Private & protected members
		private IGPapMzacuve m_Reader;
		protected virtual IGPapMzacuve Reader
		{
			get
			{
				if(m_Reader == null)
				{
					m_Reader = (IGPapMzacuve)UserProcess.CreateObject(typeof(IGPapMzacuve));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		#endregion

		#region Public funkce
		#region Public members
		public GMzacuveDto Data = new GMzacuveDto();
		#endregion

		#region Constructor & Destructor
		public GPapReaderMzacuve(GUserProcess userProcess)
					: base(userProcess)
		{
		}
		#endregion

		public override object GetDto()
		{
			return Data;
		}
		#endregion

		#region Public properties
		#region Fields
		[GDataReader.Field(IsKey = true)]
		public GInt16 PrizUve
		{
			get
			{
				return GInt16.Parse(Data.priz_uve, true);
			}
		}

		[GDataReader.Field]
		public GString PrizUveTxt
		{
			get
			{
				return GString.Parse(Data.priz_uve_txt, 254, true);
			}
		}
		#endregion

		#region Filters
		private GBaseFilter<GInt16> m_FilterPrizUve = new GBaseFilter<GInt16>();
		#endregion
		#endregion

		#region Public function members
		protected override void InternalClear()
		{
			this.Data = new GMzacuveDto();
		}
		#region Filters
		[GDataReader.Filter(FilterColumn = "priz_uve")]
		public GBaseFilter<GInt16> FilterPrizUve
		{
			get { return m_FilterPrizUve; }
			set
			{
				m_FilterPrizUve = GAppLogicClient.CheckNullFilter(value);
			}
		}
		#endregion
		#region Data read
		protected virtual GFilter<FilterMzacuve>[] GetFilters()
		{
			return new GFilter<FilterMzacuve>[] {
			new GFilter<FilterMzacuve, GInt16>(FilterMzacuve.priz_uve, this.FilterPrizUve), 
			};
		}
		#endregion

		#region Data request & access
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterMzacuve>>() { Filters = GetFilters() };
		}

		#region DataTable access
		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		public DataTable ReadData(params GFilter<FilterMzacuve>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterMzacuve>.JoinFilters(GetFilters(), filters)));
		}
		#endregion

		#region Typed access 
		protected virtual IEnumerable<GMzacuveDto> ReadDbDataFiltered(params GFilter<FilterMzacuve>[] filters)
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

		#region Implementation of IGAppLogicClient
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return this.ReadData((GAppLogicDataRequest<GFilter<FilterMzacuve>>)c);
		}
		public virtual GAppLogicData<GMzacuveDto> ReadData(GAppLogicDataRequest<GFilter<FilterMzacuve>> c)
		{
			return new GAppLogicData<GMzacuveDto>(c, ReadDbDataFiltered(c.Filters));
		}
		#endregion
		#endregion
		#endregion
		#endregion

		#region Protected functions
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GMzacuveDto>(row, null));
		}
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GMzacuveDto)dto);
		}
		protected virtual void InternalSetData(GMzacuveDto dto)
		{
			this.Data.priz_uve = dto.priz_uve;
			this.Data.priz_uve_txt = dto.priz_uve_txt.Trimmed;
		}
		#endregion

		public void CopyFrom(GPapReaderMzacuve from)
		{
			this.InternalSetData(from.Data);
		}

		#region Data validation + SetValid
		public bool SetValidData(GInt16 priz_uve, GString priz_uve_txt)
		{
			if (priz_uve == null || priz_uve.IsNull)
			{
				Clear();
				return false;
			}
			this.Data.priz_uve = priz_uve;
			this.Data.priz_uve_txt = priz_uve_txt;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 priz_uve)
		{
			if (priz_uve == null || priz_uve.IsNull)
			{
				Clear();
				return false;
			}

			if (DataValid && priz_uve.Equals(Data.priz_uve))
			{
				return true;
			}
			var items = ReadDbDataFiltered(new GFilter<FilterMzacuve>(FilterMzacuve.priz_uve, priz_uve));
			return SetValidData(items.FirstOrDefault());
		}
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}
		#endregion

		public override Object Verify(Object o)
		{
			return Verify((GMzacuveDto)o);
		}
		public virtual GMzacuveDto Verify(GMzacuveDto o)
		{
			SetValidData(o.priz_uve);
			return Data;
		}
	}
	#endregion
	#region GPapReaderMzactyd
	[GDataReader.DataSource(typeof (IGPapMzactyd), typeof(GMzactydDto), typeof(FilterMzactyd))]
	[GDataReader.Field("typ_doza", IsKey=true)]
	[GDataReader.Field("typ_doza_txt")]
	[GDataReader.Field("popis")]
	[GDataReader.Field("k_xml")]
	[GDataReader.Filter("typ_doza")]
	[GDataReader.Filter("k_xml")]
	[System.CodeDom.Compiler.GeneratedCode("GALClientGenerator482", "488.6.0.0")]
	public class GPapReaderMzactyd : GDataReader, GALClientGenerator482
	{
		#region Private & protected members
		private IGPapMzactyd m_Reader;
		protected virtual IGPapMzactyd Reader
		{
			get
			{
				if(m_Reader == null)
				{
					m_Reader = (IGPapMzactyd)UserProcess.CreateObject(typeof(IGPapMzactyd));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		#endregion

		#region Public funkce
		#region Public members
		public GMzactydDto Data = new GMzactydDto();
		#endregion

		#region Constructor & Destructor
		public GPapReaderMzactyd(GUserProcess userProcess)
					: base(userProcess)
		{
		}
		#endregion

		public override object GetDto()
		{
			return Data;
		}
		#endregion

		#region Public properties
		#region Fields
		[GDataReader.Field(IsKey = true)]
		public GInt16 TypDoza
		{
			get
			{
				return GInt16.Parse(Data.typ_doza, true);
			}
		}

		[GDataReader.Field]
		public GString TypDozaTxt
		{
			get
			{
				return GString.Parse(Data.typ_doza_txt, 254, true);
			}
		}

		[GDataReader.Field]
		public GString Popis
		{
			get
			{
				return GString.Parse(Data.popis, 254, true);
			}
		}

		[GDataReader.Field]
		public GString KXml
		{
			get
			{
				return GString.Parse(Data.k_xml, 254, true);
			}
		}
		#endregion

		#region Filters
		private GBaseFilter<GInt16> m_FilterTypDoza = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();
		#endregion
		#endregion

		#region Public function members
		protected override void InternalClear()
		{
			this.Data = new GMzactydDto();
		}
		#region Filters
		[GDataReader.Filter(FilterColumn = "typ_doza")]
		public GBaseFilter<GInt16> FilterTypDoza
		{
			get { return m_FilterTypDoza; }
			set
			{
				m_FilterTypDoza = GAppLogicClient.CheckNullFilter(value);
			}
		}
		[GDataReader.Filter(FilterColumn = "k_xml")]
		public GBaseFilter<GString> FilterKXml
		{
			get { return m_FilterKXml; }
			set
			{
				m_FilterKXml = GAppLogicClient.CheckNullFilter(value);
			}
		}
		#endregion
		#region Data read
		protected virtual GFilter<FilterMzactyd>[] GetFilters()
		{
			return new GFilter<FilterMzactyd>[] {
			new GFilter<FilterMzactyd, GInt16>(FilterMzactyd.typ_doza, this.FilterTypDoza), 
			new GFilter<FilterMzactyd, GString>(FilterMzactyd.k_xml, this.FilterKXml), 
			};
		}
		#endregion

		#region Data request & access
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterMzactyd>>() { Filters = GetFilters() };
		}

		#region DataTable access
		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		public DataTable ReadData(params GFilter<FilterMzactyd>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterMzactyd>.JoinFilters(GetFilters(), filters)));
		}
		#endregion

		#region Typed access 
		protected virtual IEnumerable<GMzactydDto> ReadDbDataFiltered(params GFilter<FilterMzactyd>[] filters)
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

		#region Implementation of IGAppLogicClient
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return this.ReadData((GAppLogicDataRequest<GFilter<FilterMzactyd>>)c);
		}
		public virtual GAppLogicData<GMzactydDto> ReadData(GAppLogicDataRequest<GFilter<FilterMzactyd>> c)
		{
			return new GAppLogicData<GMzactydDto>(c, ReadDbDataFiltered(c.Filters));
		}
		#endregion
		#endregion
		#endregion
		#endregion

		#region Protected functions
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GMzactydDto>(row, null));
		}
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GMzactydDto)dto);
		}
		protected virtual void InternalSetData(GMzactydDto dto)
		{
			this.Data.typ_doza = dto.typ_doza;
			this.Data.typ_doza_txt = dto.typ_doza_txt.Trimmed;
			this.Data.popis = dto.popis.Trimmed;
			this.Data.k_xml = dto.k_xml.Trimmed;
		}
		#endregion

		public void CopyFrom(GPapReaderMzactyd from)
		{
			this.InternalSetData(from.Data);
		}

		#region Data validation + SetValid
		public bool SetValidData(GInt16 typ_doza, GString typ_doza_txt, GString popis, GString k_xml)
		{
			if (typ_doza == null || typ_doza.IsNull)
			{
				Clear();
				return false;
			}
			this.Data.typ_doza = typ_doza;
			this.Data.typ_doza_txt = typ_doza_txt;
			this.Data.popis = popis;
			this.Data.k_xml = k_xml;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 typ_doza)
		{
			if (typ_doza == null || typ_doza.IsNull)
			{
				Clear();
				return false;
			}

			if (DataValid && typ_doza.Equals(Data.typ_doza))
			{
				return true;
			}
			var items = ReadDbDataFiltered(new GFilter<FilterMzactyd>(FilterMzactyd.typ_doza, typ_doza));
			return SetValidData(items.FirstOrDefault());
		}
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}
		#endregion

		public override Object Verify(Object o)
		{
			return Verify((GMzactydDto)o);
		}
		public virtual GMzactydDto Verify(GMzactydDto o)
		{
			SetValidData(o.typ_doza);
			return Data;
		}
	}
	#endregion
	#region GPapReaderMzacsys
	[GDataReader.DataSource(typeof (IGPapMzacsys), typeof(GMzacsysDto), typeof(FilterMzacsys))]
	[GDataReader.Field("syst_ez", IsKey=true)]
	[GDataReader.Field("syst_ez_txt")]
	[GDataReader.Field("k_xml")]
	[GDataReader.Filter("syst_ez")]
	[System.CodeDom.Compiler.GeneratedCode("GALClientGenerator482", "488.6.0.0")]
	public class GPapReaderMzacsys : GDataReader, GALClientGenerator482
	{
		#region Private & protected members
		private IGPapMzacsys m_Reader;
		protected virtual IGPapMzacsys Reader
		{
			get
			{
				if(m_Reader == null)
				{
					m_Reader = (IGPapMzacsys)UserProcess.CreateObject(typeof(IGPapMzacsys));
				}
				return m_Reader;
			}
			set
			{
				m_Reader = value;
			}
		}
		#endregion

		#region Public funkce
		#region Public members
		public GMzacsysDto Data = new GMzacsysDto();
		#endregion

		#region Constructor & Destructor
		public GPapReaderMzacsys(GUserProcess userProcess)
					: base(userProcess)
		{
		}
		#endregion

		public override object GetDto()
		{
			return Data;
		}
		#endregion

		#region Public properties
		#region Fields
		[GDataReader.Field(IsKey = true)]
		public GInt16 SystEz
		{
			get
			{
				return GInt16.Parse(Data.syst_ez, true);
			}
		}

		[GDataReader.Field]
		public GString SystEzTxt
		{
			get
			{
				return GString.Parse(Data.syst_ez_txt, 254, true);
			}
		}
		#endregion

		#region Filters
		private GBaseFilter<GInt16> m_FilterSystEz = new GBaseFilter<GInt16>();
		#endregion
		#endregion

		#region Public function members
		protected override void InternalClear()
		{
			this.Data = new GMzacsysDto();
		}
		#region Filters
		[GDataReader.Filter(FilterColumn = "syst_ez")]
		public GBaseFilter<GInt16> FilterSystEz
		{
			get { return m_FilterSystEz; }
			set
			{
				m_FilterSystEz = GAppLogicClient.CheckNullFilter(value);
			}
		}
		#endregion
		#region Data read
		protected virtual GFilter<FilterMzacsys>[] GetFilters()
		{
			return new GFilter<FilterMzacsys>[] {
			new GFilter<FilterMzacsys, GInt16>(FilterMzacsys.syst_ez, this.FilterSystEz), 
			};
		}
		#endregion

		#region Data request & access
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterMzacsys>>() { Filters = GetFilters() };
		}

		#region DataTable access
		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		public DataTable ReadData(params GFilter<FilterMzacsys>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterMzacsys>.JoinFilters(GetFilters(), filters)));
		}
		#endregion

		#region Typed access 
		protected virtual IEnumerable<GMzacsysDto> ReadDbDataFiltered(params GFilter<FilterMzacsys>[] filters)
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

		#region Implementation of IGAppLogicClient
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return this.ReadData((GAppLogicDataRequest<GFilter<FilterMzacsys>>)c);
		}
		public virtual GAppLogicData<GMzacsysDto> ReadData(GAppLogicDataRequest<GFilter<FilterMzacsys>> c)
		{
			return new GAppLogicData<GMzacsysDto>(c, ReadDbDataFiltered(c.Filters));
		}
		#endregion
		#endregion
		#endregion
		#endregion

		#region Protected functions
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GMzacsysDto>(row, null));
		}
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GMzacsysDto)dto);
		}
		protected virtual void InternalSetData(GMzacsysDto dto)
		{
			this.Data.syst_ez = dto.syst_ez;
			this.Data.syst_ez_txt = dto.syst_ez_txt.Trimmed;
		}
		#endregion

		public void CopyFrom(GPapReaderMzacsys from)
		{
			this.InternalSetData(from.Data);
		}

		#region Data validation + SetValid
		public bool SetValidData(GInt16 syst_ez, GString syst_ez_txt)
		{
			if (syst_ez == null || syst_ez.IsNull)
			{
				Clear();
				return false;
			}
			this.Data.syst_ez = syst_ez;
			this.Data.syst_ez_txt = syst_ez_txt;
			m_bDataValid = true;
			return true;
		}
		public bool SetValidData(GInt16 syst_ez)
		{
			if (syst_ez == null || syst_ez.IsNull)
			{
				Clear();
				return false;
			}

			if (DataValid && syst_ez.Equals(Data.syst_ez))
			{
				return true;
			}
			var items = ReadDbDataFiltered(new GFilter<FilterMzacsys>(FilterMzacsys.syst_ez, syst_ez));
			return SetValidData(items.FirstOrDefault());
		}
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}
		#endregion

		public override Object Verify(Object o)
		{
			return Verify((GMzacsysDto)o);
		}
		public virtual GMzacsysDto Verify(GMzacsysDto o)
		{
			SetValidData(o.syst_ez);
			return Data;
		}
	}
	#endregion
}
