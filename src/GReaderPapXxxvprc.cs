using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Report.Interface;
using Telvovio.General.GeneratedBy;

using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Client
{
	#region GReaderPapXxxvprc
	[GDataReader.DataSource(typeof(IGVybPapXxxVprc), typeof(GSrvdrozDto), typeof(FilterXxxVprc))]
	[GDataReader.Field("cislo", 26600054, 100, IsKey = true)]
	[GDataReader.Field("nazev", 26600030, 300)]
	[GDataReader.Field("ixs_pla")]
	[GDataReader.Field("ixs_cia")]
	[GDataReader.Field("ico")]
	[GDataReader.Field("ucs")]
	[GDataReader.Field("typ")]
	[GDataReader.Field("typ_txt")]
	[GDataReader.Field("adresa1")]
	[GDataReader.Field("cis_real")]
	[GDataReader.Field("ktg_akce")]
	[GDataReader.Field("ktg_akce_txt")]
	[GDataReader.Field("sip_val1")]
	[GDataReader.Field("sip_val2")]
	[GDataReader.Field("sip_val3")]
	[GDataReader.Field("sip_val4")]
	[GDataReader.Field("priz_sta1")]
	[GDataReader.Field("priz_sta2")]
	[GDataReader.Field("priz_az")]
	[GDataReader.Field("stav_inp")]

	[GDataReader.Filter("cislo")]
	[GDataReader.Filter("rok")]
	[GDataReader.Filter("ixs_pla")]
	[GDataReader.Filter("kompetent")]
	[GDataReader.Filter("pripojRozaaat")]
	[GeneratedCodeAttribute("GALClientGenerator482", "482.68.0.0")]
	public class GReaderPapXxxvprc : GDataReader, GALClientGenerator482
	{
	    protected virtual IGVybPapXxxVprc Reader { get { return m_Reader ?? (m_Reader = (IGVybPapXxxVprc)UserProcess.CreateObject(typeof(IGVybPapXxxVprc))); } set { m_Reader = value; } }
	    private IGVybPapXxxVprc m_Reader;
	    /// <summary>
		/// Datove jadro readeru na zaklade DTO
		/// </summary>
		public GSrvdrozDto Data = new GSrvdrozDto();
		private GBaseFilter<GString> m_FilterCislo = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterIxsPla = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterKompetent = new GBaseFilter<GString>();
		private GBaseFilter<GBoolean> m_FilterPripojRozaaat = new GBaseFilter<GBoolean>();
		public GReaderPapXxxvprc(GUserProcess userProcess) : base(userProcess) { }
		public override object GetDto()
		{
			return Data;
		}

		#region Properties
		[Field(IsKey= true)]
		public GString Cislo { get { return GString.Parse(Data.cislo, 16, true); } }
		[Field()]
		public GString Nazev { get { return GString.Parse(Data.nazev, 254, true); } }
		[Field()]
		public GString IxsPla { get { return GString.Parse(Data.ixs_pla, 12, true); } }
		[Field()]
		public GString IxsCia { get { return GString.Parse(Data.ixs_cia, 12, true); } }
		[Field()]
		public GString Ico { get { return GString.Parse(Data.ico, 10, true); } }
		[Field()]
		public GString Ucs { get { return GString.Parse(Data.ucs, 10, true); } }
		[Field()]
		public GInt16 Typ { get { return GInt16.Parse(Data.typ, true); } }
		[Field()]
		public GString TypTxt { get { return GString.Parse(Data.typ_txt, 50, true); } }
		[Field()]
		public GString Adresa1 { get { return GString.Parse(Data.adresa1, 50, true); } }
		[Field()]
		public GString CisReal { get { return GString.Parse(Data.cis_real, 6, true); } }
		[Field()]
		public GInt16 KtgAkce { get { return GInt16.Parse(Data.ktg_akce, true); } }
		[Field()]
		public GString KtgAkceTxt { get { return GString.Parse(Data.ktg_akce_txt, 50, true); } }
		[Field()]
		public GString SipVal1 { get { return GString.Parse(Data.sip_val1, 16, true); } }
		[Field()]
		public GString SipVal2 { get { return GString.Parse(Data.sip_val2, 16, true); } }
		[Field()]
		public GString SipVal3 { get { return GString.Parse(Data.sip_val3, 16, true); } }
		[Field()]
		public GString SipVal4 { get { return GString.Parse(Data.sip_val4, 16, true); } }
		[Field()]
		public GString PrizSta1 { get { return GString.Parse(Data.priz_sta1, 50, true); } }
		[Field()]
		public GString PrizSta2 { get { return GString.Parse(Data.priz_sta2, 50, true); } }
		[Field()]
		public GInt16 PrizAz { get { return GInt16.Parse(Data.priz_az, true); } }
		[Field()]
		public GInt16 StavInp { get { return GInt16.Parse(Data.stav_inp, true); } }
		#endregion

		protected override void InternalClear()
		{
			Data = new GSrvdrozDto();
		}

		#region Filtery
		[FilterAttribute(FilterColumn = "cislo")]
		public GBaseFilter<GString> FilterCislo
		{
			get
			{
				return m_FilterCislo;
			}
			set
			{
				m_FilterCislo = GAppLogicClient.CheckNullFilter(value);
			}
		}
		[FilterAttribute(FilterColumn = "rok")]
		public GBaseFilter<GInt16> FilterRok
		{
			get
			{
				return m_FilterRok;
			}
			set
			{
				m_FilterRok = GAppLogicClient.CheckNullFilter(value);
			}
		}
		[FilterAttribute(FilterColumn = "ixs_pla")]
		public GBaseFilter<GString> FilterIxsPla
		{
			get
			{
				return m_FilterIxsPla;
			}
			set
			{
				m_FilterIxsPla = GAppLogicClient.CheckNullFilter(value);
			}
		}
		[FilterAttribute(FilterColumn = "kompetent")]
		public GBaseFilter<GString> FilterKompetent
		{
			get
			{
				return m_FilterKompetent;
			}
			set
			{
				m_FilterKompetent = GAppLogicClient.CheckNullFilter(value);
			}
		}
		[FilterAttribute(FilterColumn = "pripojRozaaat")]
		public GBaseFilter<GBoolean> FilterPripojRozaaat
		{
			get
			{
				return m_FilterPripojRozaaat;
			}
			set
			{
				m_FilterPripojRozaaat = GAppLogicClient.CheckNullFilter(value);
			}
		}

		protected virtual GFilter<FilterXxxVprc>[] GetFilters()
		{
			return new GFilter<FilterXxxVprc>[]
            {
                new GFilter<FilterXxxVprc, GString>(FilterXxxVprc.Cislo, FilterCislo),
                new GFilter<FilterXxxVprc, GInt16>(FilterXxxVprc.Rok, FilterRok),
                new GFilter<FilterXxxVprc, GString>(FilterXxxVprc.IxsPla, FilterIxsPla),
                new GFilter<FilterXxxVprc, GString>(FilterXxxVprc.Kompetent, FilterKompetent),
                new GFilter<FilterXxxVprc, GBoolean>(FilterXxxVprc.PripojRozaaat, FilterPripojRozaaat)
            };
		}
		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterXxxVprc>>() { Filters = GetFilters() };
		}
		#endregion
		protected override DataTable ReadDbData()
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
		}
		public DataTable ReadData(params GFilter<FilterXxxVprc>[] filters)
		{
			return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterXxxVprc>.JoinFilters(GetFilters(), filters)));
		}
		protected virtual IEnumerable<GSrvdrozDto> ReadDbDataFiltered(params GFilter<FilterXxxVprc>[] filters)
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
		public override IGAppLogicData ReadData (IGAppLogicDataRequest c)
		{
			return ReadData((GAppLogicDataRequest<GFilter<FilterXxxVprc>>)c);
		}
		public virtual GAppLogicData<GSrvdrozDto> ReadData (GAppLogicDataRequest<GFilter<FilterXxxVprc>> c)
		{
			return new GAppLogicData<GSrvdrozDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row)
		{
			InternalSetData(GDtoConverter.ToDto<GSrvdrozDto>(row));
		}
		protected override void InternalSetData(IGDto dto)
		{
			InternalSetData((GSrvdrozDto)dto);
		}
		protected virtual void InternalSetData(GSrvdrozDto dto)
		{
			Data.cislo = dto.cislo.Trimmed;
			Data.nazev = dto.nazev.Trimmed;
			Data.ixs_pla = dto.ixs_pla.Trimmed;
			Data.ixs_cia = dto.ixs_cia.Trimmed;
			Data.ico = dto.ico.Trimmed;
			Data.ucs = dto.ucs.Trimmed;
			Data.typ = dto.typ;
			Data.typ_txt = dto.typ_txt.Trimmed;
			Data.adresa1 = dto.adresa1.Trimmed;
			Data.cis_real = dto.cis_real.Trimmed;
			Data.ktg_akce = dto.ktg_akce;
			Data.ktg_akce_txt = dto.ktg_akce_txt.Trimmed;
			Data.sip_val1 = dto.sip_val1.Trimmed;
			Data.sip_val2 = dto.sip_val2.Trimmed;
			Data.sip_val3 = dto.sip_val3.Trimmed;
			Data.sip_val4 = dto.sip_val4.Trimmed;
			Data.priz_sta1 = dto.priz_sta1.Trimmed;
			Data.priz_sta2 = dto.priz_sta2.Trimmed;
			Data.priz_az = dto.priz_az;
			Data.stav_inp = dto.stav_inp;
		}
		public void CopyFrom(GReaderPapXxxvprc from)
		{
			InternalSetData(from.Data);
		}
		public bool SetValidData(
			GString cislo,
			GString nazev,
			GString ixs_pla,
			GString ixs_cia,
			GString ico,
			GString ucs,
			GInt16 typ,
			GString typ_txt,
			GString adresa1,
			GString cis_real,
			GInt16 ktg_akce,
			GString ktg_akce_txt,
			GString sip_val1,
			GString sip_val2,
			GString sip_val3,
			GString sip_val4,
			GString priz_sta1,
			GString priz_sta2,
			GInt16 priz_az,
			GInt16 stav_inp
		)
		{
			if (cislo == null || cislo.IsNull)
			{
				Clear();
				return false;
			}
			Data.cislo = cislo;
			Data.nazev = nazev;
			Data.ixs_pla = ixs_pla;
			Data.ixs_cia = ixs_cia;
			Data.ico = ico;
			Data.ucs = ucs;
			Data.typ = typ;
			Data.typ_txt = typ_txt;
			Data.adresa1 = adresa1;
			Data.cis_real = cis_real;
			Data.ktg_akce = ktg_akce;
			Data.ktg_akce_txt = ktg_akce_txt;
			Data.sip_val1 = sip_val1;
			Data.sip_val2 = sip_val2;
			Data.sip_val3 = sip_val3;
			Data.sip_val4 = sip_val4;
			Data.priz_sta1 = priz_sta1;
			Data.priz_sta2 = priz_sta2;
			Data.priz_az = priz_az;
			Data.stav_inp = stav_inp;
			m_bDataValid = true;
			return true;
		}
#region Keys
        public bool SetValidData(GString cislo)
		{
			if (cislo == null || cislo.IsNull)
			{
				Clear();
				return false;
			}
			if (DataValid && cislo.Equals(Data.cislo))
				return true;
			var list = ReadDbDataFiltered(new GFilter<FilterXxxVprc>(FilterXxxVprc.Cislo, cislo));
			return SetValidData(list.FirstOrDefault());
		}
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(
				GString.Parse(keys[0])
			);
		}
#endregion
		public override object Verify(object o)
		{
			return Verify((GSrvdrozDto)o);
		}

		public virtual GSrvdrozDto Verify(GSrvdrozDto o)
		{
			SetValidData(o.cislo);
			return Data;
		}
	}
#endregion
}
