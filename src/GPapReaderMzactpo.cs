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
	[GeneratedCode("GALClientGenerator482", "488.6.0.0")]
	[DataSourceAttribute(typeof(IGPapMzactpo), typeof(GMzactpoDto), typeof(FilterMzactpo))]
	[FieldAttribute("typ_poza", IsKey = true)]
	[FieldAttribute("typ_poza_txt")]
	[FieldAttribute("k_xml")]
	[FilterAttribute("typ_poza")]
	[FilterAttribute("k_xml")]
	public class GPapReaderMzactpo : GDataReader, Telvovio.General.GeneratedBy.GALClientGenerator482
	{
		private IGPapMzactpo m_Reader;
		protected virtual IGPapMzactpo Reader
		{
			get
			{
				if (m_Reader == null) {
					m_Reader = (IGPapMzactpo)UserProcess.CreateObject(typeof(IGPapMzactpo));
				}
				return m_Reader;
			}
			set { m_Reader = value; }
		}

		public Telvovio.Pap.Interface.GMzactpoDto Data = new Telvovio.Pap.Interface.GMzactpoDto();
		public GPapReaderMzactpo(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data;
		}

		[FieldAttribute(IsKey = true)]
		public GInt16 TypPoza
		{
			get { return GInt16.Parse(Data.typ_poza, true); }
		}

		[FieldAttribute]
		public GString TypPozaTxt
		{
			get { return GString.Parse(Data.typ_poza_txt, 254, true); }
		}

		[FieldAttribute]
		public GString KXml
		{
			get { return GString.Parse(Data.k_xml, 254, true); }
		}

		protected override void InternalClear()
		{
			Data = new Telvovio.Pap.Interface.GMzactpoDto();
		}

		private GBaseFilter<GInt16> m_FilterTypPoza = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();

		[FilterAttribute(FilterColumn = "typ_poza")]
		public GBaseFilter<GInt16> FilterTypPoza
		{
			get { return m_FilterTypPoza; }
			set { m_FilterTypPoza = GAppLogicClient.CheckNullFilter(value); }
		}

		[FilterAttribute(FilterColumn = "k_xml")]
		public GBaseFilter<GString> FilterKXml
		{
			get { return m_FilterKXml; }
			set { m_FilterKXml = GAppLogicClient.CheckNullFilter(value); }
		}

		protected virtual GFilter<FilterMzactpo>[] GetFilters()
		{
			return new GFilter<FilterMzactpo>[] { new GFilter<FilterMzactpo, GInt16>(FilterMzactpo.TypPoza, FilterTypPoza), new GFilter<FilterMzactpo, GString>(FilterMzactpo.KXml, FilterKXml) };
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterMzactpo>>() { Filters = GetFilters() };
		}

		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}

		public DataTable ReadData(params GFilter<FilterMzactpo>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterMzactpo>.JoinFilters(GetFilters(), filters)));
		}

		protected virtual IEnumerable<Telvovio.Pap.Interface.GMzactpoDto> ReadDbDataFiltered(params GFilter<FilterMzactpo>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterMzactpo>>)c);
		}

		public virtual GAppLogicData<Telvovio.Pap.Interface.GMzactpoDto> ReadData(GAppLogicDataRequest<GFilter<FilterMzactpo>> c)
		{
			return new GAppLogicData<Telvovio.Pap.Interface.GMzactpoDto>(c, ReadDbDataFiltered(c.Filters));
		}
		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<Telvovio.Pap.Interface.GMzactpoDto>(row, null));
		}

		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((Telvovio.Pap.Interface.GMzactpoDto)dto);
		}

		protected virtual void InternalSetData(Telvovio.Pap.Interface.GMzactpoDto dto)
		{
			Data.typ_poza = dto.typ_poza;
			Data.typ_poza_txt = dto.typ_poza_txt.Trimmed;
			Data.k_xml = dto.k_xml.Trimmed;
		}

		public void CopyFrom(GPapReaderMzactpo from)
		{
			InternalSetData(from.Data);
		}

		public bool SetValidData(GInt16 typ_poza, GString typ_poza_txt, GString k_xml)
		{
			if (typ_poza == null || typ_poza.IsNull) {
				Clear();
				return false;
			}

			Data.typ_poza = typ_poza;
			Data.typ_poza_txt = typ_poza_txt;
			Data.k_xml = k_xml;

			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 typ_poza)
		{
			if (typ_poza == null || typ_poza.IsNull) {
				Clear();
				return false;
			}

			if (DataValid && typ_poza.Equals(Data.typ_poza)) {
				return true;
			}

			return SetValidData(ReadDbDataFiltered(new GFilter<FilterMzactpo>(FilterMzactpo.TypPoza, typ_poza)).FirstOrDefault());
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GInt16.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((Telvovio.Pap.Interface.GMzactpoDto)o);
		}

		public virtual Telvovio.Pap.Interface.GMzactpoDto Verify(Telvovio.Pap.Interface.GMzactpoDto o)
		{
			SetValidData(o.typ_poza);
			return Data;
		}

	}
}
