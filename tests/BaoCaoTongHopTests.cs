using System.Diagnostics;
using System.Windows.Forms;
using BRISANEX;
using Npgsql;
using Xunit;

namespace GARMERO.Tests
{
    public class BaoCaoTongHopTests
    {
        /// <summary>
        /// The role sa that the triggers are owned by and that BaoCaoTongHop's dblink logs in as,
        /// with the password the code gives.
        /// </summary>
        internal static void CreateRoleSa()
        {
            TestDb.Execute("postgres", "DO $$BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'sa') THEN "
                + "CREATE ROLE sa LOGIN SUPERUSER PASSWORD 'YOUR_DB_PASSWORD'; END IF; END$$;");
        }

        /// <summary>
        /// A unit: its system and year databases, the year database copied under a short name
        /// (the code reads database names through varchar(20)), with unit code madv in DONVI and
        /// DM_DB, and one SLGOC and one CTU_DT02 row.
        /// </summary>
        private static TestDb Unit(string name, string madv)
        {
            TestDb db = new TestDb();
            NpgsqlConnection.ClearAllPools();
            TestDb.Execute("postgres", "DROP DATABASE IF EXISTS \"" + name + "\" WITH (FORCE)");
            TestDb.Execute("postgres", "CREATE DATABASE \"" + name + "\" TEMPLATE \"" + db.YearDb + "\"");
            TestDb.Execute(db.SysDb, "UPDATE \"DONVI\" SET \"MA_DONVI\" = '" + madv + "'; UPDATE \"DM_DB\" SET \"MA_DONVI\" = '" + madv + "', \"TEN_DB\" = '" + name + "';");
            TestDb.Execute(name, "DELETE FROM \"SLGOC\"; INSERT INTO \"SLGOC\" (\"PR_KEY\", \"SO_TIEN\") VALUES (1, 100);"
                + "INSERT INTO \"CTU_DT02\" (\"PR_KEY\", \"SO_TIEN\") VALUES (1, 100);");
            return db;
        }

        /// <summary>
        /// Logs in to the unit and runs the consolidation as a caller in the program does.
        /// </summary>
        private static void Consolidate(TestDb db)
        {
            Ui.Run(() =>
            {
                using (Dialogs d = new Dialogs(DialogResult.OK))
                {
                    frmMain main = Session.LoggedIn(db);
                    d.Messages.Clear();
                    try
                    {
                        new BaoCaoTongHop().DoWork();
                        Assert.Empty(d.Messages);
                    }
                    finally
                    {
                        Session.End(main);
                    }
                }
            });
        }

        private static string Rows(string table)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(TestDb.ConnectionString("THBCQTTC2018")))
            using (NpgsqlCommand cmd = new NpgsqlCommand("select string_agg(\"MA_DONVI\" || ':' || \"SO_TIEN\", ',' order by \"MA_DONVI\") from \"" + table + "\"", conn))
            {
                conn.Open();
                return cmd.ExecuteScalar().ToString();
            }
        }

        [Fact]
        public void DoWork_consolidates_each_unit_and_a_rerun_replaces_its_own_rows()
        {
            CreateRoleSa();
            string pid = Process.GetCurrentProcess().Id.ToString();
            string nameA = "u10a_" + pid, nameB = "u10b_" + pid;
            TestDb a = Unit(nameA, "01"), b = Unit(nameB, "02");
            try
            {
                // The shared database: the year schema, whose tables have the code's column lists.
                TestDb.Execute("postgres", "DROP DATABASE IF EXISTS \"THBCQTTC2018\" WITH (FORCE)");
                TestDb.Execute("postgres", "CREATE DATABASE \"THBCQTTC2018\" TEMPLATE \"" + a.YearDb + "\"");
                TestDb.Execute("THBCQTTC2018", "CREATE EXTENSION IF NOT EXISTS dblink");
                Consolidate(a);
                Consolidate(b);
                Assert.Equal("01:100.00,02:100.00", Rows("SLGOC"));
                Assert.Equal("01:100.00,02:100.00", Rows("CTU_DT02"));
                TestDb.Execute(nameA, "UPDATE \"SLGOC\" SET \"SO_TIEN\" = 300; UPDATE \"CTU_DT02\" SET \"SO_TIEN\" = 300;");
                Consolidate(a);
                Assert.Equal("01:300.00,02:100.00", Rows("SLGOC"));
                Assert.Equal("01:300.00,02:100.00", Rows("CTU_DT02"));
            }
            finally
            {
                NpgsqlConnection.ClearAllPools();
                foreach (string name in new[] { nameA, nameB, "THBCQTTC2018" })
                    TestDb.Execute("postgres", "DROP DATABASE IF EXISTS \"" + name + "\" WITH (FORCE)");
                a.Dispose();
                b.Dispose();
            }
        }
    }
}
