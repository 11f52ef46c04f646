using Telvovio.General;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Pap.Interface
{
    /// <summary>The PAP globals of a user process: the agenda and the window the user works in, set by the window code.</summary>
    public class GPapGlobalsBase
    {
        public GPapGlobalsBase(GUserProcess userProcess) { UserProcess = userProcess; }

        public GUserProcess UserProcess { get; private set; }

        public GString Agenda { get; set; }
        public GString ZkratkaAgenda { get; set; }
        public GString RadaNazev { get; set; }
        public GString Realizator { get; set; }
        public GInt32 TypOkna { get; set; }
        public GInt16 RezimProvozu { get; set; }
        public GInt16 EkoXxxRezimKni { get; set; }
        public GInt16 EkoXxxRezimKniVa { get; set; }
        public bool AllFalse { get; set; }
        public bool PrizEle { get; set; }
        public bool PrizNeuPri { get; set; }
        public string IxsName { get; set; }
        public string TabName { get; set; }
        public GString WhereSeznam { get; set; }
        public GString WhereSeznam06 { get; set; }
        public GString WhereSeznamDok { get; set; }
        public GString WhereSeznamAllDok { get; set; }
    }

    /// <summary>Stores the process's globals under "PAP_GLOB".</summary>
    public interface IGPapInit
    {
        void Init();
    }
}
