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
   [GeneratedCode("GALClientGenerator482", "524.20.0.0")]
   [DataSourceAttribute(typeof(IGPapRzacfzc), typeof(GRzacfzcDto), typeof(FilterRzacfzc))] 
   [FieldAttribute("def_fzc", IsKey=true)]
   [FieldAttribute("def_fzc_txt", 26600086, 100)]
   [FilterAttribute("def_fzc")]
   public class GPapReaderRzacfzc :
          GDataReader, GALClientGenerator482
   {
      private IGPapRzacfzc m_Reader;
      protected virtual IGPapRzacfzc Reader
      {
         get { return m_Reader = m_Reader ?? (IGPapRzacfzc)UserProcess.CreateObject(typeof(IGPapRzacfzc)); }
         set { m_Reader = value; }
      }

      /// <summary>
      /// Datova cast
      /// </summary>
      public GRzacfzcDto Data = new GRzacfzcDto();


      public GPapReaderRzacfzc(GUserProcess userProcess)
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
      public GInt16 DefFzc {
         get { return GInt16.Parse(Data.def_fzc, true); }
      }    
      
      [FieldAttribute]
      public GString DefFzcTxt {
         get { return GString.Parse(Data.def_fzc_txt, 254, true); }
      }    
      
      // CUSTOM_CODE_END

      /// <summary>
      /// Vyprazdni jen dto a primo, zde nesmime dale cist DataPrimoReaderBase().Clear();
      /// </summary>
      protected override void InternalClear()
      {
         Data = new GRzacfzcDto();
      }

      private GBaseFilter<GInt16> m_FilterDefFzc = new GBaseFilter<GInt16>();
      /// <summary>
      /// Filtr z def_fzc
      /// </summary>
      [FilterAttribute(FilterColumn="def_fzc")]
      public GBaseFilter<GInt16> FilterDefFzc
      {
         get { return m_FilterDefFzc; }
         set { m_FilterDefFzc = GAppLogicClient.CheckNullFilter(value); }
      }

      protected virtual GFilter<FilterRzacfzc>[] GetFilters()
      {
         return new GFilter<FilterRzacfzc>[]
         {
            new GFilter<FilterRzacfzc, GInt16>(
               FilterRzacfzc.FilterDefFzc,
               FilterDefFzc),
         };
      }

      public override IGAppLogicDataRequest CreateRequest()
      {
         return new GAppLogicDataRequest<GFilter<FilterRzacfzc>>() { Filters = GetFilters() };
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
      public DataTable ReadData(params GFilter<FilterRzacfzc>[] filters)
      {
         return ReadDbDataFiltered(GFilter<FilterRzacfzc>.JoinFilters(GetFilters(), filters)).ToDataTable();
      }
      // CUSTOM_CODE_END

      protected virtual IEnumerable<GRzacfzcDto> ReadDbDataFiltered(params GFilter<FilterRzacfzc>[] filters)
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
         return ReadData((GAppLogicDataRequest<GFilter<FilterRzacfzc>>)c);
      }


      /// <summary>
      /// Na zaklade tridy pro hromadna data dohleda vsechny zaznamy nebo ty co maji odpovidajici pozadavky v hlavicce (dana trida musi byt potomek GPapDataTableRequest).
      /// Tyto data se pak predaji instanci obecne tridy, ktera bude v budoucnu odpovidat pomoci SetData
      /// </summary>
      public virtual GAppLogicData<GRzacfzcDto> ReadData(GAppLogicDataRequest<GFilter<FilterRzacfzc>> c)
      {
         return new GAppLogicData<GRzacfzcDto>((IGAppLogicDataRequest)c, ReadDbDataFiltered(c.Filters));
      }


      /// <summary>
      ///  BQ pro datovy cursor a BP pro jeden radek, kde se pouze kopiruji vsechny vystupni vlastnosti.
      /// </summary>
      protected override void InternalSetData(DataRow row)
      {
         InternalSetData(row.ToDto<GRzacfzcDto>());
      }

      /// <summary>
      ///  Z interfacu DTO do aktualni tridy
      /// </summary>
      protected override void InternalSetData(IGDto dto)
      {
         InternalSetData((GRzacfzcDto)dto);
      }

      /// <summary>
      ///  BQ pro datovy cursor a BP pro jeden radek, kde se pouze kopiruji vsechny vystupni vlastnosti.
      /// </summary>
      protected virtual void InternalSetData(GRzacfzcDto dto)
      {
         Data.def_fzc = dto.def_fzc;
         Data.def_fzc_txt = dto.def_fzc_txt.Trimmed;
      }            

      public void CopyFrom(GPapReaderRzacfzc from)
      {
         InternalSetData(from.Data);
      }




      public bool SetValidData(GInt16 def_fzc, GString def_fzc_txt)
      {
         if (def_fzc == null || def_fzc.IsNull)
         {
            Clear();
            return false;
         }
         Data.def_fzc = def_fzc;
         Data.def_fzc_txt = def_fzc_txt;
         m_bDataValid = true;
         return true;
      }
                 

    public bool SetValidData(GInt16 def_fzc)
    {
      if (def_fzc == null || def_fzc.IsNull)
      {
         Clear();
         return false;
      }
      if (DataValid && def_fzc.Equals(Data.def_fzc))
      {
         return true;
      }
      var aDtos = ReadDbDataFiltered(new GFilter<FilterRzacfzc>(FilterRzacfzc.FilterDefFzc, def_fzc));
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
         return Verify((GRzacfzcDto)o);
      }

      /// <summary>
      /// Verifikace pro zobrazovani v katalogu
      /// </summary>
      /// <param name="o">Dto zobrazene v katalogu</param>
      /// <returns>Data ktera se zobrazi v datovem panelu</returns>
      public virtual GRzacfzcDto Verify(GRzacfzcDto o)
      {
         SetValidData(o.def_fzc);
         return Data;
      }
   }
}

#pragma warning restore
