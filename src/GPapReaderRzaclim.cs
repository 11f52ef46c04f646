using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Telvovio.General.GeneratedBy;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.Pap.Interface;

#pragma warning disable
namespace Telvovio.Pap.Client
{
   [GeneratedCode("GALClientGenerator482", "524.30.0.0")]
   [DataSourceAttribute(typeof(IGPapRzaclim), typeof(GRzaclimDto), typeof(FilterRzaclim))] 
   [FieldAttribute("lim_zak", 26600047, 100, IsKey = true)]
   [FieldAttribute("lim_zak_txt", 26600068, 100)]
   [FilterAttribute("lim_zak")]
   [FilterAttribute("pre_urc", FilterType = typeof(GInt16), IsValueFilter = true)]
   [FilterAttribute("rez_pri", FilterType = typeof(GInt16), IsValueFilter = true)]
   [FilterAttribute("c_predp_bez", FilterType = typeof(GDecimal), IsValueFilter = true)]
   public class GPapReaderRzaclim :
          GDataReader, GALClientGenerator482
   {
      private IGPapRzaclim m_Reader;
      protected virtual IGPapRzaclim Reader
      {
         get { return m_Reader = m_Reader ?? (IGPapRzaclim)UserProcess.CreateObject(typeof(IGPapRzaclim)); }
         set { m_Reader = value; }
      }

      /// <summary>
      /// Datova cast
      /// </summary>
      public GRzaclimDto Data = new GRzaclimDto();


      public GPapReaderRzaclim(GUserProcess userProcess)
             : base(userProcess)
      {
      }

      /// <summary>
      /// Interni datove DTO objekty vystupnich vlastnosti.
      /// Pouziti: do hlavniho programu vraceji Veza na data I TriStav.
      /// </summary>
      public override object GetDto()
      {
         return Data;
      }

      // CUSTOM_CODE_START
      [FieldAttribute(IsKey = true)]
      public GInt16 LimZak {
         get { return GInt16.Parse(Data.lim_zak, true); }
      }    
      
      [FieldAttribute]
      public GString LimZakTxt {
         get { return GString.Parse(Data.lim_zak_txt, 100, true); }
      }    
      
      // CUSTOM_CODE_END

      /// <summary>
      /// Vyprazdni jen dto a primo, zde nesmime dale cist DataPrimoReaderBase().Clear();
      /// </summary>
      protected override void InternalClear()
      {
         Data = new GRzaclimDto();
      }

      private GBaseFilter<GInt16> m_FilterLimZak = new GBaseFilter<GInt16>();
      /// <summary>
      /// Filtr z lim_zak
      /// </summary>
      [FilterAttribute(FilterColumn="lim_zak")]
      public GBaseFilter<GInt16> FilterLimZak
      {
         get { return m_FilterLimZak; }
         set { m_FilterLimZak = GAppLogicClient.CheckNullFilter(value); }
      }
      private GValueFilter<GInt16> m_FilterPreUrc = new GValueFilter<GInt16>();
      /// <summary>
      /// Filtr z pre_urc
      /// </summary>
      [FilterAttribute(FilterColumn="pre_urc")]
      public GValueFilter<GInt16> FilterPreUrc
      {
         get { return m_FilterPreUrc; }
         set { m_FilterPreUrc = GAppLogicClient.CheckNullFilter(value); }
      }
      private GValueFilter<GInt16> m_FilterRezPri = new GValueFilter<GInt16>();
      /// <summary>
      /// Filtr z rez_pri
      /// </summary>
      [FilterAttribute(FilterColumn="rez_pri")]
      public GValueFilter<GInt16> FilterRezPri
      {
         get { return m_FilterRezPri; }
         set { m_FilterRezPri = GAppLogicClient.CheckNullFilter(value); }
      }
      private GValueFilter<GDecimal> m_FilterCPredpBez = new GValueFilter<GDecimal>();
      /// <summary>
      /// Filtr z c_predp_bez
      /// </summary>
      [FilterAttribute(FilterColumn="c_predp_bez")]
      public GValueFilter<GDecimal> FilterCPredpBez
      {
         get { return m_FilterCPredpBez; }
         set { m_FilterCPredpBez = GAppLogicClient.CheckNullFilter(value); }
      }

      protected virtual GFilter<FilterRzaclim>[] GetFilters()
      {
         return new GFilter<FilterRzaclim>[]
         {
            new GFilter<FilterRzaclim, GInt16>(
               FilterRzaclim.FilterLimZak,
               FilterLimZak),
            new GFilter<FilterRzaclim, GInt16>(
               FilterRzaclim.FilterPreUrc,
               FilterPreUrc),
            new GFilter<FilterRzaclim, GInt16>(
               FilterRzaclim.FilterRezPri,
               FilterRezPri),
            new GFilter<FilterRzaclim, GDecimal>(
               FilterRzaclim.FilterCPredpBez,
               FilterCPredpBez),
         };
      }

      public override IGAppLogicDataRequest CreateRequest()
      {
         return new GAppLogicDataRequest<GFilter<FilterRzaclim>>() { Filters = GetFilters() };
      }
                 
      /// <summary>
      /// Najde odpovidajici radek v dlouhodobem ukladisti.
      /// </summary>
      protected override DataTable ReadDbData()
      {
         return ReadDbDataFiltered(GetFilters()).ToDataTable();
      }

      // CUSTOM_CODE_START
      /// <summary>
      /// Vraci tabulku relevantnich dat na zaklade filtru.
      /// </summary>
      public DataTable ReadData(params GFilter<FilterRzaclim>[] filters)
      {
         return ReadDbDataFiltered(GFilter<FilterRzaclim>.JoinFilters(GetFilters(), filters)).ToDataTable();
      }
      // CUSTOM_CODE_END

      protected virtual IEnumerable<GRzaclimDto> ReadDbDataFiltered(params GFilter<FilterRzaclim>[] filters)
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


      /// <summary>
      /// Na zaklade tridy pro hromadna data dohleda vsechny zaznamy nebo ty co maji odpovidajici pozadavky v hlavicce (dana trida musi byt potomek GPapDataTableRequest).
      /// Tyto data se pak predaji instanci obecne tridy, ktera bude v budoucnu odpovidat pomoci SetData
      /// </summary>
      public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
      {
         return ReadData((GAppLogicDataRequest<GFilter<FilterRzaclim>>)c);
      }


      /// <summary>
      /// Na zaklade tridy pro hromadna data dohleda vsechny zaznamy nebo ty co maji odpovidajici pozadavky v hlavicce (dana trida musi byt potomek GPapDataTableRequest).
      /// Tyto data se pak predaji instanci obecne tridy, ktera bude v budoucnu odpovidat pomoci SetData
      /// </summary>
      public virtual GAppLogicData<GRzaclimDto> ReadData(GAppLogicDataRequest<GFilter<FilterRzaclim>> c)
      {
         return new GAppLogicData<GRzaclimDto>((IGAppLogicDataRequest)c, ReadDbDataFiltered(c.Filters));
      }


      /// <summary>
      ///  BQ pro datovy cursor a BP pro jeden radek, kde se pouze kopiruji vsechny vystupni vlastnosti.
      /// </summary>
      protected override void InternalSetData(DataRow row)
      {
         InternalSetData(row.ToDto<GRzaclimDto>());
      }

      /// <summary>
      ///  Z interfacu DTO do aktualni tridy
      /// </summary>
      protected override void InternalSetData(IGDto dto)
      {
         InternalSetData((GRzaclimDto)dto);
      }

      /// <summary>
      ///  BQ pro datovy cursor a BP pro jeden radek, kde se pouze kopiruji vsechny vystupni vlastnosti.
      /// </summary>
      protected virtual void InternalSetData(GRzaclimDto dto)
      {
         Data.lim_zak = dto.lim_zak;
         Data.lim_zak_txt = dto.lim_zak_txt.Trimmed;
      }            

      public void CopyFrom(GPapReaderRzaclim from)
      {
         InternalSetData(from.Data);
      }




      public bool SetValidData(GInt16 lim_zak, GString lim_zak_txt)
      {
         if (lim_zak == null || lim_zak.IsNull)
         {
            Clear();
            return false;
         }
         Data.lim_zak = lim_zak;
         Data.lim_zak_txt = lim_zak_txt;
         m_bDataValid = true;
         return true;
      }
                 

    public bool SetValidData(GInt16 lim_zak)
    {
      if (lim_zak == null || lim_zak.IsNull)
      {
         Clear();
         return false;
      }
      if (DataValid && lim_zak.Equals(Data.lim_zak))
      {
         return true;
      }
      var aDtos = ReadDbDataFiltered(new GFilter<FilterRzaclim>(FilterRzaclim.FilterLimZak, lim_zak));
      return base.SetValidData(aDtos.FirstOrDefault());
    }

      /// <summary>
      /// Na zaklade predanych hodnot klice najde Data v primo a naplni tridu, ktere pouziva programy komponenty
      /// </summary>
      public override void SetValidDataFromKeys(string[] keys)
      {
         SetValidData(GInt16.Parse(keys[0]));
      }

      /// <summary>
      /// Verifikace pro zobrazovani v katalogu
      /// </summary>
      /// <param name="o">Dto zobrazene v katalogu</param>
      /// <returns>Data ktera se zobrazi v datovem panelu</returns>
      public override object Verify(object o)
      {
         return Verify((GRzaclimDto)o);
      }

      /// <summary>
      /// Verifikace pro zobrazovani v katalogu
      /// </summary>
      /// <param name="o">Dto zobrazene v katalogu</param>
      /// <returns>Data ktera se zobrazi v datovem panelu</returns>
      public virtual GRzaclimDto Verify(GRzaclimDto o)
      {
         SetValidData(o.lim_zak);
         return Data;
      }
   }
}

#pragma warning restore
