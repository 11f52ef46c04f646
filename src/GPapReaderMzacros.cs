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
   [GeneratedCode("GALClientGenerator482", "488.6.0.0")]
   [DataSourceAttribute(typeof(IGPapMzacros), typeof(GMzacrosDto), typeof(FilterMzacros))] 
   [FieldAttribute("role_ez", IsKey=true)]
   [FieldAttribute("role_ez_txt")]
   [FieldAttribute("popis")]
   [FieldAttribute("k_xml")]
   [FilterAttribute("role_ez")]
   public class GPapReaderMzacros :
          GDataReader, GALClientGenerator482
   {
      private IGPapMzacros m_Reader;
      protected virtual IGPapMzacros Reader
      {
         get { return m_Reader = m_Reader ?? (IGPapMzacros)UserProcess.CreateObject(typeof(IGPapMzacros)); }
         set { m_Reader = value; }
      }

      /// <summary>
      /// Datova cast
      /// </summary>
      public GMzacrosDto Data = new GMzacrosDto();


      public GPapReaderMzacros(GUserProcess userProcess)
             : base(userProcess)
      {
      }

      ///<summary>
      /// Interni datove DTO objekty vystupnich vlastnosti.
      /// Pouziti: do hlavniho programu vraceji Veza na data I TriStav.
      ///</summary>
      public override object GetDto()
      {
         return Data;
      }

      // CUSTOM_CODE_START
      [FieldAttribute(IsKey = true)]
      public GInt16 RoleEz {
         get { return GInt16.Parse(Data.role_ez, true); }
      }    
      
      [FieldAttribute]
      public GString RoleEzTxt {
         get { return GString.Parse(Data.role_ez_txt, 50, true); }
      }    
      
      [FieldAttribute]
      public GString Popis {
         get { return GString.Parse(Data.popis, 254, true); }
      }    
      
      [FieldAttribute]
      public GString KXml {
         get { return GString.Parse(Data.k_xml, 254, true); }
      }    
      
      // CUSTOM_CODE_END

      /// <summary>
      /// Vyprazdni jen dto a primo, zde nesmime dale cist DataPrimoReaderBase().Clear();
      /// </summary>
      protected override void InternalClear()
      {
         Data = new GMzacrosDto();
      }

      private GBaseFilter<GInt16> m_FilterRoleEz = new GBaseFilter<GInt16>();
      /// <summary>
      /// Filtr z role_ez
      /// </summary>
      [FilterAttribute(FilterColumn="role_ez")]
      public GBaseFilter<GInt16> FilterRoleEz
      {
         get { return m_FilterRoleEz; }
         set { m_FilterRoleEz = GAppLogicClient.CheckNullFilter(value); }
      }

      protected virtual GFilter<FilterMzacros>[] GetFilters()
      {
         return new GFilter<FilterMzacros>[]
         {
            new GFilter<FilterMzacros, GInt16>(
               FilterMzacros.FilterRoleEz,
               FilterRoleEz),
         };
      }

      public override IGAppLogicDataRequest CreateRequest()
      {
         return new GAppLogicDataRequest<GFilter<FilterMzacros>>() { Filters = GetFilters() };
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
      public DataTable ReadData(params GFilter<FilterMzacros>[] filters)
      {
         return ReadDbDataFiltered(GFilter<FilterMzacros>.JoinFilters(GetFilters(), filters)).ToDataTable();
      }
      // CUSTOM_CODE_END


      protected virtual IEnumerable<GMzacrosDto> ReadDbDataFiltered(params GFilter<FilterMzacros>[] filters)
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
         return ReadData((GAppLogicDataRequest<GFilter<FilterMzacros>>)c);
      }


      /// <summary>
      /// Na zaklade tridy pro hromadna data dohleda vsechny zaznamy nebo ty co maji odpovidajici pozadavky v hlavicce (dana trida musi byt potomek GPapDataTableRequest).
      /// Tyto data se pak predaji instanci obecne tridy, ktera bude v budoucnu odpovidat pomoci SetData
      /// </summary>
      public virtual GAppLogicData<GMzacrosDto> ReadData(GAppLogicDataRequest<GFilter<FilterMzacros>> c)
      {
         return new GAppLogicData<GMzacrosDto>((IGAppLogicDataRequest)c, ReadDbDataFiltered(c.Filters));
      }


      /// <summary>
      ///  BQ pro datovy cursor a BP pro jeden radek, kde se pouze kopiruji vsechny vystupni vlastnosti.
      /// </summary>
      protected override void InternalSetData(DataRow row)
      {
         InternalSetData(row.ToDto<GMzacrosDto>());
      }

      /// <summary>
      ///  Z interfacu DTO do aktualni tridy
      /// </summary>
      protected override void InternalSetData(IGDto dto)
      {
         InternalSetData((GMzacrosDto)dto);
      }

      /// <summary>
      ///  BQ pro datovy cursor a BP pro jeden radek, kde se pouze kopiruji vsechny vystupni vlastnosti.
      /// </summary>
      protected virtual void InternalSetData(GMzacrosDto dto)
      {
         Data.role_ez = dto.role_ez;
         Data.role_ez_txt = dto.role_ez_txt.Trimmed;
         Data.popis = dto.popis.Trimmed;
         Data.k_xml = dto.k_xml.Trimmed;
      }            

      public void CopyFrom(GPapReaderMzacros from)
      {
         InternalSetData(from.Data);
      }

      // CUSTOM_CODE_START
      public bool SetValidData(GInt16 role_ez, GString role_ez_txt, GString popis, GString k_xml)
      {
         if (role_ez == null || role_ez.IsNull)
         {
            Clear();
            return false;
         }
         Data.role_ez = role_ez;
         Data.role_ez_txt = role_ez_txt;
         Data.popis = popis;
         Data.k_xml = k_xml;
         m_bDataValid = true;
         return true;
      }



      public bool SetValidData(GInt16 role_ez)
      {
         if (role_ez == null || role_ez.IsNull)
         {
            Clear();
            return false;
         }
         if (DataValid && role_ez.Equals(Data.role_ez))
         {
            return true;
         }
         var aDtos = ReadDbDataFiltered(new GFilter<FilterMzacros>(FilterMzacros.FilterRoleEz, role_ez));
         return base.SetValidData(aDtos.FirstOrDefault());
      }
      // CUSTOM_CODE_END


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
         return Verify((GMzacrosDto)o);
      }

      /// <summary>
      /// Verifikace pro zobrazovani v katalogu
      /// </summary>
      /// <param name="o">Dto zobrazene v katalogu</param>
      /// <returns>Data ktera se zobrazi v datovem panelu</returns>
      public virtual GMzacrosDto Verify(GMzacrosDto o)
      {
         SetValidData(o.role_ez);
         return Data;
      }
   }
}

#pragma warning restore
