// Stand-in for the PAP application server (not the product's server): the server's business logic behind
// IGPapCommon and IGPapHromTisk is not rebuilt. The common calls answer with what the host put in for the
// same arguments, and null where it put nothing; the print call copies the print parameter into the report.
using System.Collections.Generic;
using System.Reflection;
using Telvovio.General;
using Telvovio.Pap.Interface;
using Telvovio.Report.Interface;

namespace Telvovio.Pap.Server
{
    public class GPapCommonServer : IGPapCommon
    {
        private readonly Dictionary<string, object> m_answers = new Dictionary<string, object>();

        /// <summary>Puts in the answer to the call of method with these arguments.</summary>
        public void Answer(string method, object answer, params object[] args) { m_answers[Key(method, args)] = answer; }

        private T Find<T>(string method, params object[] args)
        {
            object answer;
            return m_answers.TryGetValue(Key(method, args), out answer) ? (T)answer : default(T);
        }

        private static string Key(string method, object[] args) { return method + "(" + string.Join(", ", args) + ")"; }

        public GString VratVprc(GString a_hodnota) { return Find<GString>(nameof(VratVprc), a_hodnota); }
        public GString GetVlastnikWfl(string a_pid) { return Find<GString>(nameof(GetVlastnikWfl), a_pid); }
        public GPapFinancovaniConstDto NastavFinancovaniConst(GString ixs_pri, GString agenda) { return Find<GPapFinancovaniConstDto>(nameof(NastavFinancovaniConst), ixs_pri, agenda); }
        public GPapChangeFinDto NaplnChangeParams(GString xxxspid, GString prixxxspid) { return Find<GPapChangeFinDto>(nameof(NaplnChangeParams), xxxspid, prixxxspid); }
        public GRozpocetDto NaplnUniqueZaznam(GString prixxxspid) { return Find<GRozpocetDto>(nameof(NaplnUniqueZaznam), prixxxspid); }
        public GString ZjistiAcVerZak(GString a_ixs_pri) { return Find<GString>(nameof(ZjistiAcVerZak), a_ixs_pri); }
        public GString VratIxsFunPri(GString a_hodnota) { return Find<GString>(nameof(VratIxsFunPri), a_hodnota); }
        public GInt16 VratPozadavky() { return Find<GInt16>(nameof(VratPozadavky)); }
        public GDecimal VratEsuCRealSum(GString a_hodnota) { return Find<GDecimal>(nameof(VratEsuCRealSum), a_hodnota); }
        public GString VratIxsPriCisReal(GString a_hodnota) { return Find<GString>(nameof(VratIxsPriCisReal), a_hodnota); }
        public GDecimal VratIxsPriCastky(GString a_hodnota, GInt16 a_priznak) { return Find<GDecimal>(nameof(VratIxsPriCastky), a_hodnota, a_priznak); }
        public GInt16 VratIxsPriSVz(GString a_hodnota) { return Find<GInt16>(nameof(VratIxsPriSVz), a_hodnota); }
        public GInt32 VratIxsPriSVzCasti(GString a_hodnota) { return Find<GInt32>(nameof(VratIxsPriSVzCasti), a_hodnota); }
        public GString VratVoks(GString ixs_pri, GInt32 cislo, GString ixp, GInt16 priznak) { return Find<GString>(nameof(VratVoks), ixs_pri, cislo, ixp, priznak); }
        public List<GString> NactiIxsEsuSub(GString ixs_esu, GString ixs_pri, GInt32 cis_por, GInt16 ktg_typ, GString soutez, GString ixp) { return Find<List<GString>>(nameof(NactiIxsEsuSub), ixs_esu, ixs_pri, cis_por, ktg_typ, soutez, ixp); }
        public GParametryDetailXxxDto ParamsDetailXxx(GString ixs_pri) { return Find<GParametryDetailXxxDto>(nameof(ParamsDetailXxx), ixs_pri); }
        public GParametrySeznamDokXxDto ParamsSeznamDokXx(GString ixs_pri, GString soutez) { return Find<GParametrySeznamDokXxDto>(nameof(ParamsSeznamDokXx), ixs_pri, soutez); }
        public GString VratApza(GString a_ixs_pri, GInt16 a_cislo, GInt16 a_por_cis_nab, GInt16 a_priznak) { return Find<GString>(nameof(VratApza), a_ixs_pri, a_cislo, a_por_cis_nab, a_priznak); }
        public List<GString> VratPidProIxsPri(GString ixs_pri) { return Find<List<GString>>(nameof(VratPidProIxsPri), ixs_pri); }
        public GPapDetailAccessDto NastavMenuDetXxx(GString ixs_pri) { return Find<GPapDetailAccessDto>(nameof(NastavMenuDetXxx), ixs_pri); }
    }

    public class GPapHromTiskServer : IGPapHromTisk
    {
        /// <summary>Sets each field of the print parameter as the report's parameter of that name; makes a report where none is handed in.</summary>
        public void FillReportParameters(GPapHromTiskDto parTisku, ref IGReport rep)
        {
            rep = rep ?? new GPapReport();
            foreach (FieldInfo field in typeof(GPapHromTiskDto).GetFields()) { rep.Parameters[field.Name] = field.GetValue(parTisku); }
        }
    }

    public class GPapReport : IGReport
    {
        public GPapReport() { Parameters = new Dictionary<string, object>(); }

        public IDictionary<string, object> Parameters { get; private set; }
    }
}
