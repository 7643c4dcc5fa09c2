/*
 * Tests the supply-line dialog opened for an existing supply: loading lines with their totals and
 * lookups, picking a buyer code, clearing a line with Delete, a failing load, saving and skipping.
 * Each test opens the dialog through Open, acts on the grid inside the ShowDialog callback, and
 * then checks the view or the PartnerProduct table. The view still holds its values after
 * btnCancel closes the form, so most assertions run afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using PluginInterface;
using Xunit;

namespace TelvaTo.Tests
{
    [Collection("db")]
    public class FSetBuyerProductTests
    {
        readonly DatabaseFixture db;

        public FSetBuyerProductTests(DatabaseFixture db) { this.db = db; }

        /// <summary>Opened as Manage opens it for an existing supply.</summary>
        static FSetBuyerProduct Open(string fullId, int orderId)
        {
            var f = new FSetBuyerProduct { Conn = FormPlugin.conn_Orion, full_id = fullId, order_id = orderId, isEditable = true };
            f.tbCode.EditValue = "PLAN-" + orderId;
            f.tbPartnerName.EditValue = "Supplier";
            return f;
        }

        /// <summary>
        /// Convert.ToDecimal throws on DBNull, so every cell read through this helper must hold a
        /// number.
        /// </summary>
        static decimal Cell(BandedGridView view, int row, string field) { return Convert.ToDecimal(view.GetRowCellValue(row, field)); }

        [Fact]
        public void LoadShowsTheUsableLinesWithTheirTotalsAndTheLookups()
        {
            using (var f = Open("S-100", 7))
            {
                int shown = 0;
                object buyerItems = null;
                Ui.ShowDialog(f, () =>
                {
                    // Counts the rows of the DataGridView that the grid control hosts, read while
                    // the form is shown; Single fails if the control hosts more than one.
                    shown = Ui.Field<GridControl>(f, "grdMain").Controls.OfType<DataGridView>().Single().Rows.Count;
                    buyerItems = Ui.Field<RepositoryItemLookUpEdit>(f, "rilBuyer").DataSource;
                    Ui.Click(f, "btnCancel");
                });
                var view = Ui.Field<BandedGridView>(f, "bgvMain");
                Assert.Equal(2, shown);
                Assert.Equal("M-02", view.GetRowCellValue(1, "PartnerProductCode"));
                Assert.Equal(new[] { 4.5m, 36m, 6m, 20m }, new[] { "Product_Price", "ProductTotalAmount", "Margin", "MarginPercent" }.Select(c => Cell(view, 1, c)));
                // rilBuyer lists 2 rows while ProductAll holds 3, so the buyer lookup draws on a
                // narrower set than the full product table.
                Assert.Equal(2, ((DataTable)buyerItems).Rows.Count);
                Assert.Equal(3, f.ds.Tables["ProductAll"].Rows.Count);
            }
        }

        [Fact]
        public void PickingABuyerCodeFillsTheItemAndPriceAndAQuantityGivesTheMargin()
        {
            using (var f = Open("S-100", 7))
            {
                var view = Ui.Field<BandedGridView>(f, "bgvMain");
                decimal[] afterPick = null;
                Ui.ShowDialog(f, () =>
                {
                    view.FocusedRowHandle = 0;
                    // Picking B1 fills ProductCode with P1 and Product_Price with 10; the total
                    // stays 0 until Product_PriceEx is given.
                    view.SetRowCellValue(0, "BuyerCode", "B1");
                    afterPick = new[] { Cell(view, 0, "Product_Price"), Cell(view, 0, "ProductTotalAmount") };
                    // 10 × 2.5 gives a total of 25. The margin is 25 − 20 = 5, and 5 / 20 gives 25
                    // percent.
                    view.SetRowCellValue(0, "Product_PriceEx", 2.5m);
                    Ui.Click(f, "btnCancel");
                });
                Assert.Equal("P1", view.GetRowCellValue(0, "ProductCode"));
                Assert.Equal(new[] { 10m, 0m }, afterPick);
                Assert.Equal(new[] { 25m, 5m, 25m }, new[] { "ProductTotalAmount", "Margin", "MarginPercent" }.Select(c => Cell(view, 0, c)));
            }
        }

        [Fact]
        public void DeleteOnTheBuyerCodeClearsTheRowAndItsTotals()
        {
            using (var f = Open("S-100", 7))
            {
                var view = Ui.Field<BandedGridView>(f, "bgvMain");
                Ui.ShowDialog(f, () =>
                {
                    view.FocusedRowHandle = 1;
                    view.FocusedColumn = Ui.Field<BandedGridColumn>(f, "colBuyerCode");
                    // The Delete key on the code cell presses its lookup's Delete button.
                    var grid = Ui.Field<GridControl>(f, "grdMain").Controls.OfType<DataGridView>().Single();
                    // OnKeyDown is protected, so reflection raises the key directly on the hosted
                    // grid, as a real key press would.
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) });
                    Ui.Click(f, "btnCancel");
                });
                Assert.Equal(DBNull.Value, view.GetRowCellValue(1, "BuyerCode"));
                // With the code cleared, quantity and total drop to 0, which leaves a margin of 0
                // − 30 = −30 and −30 / 30 = −100 percent.
                Assert.Equal(new[] { 0m, 0m, -30m, -100m }, new[] { "Product_PriceEx", "ProductTotalAmount", "Margin", "MarginPercent" }.Select(c => Cell(view, 1, c)));
            }
        }

        [Fact]
        public void AFailedLineLoadCancelsTheDialog()
        {
            // The web service's query of the supplier lines fails while their table is away.
            db.Scalar("ALTER TABLE PartnerProduct RENAME TO PartnerProduct_away");
            try
            {
                using (var f = Open("S-100", 7))
                {
                    // The check runs inside the callback: after its load failure and one message,
                    // the form is already marked Cancel while it is still shown.
                    DialogResult result = Ui.ShowDialog(f, () => Assert.Equal(DialogResult.Cancel, f.DialogResult));
                    Assert.Equal(DialogResult.Cancel, result);
                    Assert.Single(Ui.Messages);
                }
            }
            finally
            {
                db.Scalar("ALTER TABLE PartnerProduct_away RENAME TO PartnerProduct");
            }
        }

        [Fact]
        public void SaveWritesTheChosenCodesAndQuantity()
        {
            using (var f = Open("S-300", 9))
            {
                DialogResult result = Ui.ShowDialog(f, () =>
                {
                    var view = Ui.Field<BandedGridView>(f, "bgvMain");
                    // Choosing P2 also leads to BuyerCode B2 in the saved row, as the query below
                    // shows.
                    view.SetRowCellValue(0, "ProductCode", "P2");
                    view.SetRowCellValue(0, "Product_PriceEx", 3m);
                    Ui.Click(f, "btnOK");
                });
                Assert.Equal(DialogResult.OK, result);
                Assert.Empty(Ui.Messages);
                Assert.True(f.IsDBChanged);
                Assert.Equal("B2/P2", db.Scalar("SELECT BuyerCode || '/' || ProductCode FROM PartnerProduct WHERE full_id = 'S-300'"));
                Assert.Equal(3m, Convert.ToDecimal(db.Scalar("SELECT Product_PriceEx FROM PartnerProduct WHERE full_id = 'S-300'")));
            }
        }

        [Fact]
        public void SkipReturnsOkAndWritesNothing()
        {
            using (var f = Open("S-100", 7))
            {
                DialogResult result = Ui.ShowDialog(f, () =>
                {
                    Ui.Field<BandedGridView>(f, "bgvMain").SetRowCellValue(1, "Product_PriceEx", 99m);
                    Ui.Click(f, "simpleButton1");
                });
                Assert.Equal(DialogResult.OK, result);
                Assert.True(f.is_skipped);
                Assert.False(f.IsDBChanged);
                Assert.Equal(8m, Convert.ToDecimal(db.Scalar("SELECT Product_PriceEx FROM PartnerProduct WHERE full_id = 'S-100' AND SeqNum = 2")));
            }
        }
    }
}
