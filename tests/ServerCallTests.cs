/*
 * Checks that client objects delegate to the in-process server: GPapCommon returns the globals'
 * where clause and the server's stubbed answer only for matching arguments, and GPapHromTisk
 * writes print parameters into a report, creating one when none is given.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Pap.Client;
using Telvovio.Pap.Interface;
using Telvovio.Pap.Server;
using Telvovio.Report.Interface;
using Xunit;

namespace Telvovio.Pap.Tests
{
    public class ServerCallTests
    {
        private readonly GPapServer m_server = new GPapServer();
        private readonly GUserProcess m_up;

        public ServerCallTests() { m_up = new GUserProcess(m_server.CreateObject); }

        [Fact]
        public void CommonReturnsTheGlobalsWhereClausesAndTheServersAnswersForItsArguments()
        {
            GPapCommon common = new GPapCommon(m_up);
            GPapGlobals.Instance(m_up).WhereSeznamDok = "stav = 1";
            // Registers "VOKS-7" as VratVoks's answer for exactly these four arguments.
            m_server.Common.Answer(nameof(IGPapCommon.VratVoks), (GString)"VOKS-7", (GString)"P1", (GInt32)7, (GString)"IXP", (GInt16)1);

            Assert.Equal((GString)"stav = 1", common.VratWhereSeznamDok());
            Assert.Equal((GString)"VOKS-7", common.VratVoks("P1", 7, "IXP", 1));
            // A different second argument (8 instead of 7) has no registered answer and yields
            // null.
            Assert.Null(common.VratVoks("P1", 8, "IXP", 1));
        }

        [Fact]
        public void FillReportParametersSetsThePrintParameterInTheReportAndMakesOneWhereNoneIsGiven()
        {
            GPapHromTisk tisk = new GPapHromTisk(m_up);
            IGReport report = null;

            // The report starts null and is passed by ref, so the method must create it.
            tisk.FillReportParameters(new GPapHromTiskDto { agenda = "evz", ixs_pri = "P1" }, ref report);

            Assert.NotNull(report);
            Assert.Equal((GString)"evz", report.Parameters["agenda"]);
            Assert.Equal((GString)"P1", report.Parameters["ixs_pri"]);

            IGReport given = report;
            tisk.FillReportParameters(new GPapHromTiskDto { agenda = "vfp" }, ref report);
            // An existing report is kept and only its parameters are overwritten.
            Assert.Same(given, report);
            Assert.Equal((GString)"vfp", report.Parameters["agenda"]);
        }
    }
}
