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
   /// Reader pro get převodní tabulky pro typy finančního výsledku
   /// </summary>
   /// <classification>Reader</classification>
   /// <proclogiccategory settable="yes" />
   /// <generated>Tento kód je generován, nemodifikujte jej přímo. Modifikace způsobí ztrátu dat při dalším generování.</generated>
   /// <DebuggerDisplay>
   /// {DebuggerDisplayHelper}
   /// </DebuggerDisplay>
   [DataSourceAttribute(typeof(IGPapXxxctfi), typeof(GXxxctfiDto), typeof(FilterXxxctfi))]
   [FieldAttribute("typ_fin", IsKey = true)]
   [FieldAttribute("typ_fin_txt")]
   [FilterAttribute("typ_fin")]
   [GeneratedCode("GALClientGenerator482", "482.64.0.0")]
   public class GPapReaderXxxctfi : GDataReader, GALClientGenerator482
   {
   	private Telvovio.Pap.Interface.IGPapXxxctfi m_Reader;

   	//Reader link
   	protected virtual Telvovio.Pap.Interface.IGPapXxxctfi Reader
   	{
   		get
   		{
   			if (m_Reader == null)
   				m_Reader = (Telvovio.Pap.Interface.IGPapXxxctfi) UserProcess.CreateObject(typeof(Telvovio.Pap.Interface.IGPapXxxctfi));
   			return m_Reader;
   		}
   		set { m_Reader = value; }
   	}
   
   	public GXxxctfiDto Data = new GXxxctfiDto();
      /// <summary>
      /// Konstruktor
      /// </summary>
      /// <param name="userProcess">Systémové parametry procesu, v rámci kterého je reader spuštěn.</param>
   	public GPapReaderXxxctfi(GUserProcess userProcess) : base(userProcess)
      {
   
      }

   	public override object GetDto()
   	{
   		return Data;
   	}
   
   	//Read fields
   	
   
   	/// <summary>
   	/// Interní ID typu financniho vysledku
   	/// </summary>
   	[FieldAttribute(IsKey = true)]
      public GInt16 TypFin
      {
         get
         {
            return GInt16.Parse(Data.typ_fin, useZero: true);
         }
      }
   	[FieldAttribute]
      public GString TypFinTxt
      {
         get
         {
            return GString.Parse(Data.typ_fin_txt, 50, useZero: true);
         }
      }
      #region Filtry

      /// <summary>
      /// Vynuluje data.
      /// </summary>
      protected override void InternalClear()
      {
         Data = new GXxxctfiDto();
      }
   
      /// <summary>
      /// Interní ID typu financniho vysledku
      /// </summary>
   	[FilterAttribute(FilterColumn = "typ_fin")]
      public GBaseFilter<GInt16> FilterTypFin
      {
         get { return m_FilterTypFin; }
         set { m_FilterTypFin = GAppLogicClient.CheckNullFilter<GInt16>(value); }
      }
   	private GBaseFilter<GInt16> m_FilterTypFin = new GBaseFilter<GInt16>();
   	
      /// <summary>
      /// Funkce null ignoruje prvek
      /// </summary>
      protected virtual GFilter<FilterXxxctfi>[] GetFilters()
      {
         return new GFilter<FilterXxxctfi>[]
         {
   			// Interní ID typu financniho vysledku
         	new GFilter<FilterXxxctfi,GInt16>(FilterXxxctfi.typ_fin, FilterTypFin)
         };
      }
   	
   	public override IGAppLogicDataRequest CreateRequest()
   	{
   		return new GAppLogicDataRequest<GFilter<FilterXxxctfi>>{Filters=GetFilters()};
   	}
   	#endregion
      
      #region Interní metody

      protected override DataTable ReadDbData()
      {
         return ReadDbDataFiltered(GetFilters()).ToDataTable();
      }
   
      /// <summary>
      /// Načte data z čtecí vdtípky GXxxctfi pro jeden záznam.
      /// </summary>
      public DataTable ReadData(params GFilter<FilterXxxctfi>[] filters)
      {
         return ReadDbDataFiltered(GFilter<FilterXxxctfi>.JoinFilters(GetFilters(), filters)).ToDataTable();
      }
   
      protected virtual IEnumerable<GXxxctfiDto> ReadDbDataFiltered(params GFilter<FilterXxxctfi>[] filters)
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
         return ReadData((GAppLogicDataRequest<GFilter<FilterXxxctfi>>)c);
      }

      public virtual GAppLogicData<GXxxctfiDto> ReadData(GAppLogicDataRequest<GFilter<FilterXxxctfi>> c)
      {
         return new GAppLogicData<GXxxctfiDto>(c, ReadDbDataFiltered(c.Filters));
      }

      protected override void InternalSetData(DataRow row)
      {
         InternalSetData(row.ToDto<GXxxctfiDto>());
      }

      protected override void InternalSetData(IGDto dto)
      {
         InternalSetData((GXxxctfiDto) dto);
      }

      protected virtual void InternalSetData(GXxxctfiDto dto)
      {
   		Data.typ_fin = dto.typ_fin;
   		Data.typ_fin_txt = dto.typ_fin_txt.Trimmed;
      }
      #endregion

      #region Public API methody čtecí vrstvy

   	/// <summary>
   	/// Zkopíruje čtečku GPapReaderXxxctfi do this.
   	/// </summary>
   	public void CopyFrom(GPapReaderXxxctfi from)
   	{
   		InternalSetData(from.Data);
   	}
   	
   
      /// <summary>
      /// Nastaví čtečku GPapReaderXxxctfi podle zadaných parametrů.
      /// </summary>
      public bool SetValidData(GInt16 typ_fin, GString typ_fin_txt)
      {
         if (typ_fin == null || typ_fin.IsNull)
         {
         	Clear();
            return false;
         }
   		Data.typ_fin = typ_fin;
   		Data.typ_fin_txt = typ_fin_txt;
         m_bDataValid = true;
         return true;
      }

      /// <summary>
      /// Nastaví čtečku GPapReaderXxxctfi podle zadaných parametrů.
      /// <para>
      /// Číst data se bude na základě dodaných primárních klíčů.
      /// </para>
      /// </summary>
      public bool SetValidData(GInt16 typ_fin)
      {
         if (typ_fin == null || typ_fin.IsNull)
         {
         	Clear();
            return false;
         }
   
         if (DataValid && typ_fin.Equals(Data.typ_fin)) 
             return true;
         var dto = ReadDbDataFiltered(new GFilter<FilterXxxctfi>(FilterXxxctfi.typ_fin, typ_fin)).FirstOrDefault();
         return SetValidData(dto);
      }
   
      /// <summary>
      /// Nastaví čtečku GPapReaderXxxctfi podle zadanými primárními klíči.
      /// </summary>
      public override void SetValidDataFromKeys(string[] keys)
      {
   		SetValidData(GInt16.Parse(keys[0]));
      }
      #endregion

      #region ILOVException metody třídy GPapReaderXxxctfi

      /// <summary>
      /// Provede stejnou akci jako SetData.
      /// </summary>
      public override object Verify(object o)
      {
         return Verify((GXxxctfiDto) o);
      }

      public virtual GXxxctfiDto Verify(GXxxctfiDto o)
      {
         SetValidData(o.typ_fin);
         return Data;
      }
      #endregion
   }
}
