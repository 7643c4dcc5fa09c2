/*
 * Runs the two-step workbook import. FReadExcelFInitials takes the date and the warehouse, then
 * FReadExcel receives those values, reads quantities.xlsx and commits the quantities to
 * Warehouse_Qty for that warehouse and date.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PluginInterface;
using Xunit;

namespace TelvaTo.Tests
{
    [Collection("db")]
    public class FReadExcelTests
    {
        readonly DatabaseFixture db;

        public FReadExcelTests(DatabaseFixture db) { this.db = db; }

        [Fact]
        public void ImportSavesTheWorkbookQuantitiesForTheDateAndWarehouse()
        {
            var first = new FReadExcelFInitials { Conn = FormPlugin.conn_Orion };
            first.deDate.EditValue = new DateTime(2026, 12, 1);
            Assert.Equal(DialogResult.OK, Ui.ShowDialog(first, () =>
            {
                first.bteToWH._choosed_id = 2;
                Ui.Click(first, "btnCommit");
            }));
            using (var f = new FReadExcel { Conn = FormPlugin.conn_Orion })
            {
                // The second form takes the first form's date, warehouse id and warehouse name, so
                // first is disposed only after its chooser has been read.
                f.deDate.EditValue = first.deDate.EditValue;
                f.to_warehouse_id = first.bteToWH._choosed_id;
                f.tbWarehouseName.Text = first.bteToWH._GetColumnValue("text").ToString();
                first.Dispose();
                DialogResult result = Ui.ShowDialog(f, () =>
                {
                    Ui.Field<TextEdit>(f, "tbFile").Text = Path.Combine(StubServer.Root, "tests", "quantities.xlsx");
                    Ui.Click(f, "btnRead");
                    Ui.Click(f, "btnCommit");
                });
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("Branch", f.tbWarehouseName.Text);
                // group_concat over rows sorted by product_code gives one fixed string, so
                // P1=12;P2=3.5 means exactly these two rows were stored for warehouse 2 on that
                // date.
                Assert.Equal("P1=12;P2=3.5", db.Scalar("SELECT group_concat(product_code || '=' || qty, ';') FROM (SELECT * FROM Warehouse_Qty WHERE warehouse_id = 2 AND qty_date = '2026-12-01 00:00:00.000' ORDER BY product_code)"));
            }
        }
    }
}
