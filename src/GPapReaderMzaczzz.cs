/*
 * Reads rows of GMzaczzzDto, keyed by the GInt16 zpus_zah and carrying three text columns, through
 * the IGPapMzaczzz service. The current row is kept in Data for the GDataReader base. GetFilters
 * turns FilterZpusZah and FilterKXml into the filter array used by CreateRequest, ReadDbData and
 * ReadData. Every service call passes through ReadDbDataFiltered between OnDbReadStart and
 * OnDbReadEnd. Loading by key goes through SetValidData, which reuses Data when the key is
 * unchanged, while InternalSetData copies rows in and trims their text.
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
  [GDataReader.DataSource(typeof(IGPapMzaczzz), typeof(GMzaczzzDto), typeof(FilterMzaczzz))]
  [GDataReader.Field("zpus_zah", IsKey = true)]
  [GDataReader.Field("zpus_zah_txt")]
  [GDataReader.Field("popis")]
  [GDataReader.Field("k_xml")]
  [GDataReader.Filter("zpus_zah")]
  [GDataReader.Filter("k_xml")]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GALClientGenerator482", "488.6.0.0")]
  public class GPapReaderMzaczzz : GDataReader, global::Telvovio.General.GeneratedBy.GALClientGenerator482
  {
    private IGPapMzaczzz m_Reader;
    /// <summary>
    /// The service object is made by UserProcess.CreateObject on the first get and reused
    /// afterwards; assigning a value replaces it.
    /// </summary>
    protected virtual IGPapMzaczzz Reader
    {
      get
      {
        if (m_Reader == null)
          m_Reader = (IGPapMzaczzz)UserProcess.CreateObject(typeof(IGPapMzaczzz));
        return m_Reader;
      }
      set
      {
        m_Reader = value;
      }
    }


    /// <summary>
    /// Current row; the accessors, GetDto, CopyFrom and Verify all read this same instance.
    /// </summary>
    public GMzaczzzDto Data = new GMzaczzzDto();

    private GBaseFilter<GInt16> m_FilterZpusZah = new GBaseFilter<GInt16>();
    private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();

    public GPapReaderMzaczzz(GUserProcess userProcess)
      : base(userProcess)
    {
    }

    public override object GetDto()
    {
      return Data;
    }

    [GDataReader.Field(IsKey = true)]
    public GInt16 ZpusZah { get { return GInt16.Parse(Data.zpus_zah, true); } }

    [GDataReader.Field()]
    public GString ZpusZahTxt { get { return GString.Parse(Data.zpus_zah_txt, 254, true); } }

    [GDataReader.Field()]
    public GString Popis { get { return GString.Parse(Data.popis, 254, true); } }

    [GDataReader.Field()]
    public GString KXml { get { return GString.Parse(Data.k_xml, 254, true); } }


    protected override void InternalClear()
    {
      // A fresh DTO replaces the old one, so code still holding the previous Data keeps its
      // values.
      Data = new GMzaczzzDto();
    }


    [GDataReader.Filter(FilterColumn = "zpus_zah")]
    public GBaseFilter<GInt16> FilterZpusZah
    {
      get { return m_FilterZpusZah; }
      set { m_FilterZpusZah = GAppLogicClient.CheckNullFilter(value); }
    }

    [GDataReader.Filter(FilterColumn = "k_xml")]
    public GBaseFilter<GString> FilterKXml
    {
      get { return m_FilterKXml; }
      set { m_FilterKXml = GAppLogicClient.CheckNullFilter(value); }
    }

    protected virtual GFilter<FilterMzaczzz>[] GetFilters()
    {
      // Two entries, zpus_zah then k_xml, taken from the filter properties as they stand at each
      // call.
      return new GFilter<FilterMzaczzz>[] {
        new GFilter<FilterMzaczzz, GInt16>(FilterMzaczzz.zpus_zah, FilterZpusZah),
        new GFilter<FilterMzaczzz, GString>(FilterMzaczzz.k_xml, FilterKXml)
      };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterMzaczzz>>() { Filters = GetFilters() };
    }

    protected override System.Data.DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }

    public DataTable ReadData(params GFilter<FilterMzaczzz>[] filters)
    {
      // Extra filters are combined with the two property filters before reading, then the DTOs are
      // turned into a DataTable.
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterMzaczzz>.JoinFilters(GetFilters(), filters)));
    }

    protected virtual IEnumerable<GMzaczzzDto> ReadDbDataFiltered(params GFilter<FilterMzaczzz>[] filters)
    {
      try
      {
        // Paired with OnDbReadEnd in finally, so the end notice fires even if GetData throws.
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
      // The cast matches requests produced by CreateRequest, whose Filters go straight to
      // ReadDbDataFiltered.
      return ReadData(c as GAppLogicDataRequest<GFilter<FilterMzaczzz>>);
    }

    public virtual GAppLogicData<GMzaczzzDto> ReadData(GAppLogicDataRequest<GFilter<FilterMzaczzz>> c)
    {
      return new GAppLogicData<GMzaczzzDto>(c, ReadDbDataFiltered(c.Filters));
    }

    protected override void InternalSetData(System.Data.DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GMzaczzzDto>(row));
    }

    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData(dto as GMzaczzzDto);
    }

    protected virtual void InternalSetData(GMzaczzzDto dto)
    {

      Data.zpus_zah = dto.zpus_zah;
      // All three text columns are trimmed; zpus_zah is copied as is.
      Data.zpus_zah_txt = dto.zpus_zah_txt.Trimmed;
      Data.popis = dto.popis.Trimmed;
      Data.k_xml = dto.k_xml.Trimmed;
    }

    public void CopyFrom(GPapReaderMzaczzz from)
    {
      // Routed through InternalSetData, so the copy is trimmed but the validity flag stays as it
      // was.
      this.InternalSetData(from.Data);
    }

    public bool SetValidData(
      GInt16 zpus_zah,
      GString zpus_zah_txt,
      GString popis,
      GString k_xml
      )
    {
      // A key that is null or null-valued clears the reader and returns false, leaving no partial
      // row.
      if (zpus_zah == null || zpus_zah.IsNull)
      {
        Clear();
        return false;
      }

      Data.zpus_zah = zpus_zah;
      // Values are stored untrimmed here, unlike the rows copied in by InternalSetData.
      Data.zpus_zah_txt = zpus_zah_txt;
      Data.popis = popis;
      Data.k_xml = k_xml;

      // This flag lets the key-only SetValidData skip the read on a repeat call with the same key.
      m_bDataValid = true;

      return true;
    }

    public bool SetValidData(
      GInt16 zpus_zah
      )
    {
      if (zpus_zah == null || zpus_zah.IsNull) { Clear(); return false; }
      // Example: with zpus_zah 4 loaded and valid, SetValidData(4) returns true without calling
      // the service; SetValidData(5) reads.
      if (DataValid && zpus_zah.Equals(Data.zpus_zah)) return true;

      // Only the key filter is sent; FilterZpusZah and FilterKXml are not applied.
      var items = ReadDbDataFiltered(GFilter<FilterMzaczzz>.Create(FilterMzaczzz.zpus_zah, zpus_zah));

      // The first DTO returned, or null for no match, is what gets stored.
      return SetValidData(items.FirstOrDefault());
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      // keys[0] alone is parsed into GInt16, matching the one key field.
      SetValidData(GInt16.Parse(keys[0]));
    }

    public override object Verify(object o)
    {
      return Verify( o as GMzaczzzDto);
    }

    public virtual GMzaczzzDto Verify(GMzaczzzDto o)
    {

      // Fills Data by the DTO's zpus_zah and returns it, so callers get the stored row rather than
      // their own object.
      SetValidData(o.zpus_zah);

      return Data;
    }
  }
}
