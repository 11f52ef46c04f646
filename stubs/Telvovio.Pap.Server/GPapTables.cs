// Stand-in for the PAP application server (not the product's server): a table of DTO rows behind each reader interface.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Telvovio.General;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    public abstract class GPapTable
    {
        public readonly List<IGDto> Rows = new List<IGDto>();
    }

    public abstract class GPapTable<TDto, TFilter> : GPapTable where TDto : IGDto
    {
        /// <summary>The rows whose DTO field equals each filter's value. A filter naming no DTO field is not applied.</summary>
        public IEnumerable<TDto> GetData(params GFilter<TFilter>[] filters)
        {
            var applied = filters.Select(f => new { Field = FieldOf(f.Column.ToString()), f.Value }).Where(f => f.Field != null).ToList();
            return Rows.Cast<TDto>().Where(row => applied.All(f => Equals(f.Field.GetValue(row), f.Value))).ToList();
        }

        // A filter's column is named as a DTO field without its underscores and case, or so behind a prefix "Filter", "By" or "f".
        private static FieldInfo FieldOf(string column)
        {
            foreach (string prefix in new[] { "", "Filter", "By", "f" })
            {
                string name = column.StartsWith(prefix) ? Plain(column.Substring(prefix.Length)) : null;
                FieldInfo field = typeof(TDto).GetFields().FirstOrDefault(f => Plain(f.Name) == name);
                if (field != null) { return field; }
            }
            return null;
        }

        private static string Plain(string name) { return name.Replace("_", "").ToLowerInvariant(); }
    }

    public class GPapMzacrosTable : GPapTable<GMzacrosDto, FilterMzacros>, IGPapMzacros { }
    public class GPapMzacsouTable : GPapTable<GMzacsouDto, FilterMzacsou>, IGPapMzacsou { }
    public class GPapMzacstcTable : GPapTable<GMzacstcDto, FilterMzacstc>, IGPapMzacstc { }
    public class GPapMzacstzTable : GPapTable<GMzacstzDto, FilterMzacstz>, IGPapMzacstz { }
    public class GPapMzacsysTable : GPapTable<GMzacsysDto, FilterMzacsys>, IGPapMzacsys { }
    public class GPapMzactpoTable : GPapTable<GMzactpoDto, FilterMzactpo>, IGPapMzactpo { }
    public class GPapMzactraTable : GPapTable<GMzactraDto, FilterMzactra>, IGPapMzactra { }
    public class GPapMzactydTable : GPapTable<GMzactydDto, FilterMzactyd>, IGPapMzactyd { }
    public class GPapMzactysTable : GPapTable<GMzactysDto, FilterMzactys>, IGPapMzactys { }
    public class GPapMzacuveTable : GPapTable<GMzacuveDto, FilterMzacuve>, IGPapMzacuve { }
    public class GPapMzaczdvTable : GPapTable<GMzaczdvDto, FilterMzaczdv>, IGPapMzaczdv { }
    public class GPapMzacztzTable : GPapTable<GMzacztzDto, FilterMzacztz>, IGPapMzacztz { }
    public class GPapMzaczzzTable : GPapTable<GMzaczzzDto, FilterMzaczzz>, IGPapMzaczzz { }
    public class GPapRzacfzcTable : GPapTable<GRzacfzcDto, FilterRzacfzc>, IGPapRzacfzc { }
    public class GPapRzaclimTable : GPapTable<GRzaclimDto, FilterRzaclim>, IGPapRzaclim { }
    public class GPapRzacpruTable : GPapTable<GRzacpruDto, FilterRzacpru>, IGPapRzacpru { }
    public class GPapRzactzaTable : GPapTable<GRzactzaDto, FilterRzactza>, IGPapRzactza { }
    public class GPapRzaslegTable : GPapTable<GRzaslegDto, FilterRzasleg>, IGPapRzasleg { }
    public class GPapSmlcktsTable : GPapTable<GSmlcktsDto, FilterSmlckts>, IGPapSmlckts { }
    public class GPapSmlssouTable : GPapTable<GSmlssouDto, FilterSmlssou>, IGPapSmlssou { }
    public class GPapVybIxsPriTable : GPapTable<GVyberPripadDto, FilVyberPripad>, IGPapVybIxsPri { }
    public class GPapVybIxssblTable : GPapTable<GSmlxsblDto, FilterIxssbl>, IGPapVybIxssbl { }
    public class GPapVybSmlsdenTable : GPapTable<GSmlsdenDto, FilterSmlsden>, IGPapVybSmlsden { }
    public class GPapVybSmlvfunTable : GPapTable<GGinsfunDto, FilterSmlvfun>, IGPapVybSmlvfun { }
    public class GPapVybSslstypTable : GPapTable<GSslstypDto, FilterSslstyp>, IGPapVybSslstyp { }
    public class GPapVybSslstypSmlTable : GPapTable<GSslstypDto, FilterSslstypSml>, IGPapVybSslstypSml { }
    public class GPapVybVlastnikTable : GPapTable<GGinsfunDto, FilterVlastnik>, IGPapVybVlastnik { }
    public class GPapWsHistTable : GPapTable<GPapWsHistDto, FilterWsHist>, IGPapWsHist { }
    public class GPapXxxcdriTable : GPapTable<GXxxcdriDto, FilterXxxcdri>, IGPapXxxcdri { }
    public class GPapXxxcduzTable : GPapTable<GXxxcduzDto, FilterXxxcduz>, IGPapXxxcduz { }
    public class GPapXxxcessTable : GPapTable<GXxxcessDto, FilterXxxcess>, IGPapXxxcess { }
    public class GPapXxxcnerTable : GPapTable<GXxxcnerDto, FilterXxxcner>, IGPapXxxcner { }
    public class GPapXxxcpriTable : GPapTable<GXxxcpriDto, FilterXxxcpri>, IGPapXxxcpri { }
    public class GPapXxxcrezTable : GPapTable<GXxxcrezDto, FilterXxxcrez>, IGPapXxxcrez { }
    public class GPapXxxctfiTable : GPapTable<GXxxctfiDto, FilterXxxctfi>, IGPapXxxctfi { }
    public class GPapXxxctykTable : GPapTable<GXxxctykDto, FilterXxxctyk>, IGPapXxxctyk { }
    public class GSmlctycTable : GPapTable<GSmlctycDto, FilterSmlctyc>, IGSmlctyc { }
    public class GVybPapXxxVprcTable : GPapTable<GSrvdrozDto, FilterXxxVprc>, IGVybPapXxxVprc { }
}
