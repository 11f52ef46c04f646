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
   /// Reader pro get převodní tabulky pro drubu rizika
   /// </summary>
   /// <classification>Reader</classification>
   /// <proclogiccategory settable="yes" />
   /// <generated>Tento kód je generován, nemodifikujte jej přímo. Modifikace způsobí ztrátu dat při dalším generování.</generated>
   /// <DebuggerDisplay>
   /// {DebuggerDisplayHelper}
   /// </DebuggerDisplay>
   [DataSourceAttribute(typeof(IGPapXxxcdri), typeof(GXxxcdriDto), typeof(FilterXxxcdri))]
   [FieldAttribute("dru_riz", IsKey = true)]
   [FieldAttribute("dru_riz_txt")]
   [FilterAttribute("dru_riz")]
   [FilterAttribute("zakon")]
   [GeneratedCode("GALClientGenerator482", "482.68.0.0")]
   public class GPapReaderXxxcdri : GDataReader, GALClientGenerator482
   {
   	private Telvovio.Pap.Interface.IGPapXxxcdri m_Reader;

   	//Reader link
   	protected virtual Telvovio.Pap.Interface.IGPapXxxcdri Reader
   	{
   		get
   		{
   			if (m_Reader == null)
   				m_Reader = (Telvovio.Pap.Interface.IGPapXxxcdri) UserProcess.CreateObject(typeof(Telvovio.Pap.Interface.IGPapXxxcdri));
   			return m_Reader;
   		}
   		set { m_Reader = value; }
   	}
   
   	public GXxxcdriDto Data = new GXxxcdriDto();
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="userProcess">Systémové parametry procesu, v rámci kterého je reader spuštěn.</param>
   	public GPapReaderXxxcdri(GUserProcess userProcess) : base(userProcess)
      {
   
      }

   	public override object GetDto()
   	{
   		return Data;
   	}
   
   	//Read fields
   	
   
   	/// <summary>
   	/// Cislo DRUbu rizik
   	/// </summary>
   	[FieldAttribute(IsKey = true)]
      public GInt16 DruRiz
      {
         get
         {
            return GInt16.Parse(Data.dru_riz, useZero: true);
         }
      }
   	/// <summary>
   	/// Nazev DRUbu rizik
   	/// </summary>
   	[FieldAttribute]
      public GString DruRizTxt
      {
         get
         {
            return GString.Parse(Data.dru_riz_txt, 50, useZero: true);
         }
      }
      #region Filtry

      /// <summary>
      /// Vynuluje data.
      /// </summary>
      protected override void InternalClear()
      {
         Data = new GXxxcdriDto();
      }
   
      /// <summary>
      /// Cislo DRUbu rizik
      /// </summary>
   	[FilterAttribute(FilterColumn = "dru_riz")]
      public GBaseFilter<GInt16> FilterDruRiz
      {
         get { return m_FilterDruRiz; }
         set { m_FilterDruRiz = GAppLogicClient.CheckNullFilter<GInt16>(value); }
      }
   	private GBaseFilter<GInt16> m_FilterDruRiz = new GBaseFilter<GInt16>();
   	
   	[FilterAttribute(FilterColumn = "zakon")]
      public GBaseFilter<GString> FilterZakon
      {
         get { return m_FilterZakon; }
         set { m_FilterZakon = GAppLogicClient.CheckNullFilter<GString>(value); }
      }
   	private GBaseFilter<GString> m_FilterZakon = new GBaseFilter<GString>();
   	
      /// <summary>
      /// Funkce null ignoruje prvek
      /// </summary>
      protected virtual GFilter<FilterXxxcdri>[] GetFilters()
      {
         return new GFilter<FilterXxxcdri>[]
         {
   			// Cislo DRUbu rizik
         	new GFilter<FilterXxxcdri,GInt16>(FilterXxxcdri.dru_riz, FilterDruRiz),
         	new GFilter<FilterXxxcdri,GString>(FilterXxxcdri.zakon, FilterZakon)
         };
      }
   	
   	public override IGAppLogicDataRequest CreateRequest()
   	{
   		return new GAppLogicDataRequest<GFilter<FilterXxxcdri>>{Filters=GetFilters()};
   	}
   	#endregion
      
      #region Interní metody

      protected override DataTable ReadDbData()
      {
         return ReadDbDataFiltered(GetFilters()).ToDataTable();
      }
   
      /// <summary>
      /// Načte data z čtecí vdtípky GXxxcdri pro jeden záznam.
      /// </summary>
      public DataTable ReadData(params GFilter<FilterXxxcdri>[] filters)
      {
         return ReadDbDataFiltered(GFilter<FilterXxxcdri>.JoinFilters(GetFilters(), filters)).ToDataTable();
      }
   
      protected virtual IEnumerable<GXxxcdriDto> ReadDbDataFiltered(params GFilter<FilterXxxcdri>[] filters)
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
         return ReadData((GAppLogicDataRequest<GFilter<FilterXxxcdri>>)c);
      }

      public virtual GAppLogicData<GXxxcdriDto> ReadData(GAppLogicDataRequest<GFilter<FilterXxxcdri>> c)
      {
         return new GAppLogicData<GXxxcdriDto>(c, ReadDbDataFiltered(c.Filters));
      }

      protected override void InternalSetData(DataRow row)
      {
         InternalSetData(row.ToDto<GXxxcdriDto>());
      }

      protected override void InternalSetData(IGDto dto)
      {
         InternalSetData((GXxxcdriDto) dto);
      }

      protected virtual void InternalSetData(GXxxcdriDto dto)
      {
   		Data.dru_riz = dto.dru_riz;
   		Data.dru_riz_txt = dto.dru_riz_txt.Trimmed;
      }
      #endregion

      #region Public API methody čtecí vrstvy

   	/// <summary>
   	/// Zkopíruje čtečku GPapReaderXxxcdri do this.
   	/// </summary>
   	public void CopyFrom(GPapReaderXxxcdri from)
   	{
   		InternalSetData(from.Data);
   	}
   	
   
      /// <summary>
      /// Nastaví čtečku GPapReaderXxxcdri podle zadaných parametrů.
      /// </summary>
      public bool SetValidData(GInt16 dru_riz, GString dru_riz_txt)
      {
         if (dru_riz == null || dru_riz.IsNull)
         {
         	Clear();
            return false;
         }
   		Data.dru_riz = dru_riz;
   		Data.dru_riz_txt = dru_riz_txt;
         m_bDataValid = true;
         return true;
      }

      /// <summary>
      /// Nastaví čtečku GPapReaderXxxcdri podle zadaných parametrů.
      /// <para>
      /// Číst data se bude na základě dodaných primárních klíčů.
      /// </para>
      /// </summary>
      public bool SetValidData(GInt16 dru_riz)
      {
         if (dru_riz == null || dru_riz.IsNull)
         {
         	Clear();
            return false;
         }
   
         if (DataValid && dru_riz.Equals(Data.dru_riz)) 
             return true;
         var dto = ReadDbDataFiltered(new GFilter<FilterXxxcdri>(FilterXxxcdri.dru_riz, dru_riz)).FirstOrDefault();
         return SetValidData(dto);
      }
   
      /// <summary>
      /// Nastaví čtečku GPapReaderXxxcdri podle zadanými primárními klíči.
      /// </summary>
      public override void SetValidDataFromKeys(string[] keys)
      {
   		SetValidData(GInt16.Parse(keys[0]));
      }
      #endregion

      #region ILOVException metody třídy GPapReaderXxxcdri

      /// <summary>
      /// Provede stejnou akci jako SetData.
      /// </summary>
      public override object Verify(object o)
      {
         return Verify((GXxxcdriDto) o);
      }

      public virtual GXxxcdriDto Verify(GXxxcdriDto o)
      {
         SetValidData(o.dru_riz);
         return Data;
      }
      #endregion
   }
}
