/*
 * Gives client code lazy access to an IGPapHromTisk object and forwards report-parameter filling
 * to it.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Pap.Interface;
using Telvovio.Report.Interface;

namespace Telvovio.Pap.Client
{
    public class GPapHromTisk : GAppLogicClient
    {
        /// <summary>
        /// Stays null until Tisky is first read, then holds the created object for later calls.
        /// </summary>
        private IGPapHromTisk m_oDataObjekt;

        public IGPapHromTisk Tisky
        {
            get
            {
                if (m_oDataObjekt == null)
                {
                    m_oDataObjekt = (IGPapHromTisk)UserProcess.CreateObject(typeof(IGPapHromTisk));
                }
                return m_oDataObjekt;
            }
        }


        public GPapHromTisk(GUserProcess userProcess) : base(userProcess)
        {
        }

        /// <summary>
        /// Naplní na straně serveru tiskový parametr
        /// </summary>
        /// <param name="parTisku">Parametr tisku</param>
        /// <param name="rep">Reference na objekt reportu</param>
        public void FillReportParameters(GPapHromTiskDto parTisku, ref IGReport rep)
        {
            // rep is passed by ref, so the callee may replace the report reference the caller
            // holds.
            this.Tisky.FillReportParameters(parTisku, ref rep);
        }
    }
}
