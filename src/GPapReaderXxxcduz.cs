using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Data;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Client
{
   /// <summary>
   /// Reader pro get převodníh tabulky pro typy úkonu
   /// </summary>
   /// <classification>Reader</classification>
   /// <proclogiccategory settable="yes" />
   /// <generated>Tento kód je generován, nemodifikujte jej přímo. Modifikace způsobí ztrátu dat při dalším generování.</generated>
   /// <DebuggerDisplay>
   /// {DebuggerDisplayHelper}
   /// </DebuggerDisplay>
   [DataSourceAttribute(typeof(IGPapXxxcduz), typeof(GXxxcduzDto), typeof(FilterXxxcduz))]
   [FieldAttribute("cis_duz", IsKey = true)]
   [FieldAttribute("cis_duz_txt")]
   [FilterAttribute("cis_duz")]
   [FilterAttribute("nadTyp3")]
   [FilterAttribute("zakon")]
   [GeneratedCode("GALClientGenerator482", "482.64.0.0")]
   public class GPapReaderXxxcduz : GDataReader, GALClientGenerator482
   {
   	private Telvovio.Pap.Interface.IGPapXxxcduz m_Reader;

   	//Reader link
   	protected virtual Telvovio.Pap.Interface.IGPapXxxcduz Reader
   	{
   		get
   		{
   			if (m_Reader == null)
   				m_Reader = (Telvovio.Pap.Interface.IGPapXxxcduz) UserProcess.CreateObject(typeof(Telvovio.Pap.Interface.IGPapXxxcduz));
   			return m_Reader;
   		}
   		set { m_Reader = value; }
   	}
   
   	public GXxxcduzDto Data = new GXxxcduzDto();
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="userProcess">Systémové parametry procesu, v rámci kterého je reader spuštěn.</param>
   	public GPapReaderXxxcduz(GUserProcess userProcess) : base(userProcess)
      {
   
      }

   	public override object GetDto()
   	{
   		return Data;
   	}
   
   	//Read fields
   	
   
   	/// <summary>
   	/// Cislo DRUh
   	/// </summary>
   	[FieldAttribute(IsKey = true)]
      public GInt16 CisDuz
      {
         get
         {
            return GInt16.Parse(Data.cis_duz, useZero: true);
         }
      }
   	/// <summary>
   	/// Displayovaci pojmenovani tohoto cisla DRUh
   	/// </summary>
   	[FieldAttribute]
      public GString CisDuzTxt
      {
         get
         {
            return GString.Parse(Data.cis_duz_txt, 50, useZero: true);
         }
      }
      #region Filtry

      /// <summary>
      /// Vynuluje data.
      /// </summary>
      protected override void InternalClear()
      {
         Data = new GXxxcduzDto();
      }
   
      /// <summary>
      /// Cislo DRUh
      /// </summary>
   	[FilterAttribute(FilterColumn = "cis_duz")]
      public GBaseFilter<GInt16> FilterCisDuz
      {
         get { return m_FilterCisDuz; }
         set { m_FilterCisDuz = GAppLogicClient.CheckNullFilter<GInt16>(value); }
      }
   	private GBaseFilter<GInt16> m_FilterCisDuz = new GBaseFilter<GInt16>();
   	
   		/// <summary>
   	/// Typ (skupina) DRUhu
   	/// </summary>
   	[FilterAttribute(FilterColumn = "nadTyp3")]
      public GBaseFilter<GInt16> FilterNadTyp3
      {
         get { return m_FilterNadTyp3; }
         set { m_FilterNadTyp3 = GAppLogicClient.CheckNullFilter<GInt16>(value); }
      }
   	private GBaseFilter<GInt16> m_FilterNadTyp3 = new GBaseFilter<GInt16>();
   	
   		/// <summary>
   	/// Zakon, kam patri dany DRUh jako svuj klicovy prvek
   	/// </summary>
   	[FilterAttribute(FilterColumn = "zakon")]
      public GBaseFilter<GInt16> FilterZakon
      {
         get { return m_FilterZakon; }
         set { m_FilterZakon = GAppLogicClient.CheckNullFilter<GInt16>(value); }
      }
   	private GBaseFilter<GInt16> m_FilterZakon = new GBaseFilter<GInt16>();
   	
      /// <summary>
      /// Funkce null ignoruje prvek
      /// </summary>
      protected virtual GFilter<FilterXxxcduz>[] GetFilters()
      {
         return new GFilter<FilterXxxcduz>[]
         {
   			// Cislo DRUh
         	new GFilter<FilterXxxcduz,GInt16>(FilterXxxcduz.cis_duz, FilterCisDuz),
         	// Typ (skupina) DRUhu
         	new GFilter<FilterXxxcduz,GInt16>(FilterXxxcduz.nadTyp3, FilterNadTyp3),
         	// Zakon, kam patri dany DRUh jako svuj klicovy prvek
         	new GFilter<FilterXxxcduz,GInt16>(FilterXxxcduz.zakon, FilterZakon)
         };
      }
   	
   	public override IGAppLogicDataRequest CreateRequest()
   	{
   		return new GAppLogicDataRequest<GFilter<FilterXxxcduz>>{Filters=GetFilters()};
   	}
   	#endregion
      
      #region Interní metody

      protected override DataTable ReadDbData()
      {
         return ReadDbDataFiltered(GetFilters()).ToDataTable();
      }
   
      /// <summary>
      /// Načte data z čtecí vdtípky GXxxcduz pro jeden záznam.
      /// </summary>
      public DataTable ReadData(params GFilter<FilterXxxcduz>[] filters)
      {
         return ReadDbDataFiltered(GFilter<FilterXxxcduz>.JoinFilters(GetFilters(), filters)).ToDataTable();
      }
   
      protected virtual IEnumerable<GXxxcduzDto> ReadDbDataFiltered(params GFilter<FilterXxxcduz>[] filters)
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

      public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
      {
         return ReadData((GAppLogicDataRequest<GFilter<FilterXxxcduz>>)c);
      }

      public virtual GAppLogicData<GXxxcduzDto> ReadData(GAppLogicDataRequest<GFilter<FilterXxxcduz>> c)
      {
         return new GAppLogicData<GXxxcduzDto>(c, ReadDbDataFiltered(c.Filters));
      }

      protected override void InternalSetData(DataRow row)
      {
         InternalSetData(row.ToDto<GXxxcduzDto>());
      }

      protected override void InternalSetData(IGDto dto)
      {
         InternalSetData((GXxxcduzDto) dto);
      }

      protected virtual void InternalSetData(GXxxcduzDto dto)
      {
   		Data.cis_duz = dto.cis_duz;
   		Data.cis_duz_txt = dto.cis_duz_txt.Trimmed;
      }
      #endregion

      #region Public API methody čtecí vrstvy

   	/// <summary>
   	/// Zkopíruje čtečku GPapReaderXxxcduz do this.
   	/// </summary>
   	public void CopyFrom(GPapReaderXxxcduz from)
   	{
   		InternalSetData(from.Data);
   	}
   	
   
      /// <summary>
      /// Nastaví čtečku GPapReaderXxxcduz podle zadaných parametrů.
      /// </summary>
      public bool SetValidData(GInt16 cis_duz, GString cis_duz_txt)
      {
         if (cis_duz == null || cis_duz.IsNull)
         {
         	Clear();
            return false;
         }
   		Data.cis_duz = cis_duz;
   		Data.cis_duz_txt = cis_duz_txt;
         m_bDataValid = true;
         return true;
      }

      /// <summary>
      /// Nastaví čtečku GPapReaderXxxcduz podle zadaných parametrů.
      /// <para>
      /// Číst data se bude na základě dodaných primárních klíčů.
      /// </para>
      /// </summary>
      public bool SetValidData(GInt16 cis_duz)
      {
         if (cis_duz == null || cis_duz.IsNull)
         {
         	Clear();
            return false;
         }
   
         if (DataValid && cis_duz.Equals(Data.cis_duz)) 
             return true;
         var dto = ReadDbDataFiltered(new GFilter<FilterXxxcduz>(FilterXxxcduz.cis_duz, cis_duz)).FirstOrDefault();
         return SetValidData(dto);
      }
   
      /// <summary>
      /// Nastaví čtečku GPapReaderXxxcduz podle zadanými primárními klíči.
      /// </summary>
      public override void SetValidDataFromKeys(string[] keys)
      {
   		SetValidData(GInt16.Parse(keys[0]));
      }
      #endregion

      #region ILOVException metody třídy GPapReaderXxxcduz

      /// <summary>
      /// Provede stejnou akci jako SetData.
      /// </summary>
      public override object Verify(object o)
      {
         return Verify((GXxxcduzDto) o);
      }

      public virtual GXxxcduzDto Verify(GXxxcduzDto o)
      {
         SetValidData(o.cis_duz);
         return Data;
      }
      #endregion
   }
}
