/*
 * Three reader classes each look up records of one kind by a GInt16 key through an interface that
 * the user process creates on first use, and hold the current record in a public Data object. Each
 * class has filter properties; GetFilters turns their current values into GFilter entries, and
 * every read goes through ReadDbDataFiltered, which brackets the interface call with OnDbReadStart
 * and OnDbReadEnd. The single-argument SetValidData loads one record by key. It skips the read
 * when the valid record already has that key and clears the reader when the key is null. Verify
 * and SetValidDataFromKeys both end in that key lookup.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Pap.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Pap.Client {
  #region GPapReaderMzaczdv

  /// <summary>
  /// Reader for records with key duv_vyra and text fields duv_vyra_txt and k_xml. It has one
  /// filter, on the key column.
  /// </summary>
  [DataSource(typeof(IGPapMzaczdv), typeof(GMzaczdvDto), typeof(FilterMzaczdv))]
  [Field("duv_vyra", IsKey = true)]
  [Field("duv_vyra_txt")]
  [Field("k_xml")]
  [Filter("duv_vyra")]
  [global::System.CodeDom.Compiler.GeneratedCode("GALClientGenerator482", "488.6.0.0")]
  public class GPapReaderMzaczdv : GDataReader, Telvovio.General.GeneratedBy.GALClientGenerator482
    {
      /// <summary>
      /// Cached data interface; it stays null until the Reader getter first needs it.
      /// </summary>
      private IGPapMzaczdv m_Reader;

      /// <summary>
      /// Lazily creates the interface through UserProcess.CreateObject on first get. Setting it
      /// replaces the instance used by later reads, and setting null makes the next get create a
      /// fresh one.
      /// </summary>
      protected virtual IGPapMzaczdv Reader {
        get {
          if (m_Reader == null)
          m_Reader = (IGPapMzaczdv)this.UserProcess.CreateObject(typeof(IGPapMzaczdv));
          return m_Reader;
        }
        set { m_Reader = value; }
      }

      /// <summary>
      /// The current record. GetDto hands out this same instance, and InternalClear replaces it
      /// with a new empty one, so a reference taken earlier keeps the old values after a clear.
      /// </summary>
      public GMzaczdvDto Data = new GMzaczdvDto();

      public GPapReaderMzaczdv(GUserProcess userProcess) : base(userProcess) {
      }

      public override object GetDto() {
        return Data;
      }

      /// <summary>
      /// Each typed property parses the stored DTO value on every get rather than caching it.
      /// </summary>
      [Field(IsKey=true)]
      public GInt16 DuvVyra { get { return GInt16.Parse(Data.duv_vyra); } }

      [Field]
      public GString DuvVyraTxt { get { return GString.Parse(Data.duv_vyra_txt); } }

      [Field]
      public GString KXml { get { return GString.Parse(Data.k_xml); } }

      protected override void InternalClear() {
        Data = new GMzaczdvDto();
      }

      /// <summary>
      /// Starts as a new filter instance, so GetFilters always has a non-null object to wrap.
      /// </summary>
      private GBaseFilter<GInt16> m_FilterDuvVyra = new GBaseFilter<GInt16>();

      [Filter(FilterColumn = "duv_vyra")]
      public GBaseFilter<GInt16> FilterDuvVyra {
        get { return m_FilterDuvVyra; }
        // The assigned value passes through CheckNullFilter before it is stored.
        set { m_FilterDuvVyra = GAppLogicClient.CheckNullFilter(value); }
      }

      /// <summary>
      /// Built fresh on each call from the current filter property, so filter changes made before a
      /// read take effect in that read.
      /// </summary>
      protected virtual GFilter<FilterMzaczdv>[] GetFilters() {
        return new GFilter<FilterMzaczdv>[] { GFilter.Create(FilterMzaczdv.DuvVyra, FilterDuvVyra) };
      }

      /// <summary>
      /// The request carries a snapshot array of the filters; later filter changes do not alter an
      /// already created request.
      /// </summary>
      public override IGAppLogicDataRequest CreateRequest() {
        return new GAppLogicDataRequest<GFilter<FilterMzaczdv>>() { Filters = GetFilters() };
      }

      protected override DataTable ReadDbData() {
        return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
      }

      /// <summary>
      /// Caller filters are joined with the reader's own filters, so the result is limited by both
      /// sets.
      /// </summary>
      public DataTable ReadData(params GFilter<FilterMzaczdv>[] filters) {
        return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterMzaczdv>.JoinFilters(GetFilters(), filters)));
      }

      /// <summary>
      /// OnDbReadEnd runs in the finally block, so it pairs with OnDbReadStart even when GetData
      /// throws.
      /// </summary>
      protected virtual IEnumerable<GMzaczdvDto> ReadDbDataFiltered(params GFilter<FilterMzaczdv>[] filters) {
        try {
          OnDbReadStart();
          return Reader.GetData(filters.Shrink());
        }
        finally {
          OnDbReadEnd();
        }
      }

      /// <summary>
      /// Casts the general request to this reader's request type; a request built for another
      /// filter enum fails the cast.
      /// </summary>
      public override IGAppLogicData ReadData(IGAppLogicDataRequest c) { return ReadData((GAppLogicDataRequest<GFilter<FilterMzaczdv>>)c); }

      public virtual GAppLogicData<GMzaczdvDto> ReadData(GAppLogicDataRequest<GFilter<FilterMzaczdv>> c) {
        return new GAppLogicData<GMzaczdvDto>(c, ReadDbDataFiltered(c.Filters));
      }

      /// <summary>
      /// A DataRow is first converted to the typed DTO and then goes through the same copy as any
      /// other DTO.
      /// </summary>
      protected override void InternalSetData(DataRow row) {
        InternalSetData(GDtoConverter.ToDto<GMzaczdvDto>(row));
      }

      protected override void InternalSetData(IGDto dto) {
        InternalSetData((GMzaczdvDto)dto);
      }

      /// <summary>
      /// Copies the key unchanged and stores text fields in their Trimmed form. Values read from
      /// rows or copied from other readers are therefore trimmed.
      /// </summary>
      protected virtual void InternalSetData(GMzaczdvDto dto) {
        Data.duv_vyra = dto.duv_vyra;
        Data.duv_vyra_txt = dto.duv_vyra_txt.Trimmed;
        Data.k_xml = dto.k_xml.Trimmed;
      }

      /// <summary>
      /// Only the field values are copied from the other reader's Data, with trimming; no validity
      /// flag is set here.
      /// </summary>
      public void CopyFrom(GPapReaderMzaczdv from) {
        InternalSetData(from.Data);
      }

      /// <summary>
      /// Stores the given values as they are, without the trimming done in InternalSetData, and
      /// marks the data valid without any read. A null or IsNull key clears the reader and returns
      /// false.
      /// </summary>
      public bool SetValidData(GInt16 duv_vyra, GString duv_vyra_txt, GString k_xml) {
        if (duv_vyra == null || duv_vyra.IsNull) {
          Clear();
          return false;
        }
        
        Data.duv_vyra = duv_vyra;
        Data.duv_vyra_txt = duv_vyra_txt;
        Data.k_xml = k_xml;
        m_bDataValid = true;
        return true;
      }

      /// <summary>
      /// Looks up one record by key. A null or IsNull key clears and returns false. When the data
      /// is already valid with an equal key, it returns true with no read.
      /// </summary>
      public bool SetValidData(GInt16 duv_vyra) {
        if (duv_vyra == null || duv_vyra.IsNull) {
          Clear();
          return false;
        }

        // For example, after a successful SetValidData(5), a second SetValidData(5) returns true
        // here and makes no GetData call.
        if (DataValid && duv_vyra.Equals(Data.duv_vyra))
          return true;

        var dtoResult = ReadDbDataFiltered(new GFilter<FilterMzaczdv>(FilterMzaczdv.DuvVyra, duv_vyra));

        // Only the first returned DTO is used, and none at all gives null; base.SetValidData
        // decides the outcome from that.
        return base.SetValidData(dtoResult.FirstOrDefault());
      }

      /// <summary>
      /// Only keys[0] is used; an empty array throws IndexOutOfRangeException before any lookup.
      /// </summary>
      public override void SetValidDataFromKeys(string[] keys) {
        SetValidData(GInt16.Parse(keys[0]));
      }

      public override object Verify(object o) { return Verify((GMzaczdvDto)o); }

      /// <summary>
      /// Only the key of o is used. The returned object is this reader's Data, not o, whether or
      /// not the lookup found a record.
      /// </summary>
      public virtual GMzaczdvDto Verify(GMzaczdvDto o) {
        SetValidData(o.duv_vyra);
        return Data;
      }
    }

  #endregion

  #region GPapReaderMzacstz

  /// <summary>
  /// Reader for records with key stav_zak, text fields stav_zak_txt, popis and k_xml, and filters
  /// on both stav_zak and k_xml.
  /// </summary>
  [DataSource(typeof(IGPapMzacstz), typeof(GMzacstzDto), typeof(FilterMzacstz))]
  [Field("stav_zak", IsKey = true)]
  [Field("stav_zak_txt")]
  [Field("popis")]
  [Field("k_xml")]
  [Filter("stav_zak")]
  [Filter("k_xml")]
  [global::System.CodeDom.Compiler.GeneratedCode("GALClientGenerator482", "488.6.0.0")]
  public class GPapReaderMzacstz : GDataReader, Telvovio.General.GeneratedBy.GALClientGenerator482
    {
      private IGPapMzacstz m_Reader;

      protected virtual IGPapMzacstz Reader {
        get {
          if (m_Reader == null)
          m_Reader = (IGPapMzacstz)this.UserProcess.CreateObject(typeof(IGPapMzacstz));
          return m_Reader;
        }
        set { m_Reader = value; }
      }

      public GMzacstzDto Data = new GMzacstzDto();

      public GPapReaderMzacstz(GUserProcess userProcess) : base(userProcess) {
      }

      public override object GetDto() {
        return Data;
      }

      [Field(IsKey=true)]
      public GInt16 StavZak { get { return GInt16.Parse(Data.stav_zak); } }

      [Field]
      public GString StavZakTxt { get { return GString.Parse(Data.stav_zak_txt); } }

      [Field]
      public GString Popis { get { return GString.Parse(Data.popis); } }

      [Field]
      public GString KXml { get { return GString.Parse(Data.k_xml); } }

      protected override void InternalClear() {
        Data = new GMzacstzDto();
      }

      private GBaseFilter<GInt16> m_FilterStavZak = new GBaseFilter<GInt16>();
      /// <summary>
      /// Second filter field, on the k_xml column; like the key filter, it starts as a new
      /// instance.
      /// </summary>
      private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();

      [Filter(FilterColumn = "stav_zak")]
      public GBaseFilter<GInt16> FilterStavZak {
        get { return m_FilterStavZak; }
        set { m_FilterStavZak = GAppLogicClient.CheckNullFilter(value); }
      }

      [Filter(FilterColumn = "k_xml")]
      public GBaseFilter<GString> FilterKXml {
        get { return m_FilterKXml; }
        set { m_FilterKXml = GAppLogicClient.CheckNullFilter(value); }
      }

      /// <summary>
      /// The array always holds two entries, the key filter first and the k_xml filter second.
      /// </summary>
      protected virtual GFilter<FilterMzacstz>[] GetFilters() {
        return new GFilter<FilterMzacstz>[] { GFilter.Create(FilterMzacstz.StavZak, FilterStavZak), GFilter.Create(FilterMzacstz.KXml, FilterKXml) };
      }

      public override IGAppLogicDataRequest CreateRequest() {
        return new GAppLogicDataRequest<GFilter<FilterMzacstz>>() { Filters = GetFilters() };
      }

      protected override DataTable ReadDbData() {
        return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
      }

      public DataTable ReadData(params GFilter<FilterMzacstz>[] filters) {
        return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterMzacstz>.JoinFilters(GetFilters(), filters)));
      }

      protected virtual IEnumerable<GMzacstzDto> ReadDbDataFiltered(params GFilter<FilterMzacstz>[] filters) {
        try {
          OnDbReadStart();
          return Reader.GetData(filters.Shrink());
        }
        finally {
          OnDbReadEnd();
        }
      }

      public override IGAppLogicData ReadData(IGAppLogicDataRequest c) { return ReadData((GAppLogicDataRequest<GFilter<FilterMzacstz>>)c); }

      public virtual GAppLogicData<GMzacstzDto> ReadData(GAppLogicDataRequest<GFilter<FilterMzacstz>> c) {
        return new GAppLogicData<GMzacstzDto>(c, ReadDbDataFiltered(c.Filters));
      }

      protected override void InternalSetData(DataRow row) {
        InternalSetData(GDtoConverter.ToDto<GMzacstzDto>(row));
      }

      protected override void InternalSetData(IGDto dto) {
        InternalSetData((GMzacstzDto)dto);
      }

      protected virtual void InternalSetData(GMzacstzDto dto) {
        Data.stav_zak = dto.stav_zak;
        Data.stav_zak_txt = dto.stav_zak_txt.Trimmed;
        Data.popis = dto.popis.Trimmed;
        Data.k_xml = dto.k_xml.Trimmed;
      }

      public void CopyFrom(GPapReaderMzacstz from) {
        InternalSetData(from.Data);
      }

      /// <summary>
      /// Sets all four fields directly, untrimmed, and marks the data valid without reading. A null
      /// or IsNull key clears and returns false.
      /// </summary>
      public bool SetValidData(GInt16 stav_zak, GString stav_zak_txt, GString popis, GString k_xml) {
        if (stav_zak == null || stav_zak.IsNull) {
          Clear();
          return false;
        }
        
        Data.stav_zak = stav_zak;
        Data.stav_zak_txt = stav_zak_txt;
        Data.popis = popis;
        Data.k_xml = k_xml;
        m_bDataValid = true;
        return true;
      }

      public bool SetValidData(GInt16 stav_zak) {
        if (stav_zak == null || stav_zak.IsNull) {
          Clear();
          return false;
        }

        // Same shortcut as the other readers: an unchanged key on valid data returns true with no
        // read.
        if (DataValid && stav_zak.Equals(Data.stav_zak))
          return true;

        var dtoResult = ReadDbDataFiltered(new GFilter<FilterMzacstz>(FilterMzacstz.StavZak, stav_zak));

        return base.SetValidData(dtoResult.FirstOrDefault());
      }

      public override void SetValidDataFromKeys(string[] keys) {
        SetValidData(GInt16.Parse(keys[0]));
      }

      public override object Verify(object o) { return Verify((GMzacstzDto)o); }

      /// <summary>
      /// Looks up by the key in o and returns this reader's Data, not o.
      /// </summary>
      public virtual GMzacstzDto Verify(GMzacstzDto o) {
        SetValidData(o.stav_zak);
        return Data;
      }
    }

  #endregion

  #region GPapReaderMzacsou

  /// <summary>
  /// Reader for records with key druh_zad_riz, text fields druh_zad_riz_txt, popis and k_xml, and
  /// filters on druh_zad_riz and k_xml.
  /// </summary>
  [DataSource(typeof(IGPapMzacsou), typeof(GMzacsouDto), typeof(FilterMzacsou))]
  [Field("druh_zad_riz", IsKey = true)]
  [Field("druh_zad_riz_txt")]
  [Field("popis")]
  [Field("k_xml")]
  [Filter("druh_zad_riz")]
  [Filter("k_xml")]
  [global::System.CodeDom.Compiler.GeneratedCode("GALClientGenerator482", "488.6.0.0")]
  public class GPapReaderMzacsou : GDataReader, Telvovio.General.GeneratedBy.GALClientGenerator482
    {
      private IGPapMzacsou m_Reader;

      protected virtual IGPapMzacsou Reader {
        get {
          if (m_Reader == null)
          m_Reader = (IGPapMzacsou)this.UserProcess.CreateObject(typeof(IGPapMzacsou));
          return m_Reader;
        }
        set { m_Reader = value; }
      }

      public GMzacsouDto Data = new GMzacsouDto();

      public GPapReaderMzacsou(GUserProcess userProcess) : base(userProcess) {
      }

      public override object GetDto() {
        return Data;
      }

      [Field(IsKey=true)]
      public GInt16 DruhZadRiz { get { return GInt16.Parse(Data.druh_zad_riz); } }

      [Field]
      public GString DruhZadRizTxt { get { return GString.Parse(Data.druh_zad_riz_txt); } }

      [Field]
      public GString Popis { get { return GString.Parse(Data.popis); } }

      [Field]
      public GString KXml { get { return GString.Parse(Data.k_xml); } }

      protected override void InternalClear() {
        Data = new GMzacsouDto();
      }

      private GBaseFilter<GInt16> m_FilterDruhZadRiz = new GBaseFilter<GInt16>();
      private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();

      [Filter(FilterColumn = "druh_zad_riz")]
      public GBaseFilter<GInt16> FilterDruhZadRiz {
        get { return m_FilterDruhZadRiz; }
        set { m_FilterDruhZadRiz = GAppLogicClient.CheckNullFilter(value); }
      }

      [Filter(FilterColumn = "k_xml")]
      public GBaseFilter<GString> FilterKXml {
        get { return m_FilterKXml; }
        set { m_FilterKXml = GAppLogicClient.CheckNullFilter(value); }
      }

      protected virtual GFilter<FilterMzacsou>[] GetFilters() {
        // Key filter first, then the k_xml filter; both come from the current property values.
        return new GFilter<FilterMzacsou>[] { GFilter.Create(FilterMzacsou.DruhZadRiz, FilterDruhZadRiz), GFilter.Create(FilterMzacsou.KXml, FilterKXml) };
      }

      public override IGAppLogicDataRequest CreateRequest() {
        return new GAppLogicDataRequest<GFilter<FilterMzacsou>>() { Filters = GetFilters() };
      }

      protected override DataTable ReadDbData() {
        return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
      }

      public DataTable ReadData(params GFilter<FilterMzacsou>[] filters) {
        return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterMzacsou>.JoinFilters(GetFilters(), filters)));
      }

      protected virtual IEnumerable<GMzacsouDto> ReadDbDataFiltered(params GFilter<FilterMzacsou>[] filters) {
        try {
          OnDbReadStart();
          // Shrink is applied to the filters before the interface call.
          return Reader.GetData(filters.Shrink());
        }
        finally {
          OnDbReadEnd();
        }
      }

      public override IGAppLogicData ReadData(IGAppLogicDataRequest c) { return ReadData((GAppLogicDataRequest<GFilter<FilterMzacsou>>)c); }

      public virtual GAppLogicData<GMzacsouDto> ReadData(GAppLogicDataRequest<GFilter<FilterMzacsou>> c) {
        return new GAppLogicData<GMzacsouDto>(c, ReadDbDataFiltered(c.Filters));
      }

      protected override void InternalSetData(DataRow row) {
        InternalSetData(GDtoConverter.ToDto<GMzacsouDto>(row));
      }

      protected override void InternalSetData(IGDto dto) {
        InternalSetData((GMzacsouDto)dto);
      }

      /// <summary>
      /// Keeps the key as is and trims each of the three text fields.
      /// </summary>
      protected virtual void InternalSetData(GMzacsouDto dto) {
        Data.druh_zad_riz = dto.druh_zad_riz;
        Data.druh_zad_riz_txt = dto.druh_zad_riz_txt.Trimmed;
        Data.popis = dto.popis.Trimmed;
        Data.k_xml = dto.k_xml.Trimmed;
      }

      public void CopyFrom(GPapReaderMzacsou from) {
        InternalSetData(from.Data);
      }

      /// <summary>
      /// Stores the values untrimmed and sets the validity flag directly.
      /// </summary>
      public bool SetValidData(GInt16 druh_zad_riz, GString druh_zad_riz_txt, GString popis, GString k_xml) {
        if (druh_zad_riz == null || druh_zad_riz.IsNull) {
          Clear();
          return false;
        }
        
        Data.druh_zad_riz = druh_zad_riz;
        Data.druh_zad_riz_txt = druh_zad_riz_txt;
        Data.popis = popis;
        Data.k_xml = k_xml;
        m_bDataValid = true;
        return true;
      }

      public bool SetValidData(GInt16 druh_zad_riz) {
        if (druh_zad_riz == null || druh_zad_riz.IsNull) {
          Clear();
          return false;
        }

        // Skips the read when the same key is already held and valid.
        if (DataValid && druh_zad_riz.Equals(Data.druh_zad_riz))
          return true;

        // Builds a single key filter here instead of using GetFilters, so the instance filter
        // properties play no part in a key lookup.
        var dtoResult = ReadDbDataFiltered(new GFilter<FilterMzacsou>(FilterMzacsou.DruhZadRiz, druh_zad_riz));

        return base.SetValidData(dtoResult.FirstOrDefault());
      }

      public override void SetValidDataFromKeys(string[] keys) {
        // Parses only the first key string; any further elements are ignored.
        SetValidData(GInt16.Parse(keys[0]));
      }

      public override object Verify(object o) { return Verify((GMzacsouDto)o); }

      /// <summary>
      /// The lookup result is reflected in Data, which is returned instead of o.
      /// </summary>
      public virtual GMzacsouDto Verify(GMzacsouDto o) {
        SetValidData(o.druh_zad_riz);
        return Data;
      }
    }

  #endregion
}
