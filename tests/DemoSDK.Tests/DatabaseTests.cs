/*
 * Tests reading a dossier database through the accounting shortcut file, and the date text that
 * the SQL Server queries embed. WriteDossier builds a SQLite file holding three accounts inserted
 * out of number order, then writes its path into the shortcut file named by Settings, which is
 * where Utils resolves the dossier from. The first test then points the shortcut at a file that
 * does not exist to see CheckConnection fail, and deletes the shortcut whatever the outcome.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Demo_SDK_Gallevia.Classes;
using Demo_SDK_Gallevia.Helpers;
using Mono.Data.Sqlite;
using Xunit;

namespace DemoSDK.Tests
{
    [Collection("Program")]
    public class DatabaseTests
    {
        /// <summary>Writes a dossier database and points the accounting shortcut, as the program fills it, at it.</summary>
        private static string WriteDossier(string database)
        {
            using (var connection = new SqliteConnection("Data Source=" + database))
            {
                connection.Open();
                // Column names match those that the accounts query and the assertion read.
                new SqliteCommand("CREATE TABLE Account (AccountNumber TEXT, FullName TEXT, GeneralType INTEGER)", connection).ExecuteNonQuery();
                foreach (var account in new[] { new[] { "512000", "Banque" }, new[] { "401000", "Fournisseurs" }, new[] { "411000", "Clients" } })
                {
                    var insert = new SqliteCommand("INSERT INTO Account VALUES (@number, @name, 0)", connection);
                    insert.Parameters.AddWithValue("@number", account[0]);
                    insert.Parameters.AddWithValue("@name", account[1]);
                    insert.ExecuteNonQuery();
                }
            }
            // The path is followed by a newline, the form the program writes, so the reader must
            // take the path without it.
            File.WriteAllText(Settings.Instance.Accounting_ShortcutPath, database + "\n");
            return Settings.Instance.Accounting_ShortcutPath;
        }

        [Fact]
        public void GetDataTableFromDatabase_ReturnsTheQueryRowsInOrder()
        {
            string shortcut = WriteDossier(Path.Combine(RegistryFixture.Folder, "compta.db"));
            try
            {
                Assert.True(Utils.CheckConnection(ProductType.Accounting));
                DataTable accounts = Utils.GetDataTableFromDatabase(ProductType.Accounting, QueryHelper.Accounts_SQLServer);
                // Rows went in as 512000, 401000, 411000, so this ascending order must come from
                // the query itself.
                Assert.Equal(new[] { "401000 Fournisseurs", "411000 Clients", "512000 Banque" },
                             accounts.Rows.Cast<DataRow>().Select(r => r["AccountNumber"] + " " + r["FullName"]));

                // Repoints the shortcut, this time without a newline, at a dossier that does not
                // exist; CheckConnection must then report false.
                File.WriteAllText(shortcut, Path.Combine(RegistryFixture.Folder, "missing.db"));
                Assert.False(Utils.CheckConnection(ProductType.Accounting));
            }
            finally
            {
                // Runs even on failure so this shortcut doesn't stay behind for the other tests in
                // the collection, which expect no shortcut file there.
                File.Delete(shortcut);
            }
        }

        [Fact]
        public void DateQueries_WriteTheDatesAsStyle111ReadsThem()
        {
            // style 111 reads yyyy/mm/dd; the range ends at the midnight after the end date
            DateTime start = new DateTime(2013, 1, 31), end = new DateTime(2013, 2, 28);
            foreach (string query in new[] { QueryHelper.TopSalesColleague_SQLServer(start, end), QueryHelper.TopPurchasesColleague_SQLServer(start, end),
                                             QueryHelper.OutCallColleague_SQLServer(start, end), QueryHelper.InCallColleague_SQLServer(start, end) })
            {
                Assert.Contains("CONVERT(DATETIME,'2013/01/31',111)", query);
                // The end bound is the day after the end date, so a month-end date rolls into the
                // next month and every time on the last day is included.
                Assert.Contains("CONVERT(DATETIME,'2013/03/01',111)", query);
            }
        }
    }
}
