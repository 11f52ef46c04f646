using System;
using System.Linq;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Client
{
  /// <summary>CisNerLoader data reader.</summary>
  [GeneratedCode("GALClientGenerator482", "482.64.0.0")]
  [DataSource(typeof(IGPapXxxcner), typeof(GXxxcnerDto), typeof(FilterXxxcner))]
  [Field("cis_ner", IsKey = true)]
  [Field("cis_ner_txt")]
  [Filter("cis_ner")]
  public class GPapReaderXxxcner : GDataReader, GALClientGenerator482
  {
    #region Interface

    /// <summary>Underlying data reader.</summary>
    private IGPapXxxcner m_Reader;
    protected virtual IGPapXxxcner Reader
    {
      get
      {
        if(m_Reader == null)
        {
          m_Reader = (IGPapXxxcner)UserProcess.CreateObject(typeof(IGPapXxxcner));
        }
        return m_Reader;
      }
      set
      {
        m_Reader = value;
      }
    }

    /// <summary>Data (dto structure).</summary>
    public GXxxcnerDto Data = new GXxxcnerDto();

    #endregion Interface

    public GPapReaderXxxcner(GUserProcess userProcess) : base(userProcess) { }

    public override object GetDto()
    {
      return Data;
    }

    #region 

    /// <summary>Čiselnik způsobu nerovnosti.</summary>
    [Field(IsKey = true)]
    public GInt16 CisNer { get { return GInt16.Parse(Data.cis_ner, true); } }

    /// <summary>cis_ner_txt.</summary>
    [Field]
    public GString CisNerTxt { get { return GString.Parse(Data.cis_ner_txt, 50, true); } }
    #endregion

    protected override void InternalClear()
    {
			Data = new GXxxcnerDto();
		}

    #region Filters

    private GBaseFilter<GInt16> m_FilterCisNer = new GBaseFilter<GInt16>();

    /// <summary>Filter.</summary>
    [Filter(FilterColumn = "cis_ner")]
    public GBaseFilter<GInt16> FilterCisNer
    {
      get { return m_FilterCisNer; }
      set { m_FilterCisNer = GAppLogicClient.CheckNullFilter(value); }
    }

    /// <summary>Current data loader filter settings.</summary>
    protected virtual GFilter<FilterXxxcner>[] GetFilters()
    {
      return new GFilter<FilterXxxcner>[]
      {
        new GFilter<FilterXxxcner, GInt16>(FilterXxxcner.fcis_ner, FilterCisNer)
      };
    }

    /// <summary>Creates application logic request from current client data.</summary>
    /// <returns>Application logic request.</returns>
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterXxxcner>> {Filters = GetFilters()};
    }

    protected override System.Data.DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }

    /// <summary>Reads database data by input filter.</summary>
    /// <param name="filters">Filter.</param>
    /// <returns>Database data.</returns>
    public System.Data.DataTable ReadData(params GFilter<FilterXxxcner>[] filters)
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterXxxcner>.JoinFilters(GetFilters(), filters)));
    }

    /// <summary>Reads dto data by input filter.</summary>
    /// <param name="filters">Filter.</param>
    /// <returns>Dto data.</returns>
    protected virtual System.Collections.Generic.IEnumerable<GXxxcnerDto> ReadDbDataFiltered(params GFilter<FilterXxxcner>[] filters)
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

    /// <summary>Reads dto data by input filter.</summary>
    /// <param name="c">Filter.</param>
    /// <returns>Dto data.</returns>
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      GAppLogicDataRequest<GFilter<FilterXxxcner>> cast = (GAppLogicDataRequest<GFilter<FilterXxxcner>>)c;
      return ReadData(cast);
    }

    /// <summary>Reads dto data by input filter.</summary>
    /// <param name="c">Filter.</param>
    /// <returns>Dto data.</returns>
    public virtual GAppLogicData<GXxxcnerDto> ReadData(GAppLogicDataRequest<GFilter<FilterXxxcner>> c)
    {
      return new GAppLogicData<GXxxcnerDto>(c, ReadDbDataFiltered(c.Filters));
    }

    #endregion Filters

    /// <summary>Sets data (dto structure from data row).</summary>
    /// <param name="row">Data as data row structure.</param>
    protected override void InternalSetData(System.Data.DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GXxxcnerDto>(row));
    }

    /// <summary>Sets data (dto structure from data transfer object).</summary>
    /// <param name="dto">Data as dto structure.</param>
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GXxxcnerDto)dto);
    }

    /// <summary>Sets data (dto structure from data transfer object).</summary>
    /// <param name="dto">Data as dto structure.</param>
    protected virtual void InternalSetData(GXxxcnerDto dto)
    {
      Data.cis_ner = dto.cis_ner;
      Data.cis_ner_txt = dto.cis_ner_txt.Trimmed;
    }

    /// <summary>Copy data.</summary>
    /// <param name="from">Data from.</param>
    public void CopyFrom(GPapReaderXxxcner from)
    {
      InternalSetData(from.Data);
    }

    #region Telvovio valid data interface

    /// <summary>Sets valid data in client (drop old, read new, fill).</summary>
    /// <param name="cis_ner">Čiselnik způsobu nerovnosti.</param>
    /// <param name="cis_ner_txt">cis_ner_txt.</param>
    /// <returns>Is read success.</returns>
    public bool SetValidData(GInt16 cis_ner, GString cis_ner_txt)
    {
      if(cis_ner == null || cis_ner.IsNull)
      {
        Clear();
        return false;
      }
      Data.cis_ner = cis_ner;
      Data.cis_ner_txt = cis_ner_txt;
      m_bDataValid = true;
      return true;
    }

    /// <summary>Sets valid data in client (drop old, read new, fill).</summary>
    /// <param name="cis_ner">Čiselnik způsobu nerovnosti.</param>
    /// <returns>Is read success.</returns>
    public bool SetValidData(GInt16 cis_ner)
    {
      if(cis_ner == null || cis_ner.IsNull)
      {
        Clear();
        return false;
      }
      if((DataValid == true) && (cis_ner.Equals(Data.cis_ner) == true))
      {
        return true;
      }
      var newData = ReadDbDataFiltered(new GFilter<FilterXxxcner>(FilterXxxcner.fcis_ner, cis_ner));
      return SetValidData(newData.FirstOrDefault());
    }

    /// <summary>Sets valid data in client (drop old, read new, fill).</summary>
    /// <param name="keys">Key values.</param>
    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }

    /// <summary>Verifies data.</summary>
    /// <param name="o">Object to verify.</param>
    public override object Verify(object o)
    {
      return Verify((GXxxcnerDto)o);
    }

    /// <summary>Verifies data.</summary>
    /// <param name="o">Object to verify.</param>
    public virtual GXxxcnerDto Verify(GXxxcnerDto o)
    {
      SetValidData(o.cis_ner);
      return Data;
    }

    #endregion Telvovio valid data interface
  }

  /// <summary>CisPriLoader data reader.</summary>
  [GeneratedCode("GALClientGenerator482", "482.64.0.0")]
  [DataSource(typeof(IGPapXxxcpri), typeof(GXxxcpriDto), typeof(FilterXxxcpri))]
  [Field("pri_pri", IsKey = true)]
  [Field("pri_pri_txt")]
  [Filter("pri_pri")]
  public class GPapReaderXxxcpri : GDataReader, GALClientGenerator482
  {
    #region Interface

    /// <summary>Underlying data reader.</summary>
    private IGPapXxxcpri m_Reader;
    protected virtual IGPapXxxcpri Reader
    {
      get
      {
        if(m_Reader == null)
        {
          m_Reader = (IGPapXxxcpri)UserProcess.CreateObject(typeof(IGPapXxxcpri));
        }
        return m_Reader;
      }
      set
      {
        m_Reader = value;
      }
    }

    /// <summary>Data (dto structure).</summary>
    public GXxxcpriDto Data = new GXxxcpriDto();

    #endregion Interface

    public GPapReaderXxxcpri(GUserProcess userProcess) : base(userProcess) { }

    public override object GetDto()
    {
      return Data;
    }

    #region 

    /// <summary>Čiselník kódů ceníků pro příslušné přístroje.</summary>
    [Field(IsKey = true)]
    public GInt16 PriPri { get { return GInt16.Parse(Data.pri_pri, true); } }

    /// <summary>pri_pri_txt.</summary>
    [Field]
    public GString PriPriTxt { get { return GString.Parse(Data.pri_pri_txt, 50, true); } }
    #endregion

    protected override void InternalClear()
    {
			Data = new GXxxcpriDto();
		}

    #region Filters

    private GBaseFilter<GInt16> m_FilterPriPri = new GBaseFilter<GInt16>();

    /// <summary>Filter.</summary>
    [Filter(FilterColumn = "pri_pri")]
    public GBaseFilter<GInt16> FilterPriPri
    {
      get { return m_FilterPriPri; }
      set { m_FilterPriPri = GAppLogicClient.CheckNullFilter(value); }
    }

    /// <summary>Current data loader filter settings.</summary>
    protected virtual GFilter<FilterXxxcpri>[] GetFilters()
    {
      return new GFilter<FilterXxxcpri>[]
      {
        new GFilter<FilterXxxcpri, GInt16>(FilterXxxcpri.fpri_pri, FilterPriPri)
      };
    }

    /// <summary>Creates application logic request from current client data.</summary>
    /// <returns>Application logic request.</returns>
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterXxxcpri>> {Filters = GetFilters()};
    }

    protected override System.Data.DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }

    /// <summary>Reads database data by input filter.</summary>
    /// <param name="filters">Filter.</param>
    /// <returns>Database data.</returns>
    public System.Data.DataTable ReadData(params GFilter<FilterXxxcpri>[] filters)
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterXxxcpri>.JoinFilters(GetFilters(), filters)));
    }

    /// <summary>Reads dto data by input filter.</summary>
    /// <param name="filters">Filter.</param>
    /// <returns>Dto data.</returns>
    protected virtual System.Collections.Generic.IEnumerable<GXxxcpriDto> ReadDbDataFiltered(params GFilter<FilterXxxcpri>[] filters)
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

    /// <summary>Reads dto data by input filter.</summary>
    /// <param name="c">Filter.</param>
    /// <returns>Dto data.</returns>
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      GAppLogicDataRequest<GFilter<FilterXxxcpri>> cast = (GAppLogicDataRequest<GFilter<FilterXxxcpri>>)c;
      return ReadData(cast);
    }

    /// <summary>Reads dto data by input filter.</summary>
    /// <param name="c">Filter.</param>
    /// <returns>Dto data.</returns>
    public virtual GAppLogicData<GXxxcpriDto> ReadData(GAppLogicDataRequest<GFilter<FilterXxxcpri>> c)
    {
      return new GAppLogicData<GXxxcpriDto>(c, ReadDbDataFiltered(c.Filters));
    }

    #endregion Filters

    /// <summary>Sets data (dto structure from data row).</summary>
    /// <param name="row">Data as data row structure.</param>
    protected override void InternalSetData(System.Data.DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GXxxcpriDto>(row));
    }

    /// <summary>Sets data (dto structure from data transfer object).</summary>
    /// <param name="dto">Data as dto structure.</param>
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GXxxcpriDto)dto);
    }

    /// <summary>Sets data (dto structure from data transfer object).</summary>
    /// <param name="dto">Data as dto structure.</param>
    protected virtual void InternalSetData(GXxxcpriDto dto)
    {
      Data.pri_pri = dto.pri_pri;
      Data.pri_pri_txt = dto.pri_pri_txt.Trimmed;
    }

    /// <summary>Copy data.</summary>
    /// <param name="from">Data from.</param>
    public void CopyFrom(GPapReaderXxxcpri from)
    {
      InternalSetData(from.Data);
    }

    #region Telvovio valid data interface

    /// <summary>Sets valid data in client (drop old, read new, fill).</summary>
    /// <param name="pri_pri">Čiselník kódů ceníků pro příslušné přístroje.</param>
    /// <param name="pri_pri_txt">pri_pri_txt.</param>
    /// <returns>Is read success.</returns>
    public bool SetValidData(GInt16 pri_pri, GString pri_pri_txt)
    {
      if(pri_pri == null || pri_pri.IsNull)
      {
        Clear();
        return false;
      }
      Data.pri_pri = pri_pri;
      Data.pri_pri_txt = pri_pri_txt;
      m_bDataValid = true;
      return true;
    }

    /// <summary>Sets valid data in client (drop old, read new, fill).</summary>
    /// <param name="pri_pri">Čiselník kódů ceníků pro příslušné přístroje.</param>
    /// <returns>Is read success.</returns>
    public bool SetValidData(GInt16 pri_pri)
    {
      if(pri_pri == null || pri_pri.IsNull)
      {
        Clear();
        return false;
      }
      if((DataValid == true) && (pri_pri.Equals(Data.pri_pri) == true))
      {
        return true;
      }
      var newData = ReadDbDataFiltered(new GFilter<FilterXxxcpri>(FilterXxxcpri.fpri_pri, pri_pri));
      return SetValidData(newData.FirstOrDefault());
    }

    /// <summary>Sets valid data in client (drop old, read new, fill).</summary>
    /// <param name="keys">Key values.</param>
    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }

    /// <summary>Verifies data.</summary>
    /// <param name="o">Object to verify.</param>
    public override object Verify(object o)
    {
      return Verify((GXxxcpriDto)o);
    }

    /// <summary>Verifies data.</summary>
    /// <param name="o">Object to verify.</param>
    public virtual GXxxcpriDto Verify(GXxxcpriDto o)
    {
      SetValidData(o.pri_pri);
      return Data;
    }

    #endregion Telvovio valid data interface
  }

  /// <summary>CisRezimLoader data reader.</summary>
  [GeneratedCode("GALClientGenerator482", "482.64.0.0")]
  [DataSource(typeof(IGPapXxxcrez), typeof(GXxxcrezDto), typeof(FilterXxxcrez))]
  [Field("rezim_pri", IsKey = true)]
  [Field("rezim_pri_txt")]
  [Filter("rezim_pri")]
  public class GPapReaderXxxcrez : GDataReader, GALClientGenerator482
  {
    #region Interface

    /// <summary>Underlying data reader.</summary>
    private IGPapXxxcrez m_Reader;
    protected virtual IGPapXxxcrez Reader
    {
      get
      {
        if(m_Reader == null)
        {
          m_Reader = (IGPapXxxcrez)UserProcess.CreateObject(typeof(IGPapXxxcrez));
        }
        return m_Reader;
      }
      set
      {
        m_Reader = value;
      }
    }

    /// <summary>Data (dto structure).</summary>
    public GXxxcrezDto Data = new GXxxcrezDto();

    #endregion Interface

    public GPapReaderXxxcrez(GUserProcess userProcess) : base(userProcess) { }

    public override object GetDto()
    {
      return Data;
    }

    #region 

    /// <summary>Číselník řezimů přístoroje.</summary>
    [Field(IsKey = true)]
    public GInt16 RezimPri { get { return GInt16.Parse(Data.rezim_pri, true); } }

    /// <summary>rezim_pri_txt.</summary>
    [Field]
    public GString RezimPriTxt { get { return GString.Parse(Data.rezim_pri_txt, 50, true); } }
    #endregion

    protected override void InternalClear()
    {
			Data = new GXxxcrezDto();
		}

    #region Filters

    private GBaseFilter<GInt16> m_FilterRezimPri = new GBaseFilter<GInt16>();

    /// <summary>Filter.</summary>
    [Filter(FilterColumn = "rezim_pri")]
    public GBaseFilter<GInt16> FilterRezimPri
    {
      get { return m_FilterRezimPri; }
      set { m_FilterRezimPri = GAppLogicClient.CheckNullFilter(value); }
    }

    /// <summary>Current data loader filter settings.</summary>
    protected virtual GFilter<FilterXxxcrez>[] GetFilters()
    {
      return new GFilter<FilterXxxcrez>[]
      {
        new GFilter<FilterXxxcrez, GInt16>(FilterXxxcrez.frezim_pri, FilterRezimPri)
      };
    }

    /// <summary>Creates application logic request from current client data.</summary>
    /// <returns>Application logic request.</returns>
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterXxxcrez>> {Filters = GetFilters()};
    }

    protected override System.Data.DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }

    /// <summary>Reads database data by input filter.</summary>
    /// <param name="filters">Filter.</param>
    /// <returns>Database data.</returns>
    public System.Data.DataTable ReadData(params GFilter<FilterXxxcrez>[] filters)
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterXxxcrez>.JoinFilters(GetFilters(), filters)));
    }

    /// <summary>Reads dto data by input filter.</summary>
    /// <param name="filters">Filter.</param>
    /// <returns>Dto data.</returns>
    protected virtual System.Collections.Generic.IEnumerable<GXxxcrezDto> ReadDbDataFiltered(params GFilter<FilterXxxcrez>[] filters)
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

    /// <summary>Reads dto data by input filter.</summary>
    /// <param name="c">Filter.</param>
    /// <returns>Dto data.</returns>
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      GAppLogicDataRequest<GFilter<FilterXxxcrez>> cast = (GAppLogicDataRequest<GFilter<FilterXxxcrez>>)c;
      return ReadData(cast);
    }

    /// <summary>Reads dto data by input filter.</summary>
    /// <param name="c">Filter.</param>
    /// <returns>Dto data.</returns>
    public virtual GAppLogicData<GXxxcrezDto> ReadData(GAppLogicDataRequest<GFilter<FilterXxxcrez>> c)
    {
      return new GAppLogicData<GXxxcrezDto>(c, ReadDbDataFiltered(c.Filters));
    }

    #endregion Filters

    /// <summary>Sets data (dto structure from data row).</summary>
    /// <param name="row">Data as data row structure.</param>
    protected override void InternalSetData(System.Data.DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GXxxcrezDto>(row));
    }

    /// <summary>Sets data (dto structure from data transfer object).</summary>
    /// <param name="dto">Data as dto structure.</param>
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GXxxcrezDto)dto);
    }

    /// <summary>Sets data (dto structure from data transfer object).</summary>
    /// <param name="dto">Data as dto structure.</param>
    protected virtual void InternalSetData(GXxxcrezDto dto)
    {
      Data.rezim_pri = dto.rezim_pri;
      Data.rezim_pri_txt = dto.rezim_pri_txt.Trimmed;
    }

    /// <summary>Copy data.</summary>
    /// <param name="from">Data from.</param>
    public void CopyFrom(GPapReaderXxxcrez from)
    {
      InternalSetData(from.Data);
    }

    #region Telvovio valid data interface

    /// <summary>Sets valid data in client (drop old, read new, fill).</summary>
    /// <param name="rezim_pri">Číselník řezimů přístoroje.</param>
    /// <param name="rezim_pri_txt">rezim_pri_txt.</param>
    /// <returns>Is read success.</returns>
    public bool SetValidData(GInt16 rezim_pri, GString rezim_pri_txt)
    {
      if(rezim_pri == null || rezim_pri.IsNull)
      {
        Clear();
        return false;
      }
      Data.rezim_pri = rezim_pri;
      Data.rezim_pri_txt = rezim_pri_txt;
      m_bDataValid = true;
      return true;
    }

    /// <summary>Sets valid data in client (drop old, read new, fill).</summary>
    /// <param name="rezim_pri">Číselník řezimů přístoroje.</param>
    /// <returns>Is read success.</returns>
    public bool SetValidData(GInt16 rezim_pri)
    {
      if(rezim_pri == null || rezim_pri.IsNull)
      {
        Clear();
        return false;
      }
      if((DataValid == true) && (rezim_pri.Equals(Data.rezim_pri) == true))
      {
        return true;
      }
      var newData = ReadDbDataFiltered(new GFilter<FilterXxxcrez>(FilterXxxcrez.frezim_pri, rezim_pri));
      return SetValidData(newData.FirstOrDefault());
    }

    /// <summary>Sets valid data in client (drop old, read new, fill).</summary>
    /// <param name="keys">Key values.</param>
    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }

    /// <summary>Verifies data.</summary>
    /// <param name="o">Object to verify.</param>
    public override object Verify(object o)
    {
      return Verify((GXxxcrezDto)o);
    }

    /// <summary>Verifies data.</summary>
    /// <param name="o">Object to verify.</param>
    public virtual GXxxcrezDto Verify(GXxxcrezDto o)
    {
      SetValidData(o.rezim_pri);
      return Data;
    }

    #endregion Telvovio valid data interface
  }
}
