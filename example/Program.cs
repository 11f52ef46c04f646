// The host's part: a user process joined to the application server stand-in, a few rows put in,
// and the client's readers run on them.
using System;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Pap.Client;
using Telvovio.Pap.Interface;
using Telvovio.Pap.Server;

class Program
{
    static void Main()
    {
        GPapServer server = new GPapServer();
        // The server's CreateObject is passed as a method group, not called here, and the process
        // becomes the static Current before any reader or globals object is built.
        GUserProcess up = new GUserProcess(server.CreateObject);
        GUserProcess.Current = up;

        // Rows are registered under the server interface's type. Ints, strings and DateTimes
        // become G values by implicit conversion, and columns not given, such as the first row's
        // dat_do, keep their null-holding defaults.
        server.Add(typeof(IGPapRzasleg),
            new GRzaslegDto { leg_usm_par = 1, nazev = "Zákon o zadávání veřejných zakázek", zkratka = "ZZVZ", dat_od = new DateTime(2016, 10, 1) },
            new GRzaslegDto { leg_usm_par = 2, nazev = "Zákon o veřejných zakázkách", zkratka = "ZVZ", dat_od = new DateTime(2006, 7, 1), dat_do = new DateTime(2016, 9, 30) });
        server.Add(typeof(IGPapVybSslstyp),
            new GSslstypDto { ixs_typ = "OTV", nazev = "Otevřené řízení" },
            new GSslstypDto { ixs_typ = "UZS", nazev = "Užší řízení" },
            new GSslstypDto { ixs_typ = "JRBU", nazev = "Jednací řízení bez uveřejnění" });

        GPapReaderRzasleg legislativa = new GPapReaderRzasleg(up);
        Print("Whole table GPapReaderRzasleg:", legislativa.ReadTable());

        GPapReaderSslstyp druhy = new GPapReaderSslstyp(up);
        Print("GPapReaderSslstyp read by ixs_typ = UZS:", druhy.ReadData(new GFilter<FilterSslstyp>(FilterSslstyp.IxsTyp, (GString)"UZS")));

        // The key is a string: "2" matches the leg_usm_par of the second row added above, the only
        // one with dat_do set.
        legislativa.SetValidDataFromKeys(new[] { "2" });
        Console.WriteLine("GPapReaderRzasleg key 2: DataValid={0}, Nazev={1}, Zkratka={2}, DatOd={3:d}, DatDo={4:d}",
            legislativa.DataValid, legislativa.Nazev, legislativa.Zkratka, legislativa.DatOd.Value, legislativa.DatDo.Value);

        // The window code opens the list window of the EVZ agenda's preparation.
        GPapGlobalsBase globals = GPapGlobals.Instance(up);
        // These globals and the database parameter are set before GPapCommon is created and
        // NastavMenuXxx is called.
        globals.Agenda = "evz";
        globals.TypOkna = 12014;
        globals.RezimProvozu = 30;
        up.Configuration.DatabaseParameters["xxx_rad_prvprd"] = "1";
        GPapCommon client = new GPapCommon(up);
        GPapSeznamAccessDto menu = client.NastavMenuXxx();
        Console.WriteLine("Window 12014: title \"{0}\", detail \"{1}\", filing \"{2}\", takeover {3}, table {4}",
            menu.SeznamTitle, menu.labelDetail, menu.labelPodani, menu.prevzeti, globals.TabName);
        Console.WriteLine("Mode 30: " + client.RezimProvozuLabel());
    }

    static void Print(string title, DataTable table)
    {
        Console.WriteLine(title);
        foreach (DataRow row in table.Rows)
        {
            // Columns holding DBNull are left out of the line, so a row with two non-null columns
            // prints as two name=value pairs; a table without rows prints the title alone.
            Console.WriteLine("  " + string.Join(", ", table.Columns.Cast<DataColumn>().Where(c => row[c] != DBNull.Value).Select(c => c.ColumnName + "=" + row[c])));
        }
    }
}
