/*
 * Reads rows of GMzacstcDto, keyed by the GInt16 stav_caza, through the IGPapMzacstc service and
 * keeps the current row in Data for the GDataReader base. Every read goes through
 * ReadDbDataFiltered, which wraps the service call in OnDbReadStart and OnDbReadEnd. Filters come
 * from FilterStavCaza, from extra filters passed in, or from a request built by CreateRequest.
 * SetValidData loads a row by key, and InternalSetData copies rows in with their text trimmed.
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
  [GDataReader.DataSource(typeof(IGPapMzacstc), typeof(GMzacstcDto), typeof(FilterMzacstc))]
  [GDataReader.Field("stav_caza", IsKey = true)]
  [GDataReader.Field("stav_caza_txt")]
  [GDataReader.Field("popis")]
  [GDataReader.Filter("stav_caza")]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GALClientGenerator482", "488.6.0.0")]
  public class GPapReaderMzacstc : GDataReader, global::Telvovio.General.GeneratedBy.GALClientGenerator482
  {
    private IGPapMzacstc m_Reader;
    /// <summary>
    /// Created on the first get through UserProcess.CreateObject; assigning null makes the next get
    /// create a new instance.
    /// </summary>
    protected virtual IGPapMzacstc Reader
    {
      get
      {
        if (m_Reader == null)
          m_Reader = (IGPapMzacstc)UserProcess.CreateObject(typeof(IGPapMzacstc));
        return m_Reader;
      }
      set
      {
        m_Reader = value;
      }
    }


    public GMzacstcDto Data = new GMzacstcDto();

    private GBaseFilter<GInt16> m_FilterStavCaza = new GBaseFilter<GInt16>();

    public GPapReaderMzacstc(GUserProcess userProcess)
      : base(userProcess)
    {
    }

    public override object GetDto()
    {
      return Data;
    }

    [GDataReader.Field(IsKey = true)]
    public GInt16 StavCaza { get { return GInt16.Parse(Data.stav_caza, true); } }

    [GDataReader.Field()]
    public GString StavCazaTxt { get { return GString.Parse(Data.stav_caza_txt, 254, true); } }

    [GDataReader.Field()]
    public GString Popis { get { return GString.Parse(Data.popis, 254, true); } }


    protected override void InternalClear()
    {
      // A new DTO is assigned rather than fields reset, so a reference taken earlier from Data or
      // GetDto keeps the old values.
      Data = new GMzacstcDto();
    }


    [GDataReader.Filter(FilterColumn = "stav_caza")]
    public GBaseFilter<GInt16> FilterStavCaza
    {
      get { return m_FilterStavCaza; }
      set { m_FilterStavCaza = GAppLogicClient.CheckNullFilter(value); }
    }

    protected virtual GFilter<FilterMzacstc>[] GetFilters()
    {
      // Built anew on each call, so reassigning FilterStavCaza after CreateRequest leaves that
      // request's array unchanged.
      return new GFilter<FilterMzacstc>[] {
        new GFilter<FilterMzacstc, GInt16>(FilterMzacstc.stav_caza, FilterStavCaza)
      };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterMzacstc>>() { Filters = GetFilters() };
    }

    protected override System.Data.DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }

    public DataTable ReadData(params GFilter<FilterMzacstc>[] filters)
    {
      // The caller's filters are joined with those from GetFilters before the read.
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterMzacstc>.JoinFilters(GetFilters(), filters)));
    }

    protected virtual IEnumerable<GMzacstcDto> ReadDbDataFiltered(params GFilter<FilterMzacstc>[] filters)
    {
      try
      {
        // OnDbReadEnd sits in finally, so it runs even when GetData throws and each start is
        // paired with an end.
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
      return ReadData(c as GAppLogicDataRequest<GFilter<FilterMzacstc>>);
    }

    public virtual GAppLogicData<GMzacstcDto> ReadData(GAppLogicDataRequest<GFilter<FilterMzacstc>> c)
    {
      return new GAppLogicData<GMzacstcDto>(c, ReadDbDataFiltered(c.Filters));
    }

    protected override void InternalSetData(System.Data.DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GMzacstcDto>(row));
    }

    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData(dto as GMzacstcDto);
    }

    protected virtual void InternalSetData(GMzacstcDto dto)
    {

      Data.stav_caza = dto.stav_caza;
      // Text columns are trimmed on the way in; the key is copied unchanged.
      Data.stav_caza_txt = dto.stav_caza_txt.Trimmed;
      Data.popis = dto.popis.Trimmed;
    }

    public void CopyFrom(GPapReaderMzacstc from)
    {
      // Goes through InternalSetData, so the copied text is trimmed, and the validity flag is not
      // touched.
      this.InternalSetData(from.Data);
    }

    public bool SetValidData(
      GInt16 stav_caza,
      GString stav_caza_txt,
      GString popis
      )
    {
      // A null or null-valued key clears the reader and returns false instead of storing a row
      // without a key.
      if (stav_caza == null || stav_caza.IsNull)
      {
        Clear();
        return false;
      }

      Data.stav_caza = stav_caza;
      // Unlike InternalSetData, these values are stored untrimmed.
      Data.stav_caza_txt = stav_caza_txt;
      Data.popis = popis;

      m_bDataValid = true;

      return true;
    }

    public bool SetValidData(
      GInt16 stav_caza
      )
    {
      if (stav_caza == null || stav_caza.IsNull) { Clear(); return false; }
      // If the row for this key is already loaded, the service is not called: a second call with
      // the same stav_caza returns true at once.
      if (DataValid && stav_caza.Equals(Data.stav_caza)) return true;

      var items = ReadDbDataFiltered(GFilter<FilterMzacstc>.Create(FilterMzacstc.stav_caza, stav_caza));

      // Hands on the first matching DTO, or null when no row matched.
      return SetValidData(items.FirstOrDefault());
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      // Only keys[0] is read, parsed as GInt16, because stav_caza is the single key field.
      SetValidData(GInt16.Parse(keys[0]));
    }

    public override object Verify(object o)
    {
      return Verify( o as GMzacstcDto);
    }

    public virtual GMzacstcDto Verify(GMzacstcDto o)
    {

      // Returns Data, the row stored for the DTO's key, not the object passed in.
      SetValidData(o.stav_caza);

      return Data;
    }
  }
}
