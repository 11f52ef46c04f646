using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;

using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Client
{
	[DataSourceAttribute(typeof(IGPapMzactra), typeof(GMzactraDto), typeof(FilterMzactra))]
	[FieldAttribute("typ_ram_sml", IsKey = true)]
	[FieldAttribute("typ_ram_sml_txt")]
	[FieldAttribute("popis")]
	[FieldAttribute("k_xml")]
	[FilterAttribute("typ_ram_sml")]
	[FilterAttribute("k_xml")]
	[GeneratedCode("GALClientGenerator482", "488.6.0.0")]
	public class GPapReaderMzactra : GDataReader, Telvovio.General.GeneratedBy.GALClientGenerator482
	{
		private IGPapMzactra m_Reader;
		protected virtual IGPapMzactra Reader
		{
			get
			{
				if (m_Reader == null) {
					m_Reader = (IGPapMzactra)UserProcess.CreateObject(typeof(IGPapMzactra));
				}
				return m_Reader;
			}
			set { m_Reader = value; }
		}

		public Telvovio.Pap.Interface.GMzactraDto Data = new Telvovio.Pap.Interface.GMzactraDto();
		public GPapReaderMzactra(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[FieldAttribute(IsKey = true)]
		public GInt16 TypRamSml
		{
			get { return GInt16.Parse(Data.typ_ram_sml, true); }
		}

		[FieldAttribute]
		public GString TypRamSmlTxt
		{
			get { return GString.Parse(Data.typ_ram_sml_txt, 254, true); }
		}

		[FieldAttribute]
		public GString Popis
		{
			get { return GString.Parse(Data.popis, 254, true); }
		}

		[FieldAttribute]
		public GString KXml
		{
			get { return GString.Parse(Data.k_xml, 254, true); }
		}

		protected override void InternalClear()
		{
			Data = new Telvovio.Pap.Interface.GMzactraDto();
		}

		private GBaseFilter<GInt16> m_FilterTypRamSml = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();

		[FilterAttribute(FilterColumn = "typ_ram_sml")]
		public GBaseFilter<GInt16> FilterTypRamSml
		{
			get { return m_FilterTypRamSml; }
			set { m_FilterTypRamSml = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "k_xml")]
		public GBaseFilter<GString> FilterKXml
		{
			get { return m_FilterKXml; }
			set { m_FilterKXml = GAppLogicClient.CheckNullFilter(value); }
		}

		protected virtual GFilter<FilterMzactra>[] GetFilters()
		{
			return new GFilter<FilterMzactra>[] { new GFilter<FilterMzactra, GInt16>(FilterMzactra.TypRamSml, FilterTypRamSml), new GFilter<FilterMzactra, GString>(FilterMzactra.KXml, FilterKXml) };
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterMzactra>>() { Filters = GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		public DataTable ReadData(params GFilter<FilterMzactra>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterMzactra>.JoinFilters(GetFilters(), filters)));
		}

		protected virtual IEnumerable<Telvovio.Pap.Interface.GMzactraDto> ReadDbDataFiltered(params GFilter<FilterMzactra>[] filters)
		{
			try {
				OnDbReadStart();
				return Reader.GetData(filters.Shrink());
			} finally {
				OnDbReadEnd();
			}
		}

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterMzactra>>)c);
		}

		public virtual GAppLogicData<Telvovio.Pap.Interface.GMzactraDto> ReadData(GAppLogicDataRequest<GFilter<FilterMzactra>> c)
		{
			return new GAppLogicData<Telvovio.Pap.Interface.GMzactraDto>(c, ReadDbDataFiltered(c.Filters));
		}
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<Telvovio.Pap.Interface.GMzactraDto>(row, null));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((Telvovio.Pap.Interface.GMzactraDto)dto);
		}

		protected virtual void InternalSetData(Telvovio.Pap.Interface.GMzactraDto dto)
		{
			Data.typ_ram_sml = dto.typ_ram_sml;
			Data.typ_ram_sml_txt = dto.typ_ram_sml_txt.Trimmed;
			Data.popis = dto.popis.Trimmed;
			Data.k_xml = dto.k_xml.Trimmed;
		}

		public void CopyFrom(GPapReaderMzactra from)
		{
			InternalSetData(from.Data);
		}

		public bool SetValidData(GInt16 typ_ram_sml, GString typ_ram_sml_txt, GString popis, GString k_xml)
		{
			if (typ_ram_sml == null || typ_ram_sml.IsNull) {
				Clear();
				return false;
			}

			Data.typ_ram_sml = typ_ram_sml;
			Data.typ_ram_sml_txt = typ_ram_sml_txt;
			Data.popis = popis;
			Data.k_xml = k_xml;

			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 typ_ram_sml)
		{
			if (typ_ram_sml == null || typ_ram_sml.IsNull) {
				Clear();
				return false;
			}

			if (DataValid && typ_ram_sml.Equals(Data.typ_ram_sml)) {
				return true;
			}

			return SetValidData(ReadDbDataFiltered(new GFilter<FilterMzactra>(FilterMzactra.TypRamSml, typ_ram_sml)).FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((Telvovio.Pap.Interface.GMzactraDto)o);
		}

		public virtual Telvovio.Pap.Interface.GMzactraDto Verify(Telvovio.Pap.Interface.GMzactraDto o)
		{
			SetValidData(o.typ_ram_sml);
			return Data;
		}

	}
}
