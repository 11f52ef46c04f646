/*
 * Checks the client assembly's data readers against an in-process GPapServer preloaded with DTO
 * rows. Reader types are found by reflection as subclasses of GDataReader and fed one by one into
 * a generic theory that reads each reader's attributes (server interface, DTO type, key column),
 * seeds two synthetic rows and checks table reading, key lookup, copying, verification and invalid
 * keys. Further facts cover filters, length cutting and empty-to-null reading, and a row written
 * back into a DTO. Parallel execution is switched off for the assembly, since ClientTests sets the
 * static GUserProcess.Current and parallel tests could see another test's process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Pap.Client;
using Telvovio.Pap.Interface;
using Telvovio.Pap.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Telvovio.Pap.Tests
{
    public class ReaderTests
    {
        /// <summary>
        /// Rows registered with Add are what the reader's server calls return for that interface.
        /// </summary>
        private readonly GPapServer m_server = new GPapServer();
        private readonly GUserProcess m_up;

        public ReaderTests() { m_up = new GUserProcess(m_server.CreateObject); }

        public static IEnumerable<object[]> Readers()
        {
            // Scans the assembly that holds GPapReaderRzasleg and yields one theory case per
            // reader, passed by type name.
            return typeof(GPapReaderRzasleg).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(GDataReader)))
                .Select(t => new object[] { t.Name });
        }

        [Fact]
        public void EveryReaderOfTheClientIsTested()
        {
            // Pins the reader count, so adding or removing a reader type fails this test until the
            // number is updated.
            Assert.Equal(38, Readers().Count());
        }

        [Theory]
        [MemberData(nameof(Readers))]
        public void ReaderReadsItsTableAndLooksUpRowsByKey(string readerName)
        {
            Type readerType = typeof(GPapReaderRzasleg).Assembly.GetTypes().Single(t => t.Name == readerName);
            var source = readerType.GetCustomAttribute<GDataReader.DataSourceAttribute>();
            var columns = readerType.GetCustomAttributes<GDataReader.FieldAttribute>().ToList();
            // Single requires exactly one key column per reader, otherwise the theory case throws.
            string key = columns.Single(f => f.IsKey).Column;
            // Row 1 and row 2 differ in every field, so any mix-up between them shows up in the
            // assertions.
            IGDto[] rows = { Row(source.Dto, 1), Row(source.Dto, 2) };
            m_server.Add(source.ServerInterface, rows);
            GDataReader reader = (GDataReader)Activator.CreateInstance(readerType, m_up);

            DataTable table = reader.ReadTable();
            Assert.Equal(2, table.Rows.Count);
            // Table order follows the server order: the second DTO's key sits in row index 1.
            Assert.Equal(Value(rows[1], key), table.Rows[1][key]);
            dynamic answer = reader.ReadData(reader.CreateRequest());
            // ReadData hands back the same DTO objects the server was given.
            Assert.Equal(rows, ((IEnumerable<IGDto>)answer.Data).ToArray());

            reader.SetValidDataFromKeys(new[] { KeyText(rows[1], key) });
            Assert.True(reader.DataValid);
            // Only DTO fields that the reader declares as columns are compared.
            foreach (FieldInfo field in source.Dto.GetFields().Where(f => columns.Any(c => c.Column == f.Name)))
            {
                Assert.Equal(field.GetValue(rows[1]), field.GetValue(reader.GetDto()));
            }

            dynamic copy = Activator.CreateInstance(readerType, m_up);
            // dynamic lets CopyFrom resolve against the concrete reader type at run time.
            copy.CopyFrom((dynamic)reader);
            copy.SetValidDataFromKeys(new[] { KeyText(rows[0], key) });
            // The copy is independent: selecting row 1 in the copy leaves the original on row 2.
            Assert.Equal(Value(rows[1], key), Value((IGDto)reader.GetDto(), key));

            // Verify reloads the reader's own DTO object with the given row's data and returns it.
            IGDto verified = (IGDto)reader.Verify(rows[0]);
            Assert.Same(reader.GetDto(), verified);
            Assert.Equal(Value(rows[0], key), Value(verified, key));

            // Key 9 was never registered, so the lookup fails and leaves the key field null.
            reader.SetValidDataFromKeys(new[] { KeyText(Row(source.Dto, 9), key) });
            Assert.False(reader.DataValid);
            Assert.True(((GValue)source.Dto.GetField(key).GetValue(reader.GetDto())).IsNull);

            reader.SetValidDataFromKeys(new[] { KeyText(rows[0], key) });
            // An empty key after a successful lookup makes the reader invalid again.
            reader.SetValidDataFromKeys(new[] { "" });
            Assert.False(reader.DataValid);
        }

        [Fact]
        public void GivenFilterReplacesTheReadersFilterOnItsColumnAndANullOneTurnsItOff()
        {
            m_server.Add(typeof(IGPapVybSslstyp),
                new GSslstypDto { ixs_typ = "OTV", nazev = "Otevřené" },
                new GSslstypDto { ixs_typ = "UZS", nazev = "Užší" });
            GPapReaderSslstyp reader = new GPapReaderSslstyp(m_up) { FilterNazev = new GBaseFilter<GString>("Užší") };

            Assert.Equal(new[] { "UZS" }, Keys(reader.ReadTable()));
            // A filter passed to ReadData on the same column replaces the property filter, giving
            // "OTV" instead of "UZS".
            Assert.Equal(new[] { "OTV" }, Keys(reader.ReadData(new GFilter<FilterSslstyp>(FilterSslstyp.Nazev, (GString)"Otevřené"))));
            // A null filter value switches the name filter off entirely.
            Assert.Equal(new[] { "OTV", "UZS" }, Keys(reader.ReadData(new GFilter<FilterSslstyp>(FilterSslstyp.Nazev, null))));
            // A filter on another column adds to the property filter, and no row matches both.
            Assert.Empty(Keys(reader.ReadData(new GFilter<FilterSslstyp>(FilterSslstyp.IxsTyp, (GString)"OTV"))));

            reader.FilterNazev = null;
            Assert.Equal(2, reader.ReadTable().Rows.Count);
        }

        [Fact]
        public void FieldsAreCutToTheirLengthAndReadEmptyAsNullUnlessZeroCounts()
        {
            // Rzactza reads zero and empty text as null, while Rzasleg keeps them and cuts the
            // 60-character abbreviation to 50.
            m_server.Add(typeof(IGPapRzactza), new GRzactzaDto { pap_tza = 0, pap_tza_txt = "" });
            m_server.Add(typeof(IGPapRzasleg), new GRzaslegDto { leg_usm_par = 0, nazev = "", zkratka = new string('Z', 60) });
            GPapReaderRzactza withoutZero = new GPapReaderRzactza(m_up);
            GPapReaderRzasleg withZero = new GPapReaderRzasleg(m_up);

            withoutZero.SetValidData(withoutZero.ReadTable().Rows[0]);
            withZero.SetValidData(withZero.ReadTable().Rows[0]);

            Assert.True(withoutZero.PapTza.IsNull);
            Assert.True(withoutZero.PapTzaTxt.IsNull);
            Assert.Equal((short)0, withZero.LegUsmPar.Value);
            Assert.Equal("", withZero.Nazev.Value);
            Assert.Equal(new string('Z', 50), withZero.Zkratka.Value);
        }

        [Fact]
        public void ARowOfTheReadTableGoesBackIntoTheDto()
        {
            GSmlxsblDto dto = (GSmlxsblDto)Row(typeof(GSmlxsblDto), 3);
            m_server.Add(typeof(IGPapVybIxssbl), dto);
            GPapReaderIxssbl reader = new GPapReaderIxssbl(m_up);

            Assert.True(reader.SetValidData(reader.ReadTable().Rows[0]));

            foreach (FieldInfo field in typeof(GSmlxsblDto).GetFields())
            {
                Assert.Equal(field.GetValue(dto), field.GetValue(reader.Data));
            }
        }

        private static string[] Keys(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(r => (string)r["ixs_typ"]).ToArray();
        }

        private static object Value(IGDto dto, string field)
        {
            return ((GValue)dto.GetType().GetField(field).GetValue(dto)).RawValue;
        }

        private static string KeyText(IGDto dto, string key)
        {
            // Invariant culture keeps number and date keys in the same text form the reader parses
            // regardless of the machine's culture.
            return Convert.ToString(Value(dto, key), CultureInfo.InvariantCulture);
        }

        // A DTO whose fields hold values made from their names and n.
        private static IGDto Row(Type dtoType, int n)
        {
            IGDto dto = (IGDto)Activator.CreateInstance(dtoType);
            foreach (FieldInfo field in dtoType.GetFields())
            {
                // For n = 2: GString fields get "x2", GInt16 and GInt32 get 2, and every other
                // type a fixed date-time whose day is n, so n must be a valid day.
                object value = field.FieldType == typeof(GString) ? (object)("x" + n)
                    : field.FieldType == typeof(GInt16) ? (short)n
                    : field.FieldType == typeof(GInt32) ? n
                    : (object)new DateTime(2024, 5, n, 10, 30, 0);
                // Every field type must offer a static Parse(object, bool); it turns the raw value
                // into the field's value type.
                field.SetValue(dto, field.FieldType.GetMethod("Parse", new[] { typeof(object), typeof(bool) }).Invoke(null, new[] { value, true }));
            }
            return dto;
        }
    }
}
