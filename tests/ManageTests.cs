using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PluginInterface;
using Xunit;

namespace TelvaTo.Tests
{
    /// <summary>Manage opened as the host opens it (paramList = { order id }). Load fills the header; the
    /// details load on Shown stops at its first hidden string, and its error action cancels the form.</summary>
    [Collection("db")]
    public class ManageTests
    {
        public ManageTests(DatabaseFixture db) { }

        static Manage Open(string id)
        {
            return new Manage { Conn = FormPlugin.conn_Orion, paramList = new object[] { id } };
        }

        [Fact]
        public void OpensTheOrderThenStopsAtTheHiddenDetails()
        {
            using (Manage f = Open("20"))
            {
                f.IsDBChanged = true; // to see the flag come back in resultList
                DialogResult result = Ui.ShowDialog(f, () => { });

                Assert.Equal("SO-20", Ui.Field<TextEdit>(f, "txtOrderNumber").Text);
                Assert.Equal(new DateTime(2026, 11, 20), Convert.ToDateTime(Ui.Field<DateEdit>(f, "dtOrderDate").EditValue));
                var chooser = Ui.Field<_btnEdit>(f, "ExtendedBtnEdit");
                Assert.Equal(20, chooser._choosed_id);
                Assert.Equal("Tenger LLC", chooser.Text);
                Assert.Equal(400m, Ui.Field<CalcEdit>(f, "unitsPriceSum").Value);
                Assert.Equal(150m, Ui.Field<CalcEdit>(f, "zasahDunSum").Value);
                Assert.Equal(250m, Ui.Field<CalcEdit>(f, "NumberToTextSum").Value);

                Assert.Equal(DialogResult.Cancel, result);
                Assert.Contains(Ui.Messages, m => m.Contains("q.cd(1123183545)"));
                Assert.Equal(new object[] { false, true }, f.resultList);
            }
        }

        [Fact]
        public void AnUnknownIdCancels()
        {
            using (Manage f = Open("999"))
            {
                DialogResult result = Ui.ShowDialog(f, () => { });
                Assert.Equal(DialogResult.Cancel, result);
                Assert.Equal("999дугаартай гүйлгээ олдсонгүй.", Ui.Messages[0]);
            }
        }
    }
}
