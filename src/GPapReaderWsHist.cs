/*
 * Reads WsHist history rows for the data layer, each holding a change date, a name and an
 * identifier, keyed by the change date. Reads go through a lazily created IGPapWsHist back end,
 * using the service filter joined with any extra filters, and each read is wrapped in start and
 * end notifications. One current row is kept in Data. SetValidData either loads that row by key or
 * sets it directly, and clears it when the date is null.
 */
using System.Data;
using Telvovio;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.Pap;
using Telvovio.Pap.Interface;
using System;
using System.Collections.Generic;              // for IEnumerable<> ext.method call
using System.Linq;

namespace Telvovio.Pap.Client
{
	[DataSourceAttribute(typeof(IGPapWsHist), typeof(GPapWsHistDto), typeof(FilterWsHist))]
	[FieldAttribute("dat_zmena", 26600066, 70, IsKey = true)]
	[FieldAttribute("nazev_rf", 26600067, 260)]
	[FieldAttribute("ixs_zmp")]
	[FilterAttribute("service")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GALClientGenerator482", "488.6.0.0")]
	public class GPapReaderWsHist : GDataReader, Telvovio.General.GeneratedBy.GALClientGenerator482
	{
		private IGPapWsHist m_Reader;
		/// <summary>
		/// Created on first access from the user process and then cached; the setter replaces the
		/// cached instance.
		/// </summary>
		protected virtual IGPapWsHist Reader { get { if (m_Reader == null) { m_Reader = (IGPapWsHist)UserProcess.CreateObject(typeof(IGPapWsHist)); } return m_Reader; } set { m_Reader = value; } }
		
		public GPapWsHistDto Data = new GPapWsHistDto();
		
		public GPapReaderWsHist(GUserProcess userProcess) : base(userProcess) {	}
		
		public override object GetDto() { return Data; }

		[FieldAttribute(IsKey = true)]
		public GDateTime DatZmena { get { return GDateTime.Parse(Data.dat_zmena, true); } }
		[FieldAttribute]
		public GString NazevRf { get { return GString.Parse(Data.nazev_rf, ushort.MaxValue, true); } }
		[FieldAttribute]
		public GString IxsZmp { get { return GString.Parse(Data.ixs_zmp, ushort.MaxValue, true); } }
		
		protected override void InternalClear()
		{
			Data = new GPapWsHistDto();
		}

		GBaseFilter<GString> m_FilterService = new GBaseFilter<GString>();
		[FilterAttribute(FilterColumn = "service")]
		public GBaseFilter<GString> FilterService { get { return m_FilterService; } set { m_FilterService = GAppLogicClient.CheckNullFilter(value); } }

		protected virtual GFilter<FilterWsHist>[] GetFilters() {
			return new GFilter<FilterWsHist>[] {
				new GFilter<FilterWsHist, GString>(FilterWsHist.ByService, FilterService),
			};
		}
		public override IGAppLogicDataRequest CreateRequest() {
			return new GAppLogicDataRequest<GFilter<FilterWsHist>>() { Filters = GetFilters() };
		}

		protected override DataTable ReadDbData() { return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters())); }
		/// <summary>
		/// Caller filters are joined to the built-in service filter, so the service filter applies
		/// to every read made through this method.
		/// </summary>
		public DataTable ReadData(params GFilter<FilterWsHist>[] filters) { return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterWsHist>.JoinFilters(GetFilters(), filters))); }
		protected virtual IEnumerable<GPapWsHistDto> ReadDbDataFiltered(params GFilter<FilterWsHist>[] filters)
		{
			// The finally block runs OnDbReadEnd even when GetData throws, so every start
			// notification is paired with an end.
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

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) { return ReadData((GAppLogicDataRequest<GFilter<FilterWsHist>>)c); }
		public virtual GAppLogicData<GPapWsHistDto> ReadData(GAppLogicDataRequest<GFilter<FilterWsHist>> c)
		{
			return new GAppLogicData<GPapWsHistDto>(c, ReadDbDataFiltered(c.Filters));
		}

		protected override void InternalSetData(DataRow row) { InternalSetData(GDtoConverter.ToDto<GPapWsHistDto>(row)); }
		protected override void InternalSetData(IGDto dto) { InternalSetData((GPapWsHistDto)dto); }
		protected virtual void InternalSetData(GPapWsHistDto dto)
		{ Data.dat_zmena = dto.dat_zmena; Data.nazev_rf = dto.nazev_rf.Trimmed; Data.ixs_zmp = dto.ixs_zmp.Trimmed; }

		public void CopyFrom(GPapReaderWsHist from) { InternalSetData(from.Data); }

		public bool SetValidData(GDateTime dat_zmena, GString nazev_rf, GString ixs_zmp)
		{
			// A null or null-valued date clears the row and returns false; the other two values
			// are stored without trimming.
			if (dat_zmena == null || dat_zmena.IsNull) { Clear(); return false; }
			Data.dat_zmena = (dat_zmena); Data.nazev_rf = (nazev_rf); Data.ixs_zmp = (ixs_zmp);
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GDateTime dat_zmena)
		{
			if (dat_zmena == null || dat_zmena.IsNull) { Clear(); return false; }
			// Skips the back-end read when the current valid row already has this date.
			if (DataValid && dat_zmena.Equals(Data.dat_zmena)) { return true; }
			IEnumerable<GPapWsHistDto> results = ReadDbDataFiltered(new GFilter<FilterWsHist>(FilterWsHist.ByDatZmena, dat_zmena));
	  		// Only the first matching row is used; FirstOrDefault yields null when nothing
	  		// matches.
	  		return SetValidData(results.FirstOrDefault());
		}
		public override void SetValidDataFromKeys(string[] keys)
		{
			// Only the first key is used, parsed as the change date.
			SetValidData(GDateTime.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((GPapWsHistDto)o);
		}

		public virtual GPapWsHistDto Verify(GPapWsHistDto o)
		{
			// Reloads the row by the DTO's date and returns Data rather than the argument.
			SetValidData(o.dat_zmena);
			return Data;
		}

	}
}
