/*
 * These tests call the data classes without a form. One writes a BIEN_HT row through CUpdateData's
 * Insert and Update, reads it back through CGetData, and checks that Delete removed it. The other
 * checks that Dichso.dichso gives Vietnamese wording for 1,250,000 and leaves the error text
 * empty.
 */
using System.Collections;
using IFS2008_DataAccess;
using TelbeLio;
using Xunit;

namespace GARMERO.Tests
{
    public class DataAccessTests
    {
        [Fact]
        public void GetData_reads_what_UpdateData_wrote()
        {
            using (TestDb db = new TestDb())
            {
                CUpdateData up = new CUpdateData(db.YearCon);
                Hashtable ht = new Hashtable();
                ht.Add("TEN_BIEN", "TEST_KEY");
                // The apostrophe inside the value checks that Insert handles a quote in the data.
                ht.Add("GIA_TRI", "it's 1");
                Assert.True(up.Insert("BIEN_HT", ht));
                Hashtable ht2 = new Hashtable();
                ht2.Add("GIA_TRI", "2");
                Assert.True(up.Update("BIEN_HT", ht2, "\"TEN_BIEN\" = 'TEST_KEY'"));
                CGetData get = new CGetData(db.YearCon);
                Assert.Equal("2", get.GetDataAsString("select \"GIA_TRI\" from \"BIEN_HT\" where \"TEN_BIEN\" = 'TEST_KEY'"));
                up.Delete("BIEN_HT", "\"TEN_BIEN\" = 'TEST_KEY'");
                Assert.Equal(0, get.GetDataAsInt("select count(*) from \"BIEN_HT\" where \"TEN_BIEN\" = 'TEST_KEY'"));
            }
        }

        [Fact]
        public void Dichso_spells_an_amount_in_words()
        {
            string err = "";
            // m_blSDungNgonNhuMB is static, so setting it to 1 here stays in effect for later
            // calls in the same process.
            Dichso.m_blSDungNgonNhuMB = 1;
            string text = Dichso.dichso(ref err, 1250000m);
            Assert.Equal("", err);
            Assert.Contains("triệu", text.ToLower());
            Assert.Contains("hai trăm năm mươi nghìn", text.ToLower());
        }
    }
}
