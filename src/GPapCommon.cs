/*
 * Exposes a flat set of lookup and parameter methods to client code. Except for the four Where
 * accessors, each method passes its arguments unchanged to AppLogic, which the base class
 * supplies, and returns its result as is. The Where accessors instead read fixed values from
 * Globals, so they make no AppLogic call. No state is held here, so every call stands alone, and
 * any checking or ordering of arguments is left to the callee.
 */
using System.Collections.Generic;
using Telvovio.General;

using Telvovio.Pap.Interface;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Pap.Client
{
    /// <summary>
    /// Declares no fields, so an instance carries only what its base class holds.
    /// </summary>
    public class GPapCommon : GPapClient<IGPapCommon>, IGObject
    {
        /// <summary>
        /// The user process is only handed to the base constructor, and this class does no setup of
        /// its own.
        /// </summary>
        public GPapCommon(GUserProcess userProcess) : base(userProcess)
        {
        }
        
        /// <summary>
        /// These four Where accessors return Globals values directly, so their results depend
        /// neither on this instance nor on AppLogic.
        /// </summary>
        public GString VratWhereSeznam()
        {
            return (Globals.WhereSeznam);
        }

        public GString VratWhereSeznam06()
        {
            return (Globals.WhereSeznam06);
        }
        
        public GString VratWhereSeznamDok()
        {
            return (Globals.WhereSeznamDok);
        }
        
        public GString VratWhereSeznamAllDok()
        {
            return (Globals.WhereSeznamAllDok);
        }

        public GString VratVprc(GString a_hodnota)
        {
            return AppLogic.VratVprc(a_hodnota);
        }

        /// <summary>
        /// Unlike the other forwarders, this takes a plain string rather than a GString and passes
        /// it on as such.
        /// </summary>
        public GString GetVlastnikWfl(string a_pid)
        {
            return AppLogic.GetVlastnikWfl(a_pid);
        }

        public GPapFinancovaniConstDto NastavFinancovaniConst(GString ixs_pri, GString agenda)
        {
            return AppLogic.NastavFinancovaniConst(ixs_pri, agenda);
        }

        public GPapChangeFinDto NaplnChangeParams(GString xxxspid, GString prixxxspid)
        {
            return AppLogic.NaplnChangeParams(xxxspid, prixxxspid);
        }

        public GRozpocetDto NaplnUniqueZaznam(GString prixxxspid)
        {
            return AppLogic.NaplnUniqueZaznam(prixxxspid);
        }

        public GString ZjistiAcVerZak(GString a_ixs_pri)
        {
            return AppLogic.ZjistiAcVerZak(a_ixs_pri);
        }

        public GString VratIxsFunPri(GString a_hodnota)
        {
            return AppLogic.VratIxsFunPri(a_hodnota);
        }

        /// <summary>
        /// Takes no arguments, so whatever it returns is decided entirely inside AppLogic.
        /// </summary>
        public GInt16 VratPozadavky()
        {
            return AppLogic.VratPozadavky();
        }

        public GDecimal VratEsuCRealSum(GString a_hodnota)
        {
            return AppLogic.VratEsuCRealSum(a_hodnota);
        }
        

        public GString VratIxsPriCisReal(GString a_hodnota)
        {
            return AppLogic.VratIxsPriCisReal(a_hodnota);
        }
        
        public GDecimal VratIxsPriCastky(GString a_hodnota, GInt16 a_priznak)
        {
            // The flag a_priznak is passed through untouched, so its meaning is settled by
            // AppLogic, not here.
            return AppLogic.VratIxsPriCastky(a_hodnota, a_priznak);
        }
        
        public GInt16 VratIxsPriSVz(GString a_hodnota)
        {
            return AppLogic.VratIxsPriSVz(a_hodnota);
        }

        public GInt32 VratIxsPriSVzCasti(GString a_hodnota)
        {
            return AppLogic.VratIxsPriSVzCasti(a_hodnota);
        }

        public GString VratVoks(GString ixs_pri, GInt32 cislo, GString ixp, GInt16 priznak)
        {
            return AppLogic.VratVoks(ixs_pri, cislo, ixp, priznak);
        }

        public List<GString> NactiIxsEsuSub(GString ixs_esu,
                                            GString ixs_pri,
                                            GInt32 cis_por,
                                            GInt16 ktg_typ,
                                            GString soutez,
                                            GString ixp)
        {
            // All six arguments go to AppLogic in the order declared, and the list it returns
            // reaches the caller as the same reference.
            return AppLogic.NactiIxsEsuSub(ixs_esu, ixs_pri, cis_por, ktg_typ, soutez, ixp);
        }

        /// <summary>
        /// Vrací různé parametry detailů ze struktury
        /// </summary>
        /// <param name="ixs_pri"></param>
        /// <returns></returns>
        public GParametryDetailXxxDto ParamsDetailXxx(GString ixs_pri)
        {
            return AppLogic.ParamsDetailXxx(ixs_pri);
        }

        /// <summary>
        /// Vrací různé parametry seznamu dokumentů ze struktury
        /// </summary>
        /// <param name="ixs_pri"></param>
        /// <param name="soutez"></param>
        /// <returns></returns>
        public GParametrySeznamDokXxDto ParamsSeznamDokXx(GString ixs_pri, GString soutez)
        {
            return AppLogic.ParamsSeznamDokXx(ixs_pri, soutez);
        }

        public GString VratApza(GString a_ixs_pri, GInt16 a_cislo, GInt16 a_por_cis_nab, GInt16 a_priznak)
        {
            // The three numeric arguments keep their declared order on the way to AppLogic, so
            // swapping two GInt16 values at a call site would still compile but pass different
            // data.
            return AppLogic.VratApza(a_ixs_pri, a_cislo, a_por_cis_nab, a_priznak);
        }

        /// <summary>
        /// Vrati PID projektu praveho, podprojektu praveho, sa, iniciativy, projektu SC, projektu E-life 
        /// JE VYRAZNE VELA IDENTIFIKATORU
        /// </summary>
        /// <param name="ixs_pri">Id Prihlášky</param>
        /// <returns></returns>
        public List<GString >VratPidProIxsPri(GString ixs_pri)
        {
            return AppLogic.VratPidProIxsPri(ixs_pri);
        }

        public GPapDetailAccessDto NastavMenuDetXxx(GString ixs_pri)
        {
            return AppLogic.NastavMenuDetXxx(ixs_pri);
        }
    }
}
