/*
 * Reads rows of GMzacztzDto, keyed by the GInt16 typ_ez, through the IGPapMzacztz service and
 * keeps the current row in Data for the GDataReader base. The FilterTypEz and FilterKXml
 * properties feed GetFilters, and that array is used by CreateRequest, by ReadDbData and by
 * ReadData with extra filters. All reads pass through ReadDbDataFiltered, which brackets the
 * service call with OnDbReadStart and OnDbReadEnd. SetValidData fills Data by key and skips the
 * read when that key is already loaded. InternalSetData copies rows in with trimmed text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Client
{
  [GDataReader.DataSource(typeof(IGPapMzacztz), typeof(GMzacztzDto), typeof(FilterMzacztz))]
  [GDataReader.Field("typ_ez", IsKey = true)]
  [GDataReader.Field("typ_ez_txt")]
  [GDataReader.Field("k_xml")]
  [GDataReader.Filter("typ_ez")]
  [GDataReader.Filter("k_xml")]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GALClientGenerator482", "488.6.0.0")]
  public class GPapReaderMzacztz : GDataReader, global::Telvovio.General.GeneratedBy.GALClientGenerator482
  {
    private IGPapMzacztz m_Reader;
    /// <summary>
    /// Resolved on first use through UserProcess.CreateObject; the setter replaces the instance,
    /// and null causes a new one on the next get.
    /// </summary>
    protected virtual IGPapMzacztz Reader
    {
      get
      {
        if (m_Reader == null)
          m_Reader = (IGPapMzacztz)UserProcess.CreateObject(typeof(IGPapMzacztz));
        return m_Reader;
      }
      set
      {
        m_Reader = value;
      }
    }


    /// <summary>
    /// The single current row that every accessor, GetDto and Verify read.
    /// </summary>
    public GMzacztzDto Data = new GMzacztzDto();

    private GBaseFilter<GInt16> m_FilterTypEz = new GBaseFilter<GInt16>();
    private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();

    public GPapReaderMzacztz(GUserProcess userProcess)
      : base(userProcess)
    {
    }

    public override object GetDto()
    {
      return Data;
    }

    [GDataReader.Field(IsKey = true)]
    public GInt16 TypEz { get { return GInt16.Parse(Data.typ_ez, true); } }

    [GDataReader.Field()]
    public GString TypEzTxt { get { return GString.Parse(Data.typ_ez_txt, 254, true); } }

    [GDataReader.Field()]
    public GString KXml { get { return GString.Parse(Data.k_xml, 254, true); } }


    protected override void InternalClear()
    {
      // Replaces the object instead of resetting it, so earlier references to Data still see the
      // old row.
      Data = new GMzacztzDto();
    }


    [GDataReader.Filter(FilterColumn = "typ_ez")]
    public GBaseFilter<GInt16> FilterTypEz
    {
      get { return m_FilterTypEz; }
      set { m_FilterTypEz = GAppLogicClient.CheckNullFilter(value); }
    }

    [GDataReader.Filter(FilterColumn = "k_xml")]
    public GBaseFilter<GString> FilterKXml
    {
      get { return m_FilterKXml; }
      set { m_FilterKXml = GAppLogicClient.CheckNullFilter(value); }
    }

    protected virtual GFilter<FilterMzacztz>[] GetFilters()
    {
      // The array holds two entries, one per filter property, built from their current values at
      // each call.
      return new GFilter<FilterMzacztz>[] {
        new GFilter<FilterMzacztz, GInt16>(FilterMzacztz.typ_ez, FilterTypEz),
        new GFilter<FilterMzacztz, GString>(FilterMzacztz.k_xml, FilterKXml)
      };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterMzacztz>>() { Filters = GetFilters() };
    }

    protected override System.Data.DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }

    public DataTable ReadData(params GFilter<FilterMzacztz>[] filters)
    {
      // Property filters and the caller's filters are joined before the read, so the call with no
      // extra filters matches ReadDbData.
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterMzacztz>.JoinFilters(GetFilters(), filters)));
    }

    protected virtual IEnumerable<GMzacztzDto> ReadDbDataFiltered(params GFilter<FilterMzacztz>[] filters)
    {
      try
      {
        // The finally block makes OnDbReadEnd run whether GetData returns or throws.
        OnDbReadStart();

        return Reader.GetData(filters.Shrink());
      }
      finally
      {
        OnDbReadEnd();
      }
    }

    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      // Requests from CreateRequest have the generic type expected by the overload below.
      return ReadData(c as GAppLogicDataRequest<GFilter<FilterMzacztz>>);
    }

    public virtual GAppLogicData<GMzacztzDto> ReadData(GAppLogicDataRequest<GFilter<FilterMzacztz>> c)
    {
      return new GAppLogicData<GMzacztzDto>(c, ReadDbDataFiltered(c.Filters));
    }

    protected override void InternalSetData(System.Data.DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GMzacztzDto>(row));
    }

    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData(dto as GMzacztzDto);
    }

    protected virtual void InternalSetData(GMzacztzDto dto)
    {

      Data.typ_ez = dto.typ_ez;
      // Only the text fields are trimmed; typ_ez is taken as is.
      Data.typ_ez_txt = dto.typ_ez_txt.Trimmed;
      Data.k_xml = dto.k_xml.Trimmed;
    }

    public void CopyFrom(GPapReaderMzacztz from)
    {
      // Copies the other reader's Data through InternalSetData, trimming text without marking this
      // reader valid.
      this.InternalSetData(from.Data);
    }

    public bool SetValidData(
      GInt16 typ_ez,
      GString typ_ez_txt,
      GString k_xml
      )
    {
      // Without a usable key there is no row to hold, so the reader is cleared and false is
      // returned.
      if (typ_ez == null || typ_ez.IsNull)
      {
        Clear();
        return false;
      }

      Data.typ_ez = typ_ez;
      // Stored exactly as passed, without the trimming InternalSetData applies.
      Data.typ_ez_txt = typ_ez_txt;
      Data.k_xml = k_xml;

      // Marks Data as a loaded row; the key-only SetValidData relies on this flag to skip repeat
      // reads.
      m_bDataValid = true;

      return true;
    }

    public bool SetValidData(
      GInt16 typ_ez
      )
    {
      if (typ_ez == null || typ_ez.IsNull) { Clear(); return false; }
      // Example: with typ_ez 2 already valid, calling again with 2 returns true and no service
      // call is made.
      if (DataValid && typ_ez.Equals(Data.typ_ez)) return true;

      // Reads with only the key filter, ignoring FilterTypEz and FilterKXml.
      var items = ReadDbDataFiltered(GFilter<FilterMzacztz>.Create(FilterMzacztz.typ_ez, typ_ez));

      // The first match, or null if nothing matched, decides the result.
      return SetValidData(items.FirstOrDefault());
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      // Only the first element is parsed, as the reader has one key column.
      SetValidData(GInt16.Parse(keys[0]));
    }

    public override object Verify(object o)
    {
      return Verify( o as GMzacztzDto);
    }

    public virtual GMzacztzDto Verify(GMzacztzDto o)
    {

      // The result is Data after the lookup by the DTO's typ_ez, not the DTO itself.
      SetValidData(o.typ_ez);

      return Data;
    }
  }
}
