/*
 * Exercises the payment dialog in add mode (no iID, order 8) and in edit mode (payment 1 of order
 * 7), reading results back from OrderSellPayment through the shared database fixture. Add mode
 * refuses the first OK with one message and saves the 42000 set in tbUldegdel after simpleButton1
 * is clicked. Edit mode loads the stored amount and writes the changed one.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace TelvaTo.Tests
{
    [Collection("db")]
    public class FPaymentTests
    {
        readonly DatabaseFixture db;

        public FPaymentTests(DatabaseFixture db) { this.db = db; }

        [Fact]
        public void AddRefusesZeroThenSavesTheCopiedBalance()
        {
            using (var f = new FPayment { order_id = 8 })
            {
                f.tbUldegdel.Value = 42000m;
                DialogResult result = Ui.ShowDialog(f, () =>
                {
                    Ui.Click(f, "OkButton");
                    Ui.Click(f, "simpleButton1");
                    Ui.Click(f, "OkButton");
                });
                Assert.Equal(DialogResult.OK, result);
                Assert.Single(Ui.Messages);
                Assert.True(f.IsDBChanged);
                // f.iID is read after the dialog has closed: in add mode the form holds the new
                // row's id, and these queries use it to find the row.
                Assert.Equal(42000m, Convert.ToDecimal(db.Scalar("SELECT fUldegdel FROM OrderSellPayment WHERE iOrderID = 8 AND iID = " + f.iID)));
                Assert.Equal("tester", db.Scalar("SELECT sCreateComputer FROM OrderSellPayment WHERE iID = " + f.iID));
            }
        }

        [Fact]
        public void EditLoadsThePaymentAndUpdatesIt()
        {
            using (var f = new FPayment { iID = 1, order_id = 7 })
            {
                decimal loaded = 0;
                DialogResult result = Ui.ShowDialog(f, () =>
                {
                    var amount = Ui.Field<CalcEdit>(f, "senkhiilsenDun");
                    loaded = amount.Value;
                    // The amount is changed through Text, as typing would change it; the 150000
                    // read just before is what edit mode loaded for payment 1.
                    amount.Text = "90000";
                    Ui.Click(f, "OkButton");
                });
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(150000m, loaded);
                Assert.Equal(90000m, Convert.ToDecimal(db.Scalar("SELECT fUldegdel FROM OrderSellPayment WHERE iID = 1")));
            }
        }
    }
}
