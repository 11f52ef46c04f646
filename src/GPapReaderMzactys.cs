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
	[DataSourceAttribute(typeof(IGPapMzactys), typeof(GMzactysDto), typeof(FilterMzactys))]
	[FieldAttribute("typ_sml", IsKey = true)]
	[FieldAttribute("typ_sml_txt")]
	[FieldAttribute("popis")]
	[FieldAttribute("k_xml")]
	[FilterAttribute("typ_sml")]
	[FilterAttribute("k_xml")]
	[GeneratedCode("GALClientGenerator482", "488.6.0.0")]
	public class GPapReaderMzactys : GDataReader, Telvovio.General.GeneratedBy.GALClientGenerator482
	{
		private IGPapMzactys m_Reader;
		protected virtual IGPapMzactys Reader
		{
			get
			{
				if (m_Reader == null) {
					m_Reader = (IGPapMzactys)UserProcess.CreateObject(typeof(IGPapMzactys));
				}
				return m_Reader;
			}
			set { m_Reader = value; }
		}

		public Telvovio.Pap.Interface.GMzactysDto Data = new Telvovio.Pap.Interface.GMzactysDto();
		public GPapReaderMzactys(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[FieldAttribute(IsKey = true)]
		public GInt16 TypSml
		{
			get { return GInt16.Parse(Data.typ_sml, true); }
		}

		[FieldAttribute]
		public GString TypSmlTxt
		{
			get { return GString.Parse(Data.typ_sml_txt, 254, true); }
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
			Data = new Telvovio.Pap.Interface.GMzactysDto();
		}

		private GBaseFilter<GInt16> m_FilterTypSml = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();

		[FilterAttribute(FilterColumn = "typ_sml")]
		public GBaseFilter<GInt16> FilterTypSml
		{
			get { return m_FilterTypSml; }
			set { m_FilterTypSml = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "k_xml")]
		public GBaseFilter<GString> FilterKXml
		{
			get { return m_FilterKXml; }
			set { m_FilterKXml = GAppLogicClient.CheckNullFilter(value); }
		}

		protected virtual GFilter<FilterMzactys>[] GetFilters()
		{
			return new GFilter<FilterMzactys>[] { new GFilter<FilterMzactys, GInt16>(FilterMzactys.TypSml, FilterTypSml), new GFilter<FilterMzactys, GString>(FilterMzactys.KXml, FilterKXml) };
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterMzactys>>() { Filters = GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		public DataTable ReadData(params GFilter<FilterMzactys>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterMzactys>.JoinFilters(GetFilters(), filters)));
		}

		protected virtual IEnumerable<Telvovio.Pap.Interface.GMzactysDto> ReadDbDataFiltered(params GFilter<FilterMzactys>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterMzactys>>)c);
		}

		public virtual GAppLogicData<Telvovio.Pap.Interface.GMzactysDto> ReadData(GAppLogicDataRequest<GFilter<FilterMzactys>> c)
		{
			return new GAppLogicData<Telvovio.Pap.Interface.GMzactysDto>(c, ReadDbDataFiltered(c.Filters));
		}
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<Telvovio.Pap.Interface.GMzactysDto>(row, null));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((Telvovio.Pap.Interface.GMzactysDto)dto);
		}

		protected virtual void InternalSetData(Telvovio.Pap.Interface.GMzactysDto dto)
		{
			Data.typ_sml = dto.typ_sml;
			Data.typ_sml_txt = dto.typ_sml_txt.Trimmed;
			Data.popis = dto.popis.Trimmed;
			Data.k_xml = dto.k_xml.Trimmed;
		}

		public void CopyFrom(GPapReaderMzactys from)
		{
			InternalSetData(from.Data);
		}

		public bool SetValidData(GInt16 typ_sml, GString typ_sml_txt, GString popis, GString k_xml)
		{
			if (typ_sml == null || typ_sml.IsNull) {
				Clear();
				return false;
			}

			Data.typ_sml = typ_sml;
			Data.typ_sml_txt = typ_sml_txt;
			Data.popis = popis;
			Data.k_xml = k_xml;

			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 typ_sml)
		{
			if (typ_sml == null || typ_sml.IsNull) {
				Clear();
				return false;
			}

			if (DataValid && typ_sml.Equals(Data.typ_sml)) {
				return true;
			}

			return SetValidData(ReadDbDataFiltered(new GFilter<FilterMzactys>(FilterMzactys.TypSml, typ_sml)).FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((Telvovio.Pap.Interface.GMzactysDto)o);
		}

		public virtual Telvovio.Pap.Interface.GMzactysDto Verify(Telvovio.Pap.Interface.GMzactysDto o)
		{
			SetValidData(o.typ_sml);
			return Data;
		}

	}
}
