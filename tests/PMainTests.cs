/*
 * Tests the main list window opened as the host opens it: the defaults its startup sets, how
 * company flags change columns and buttons, the dialogs its buttons open, and the CSV export. Open
 * shows the form modally, waits until startup has ended, runs a test's steps and closes the form.
 * Tests read controls inside the steps and assert after Open returns. Tests that change the static
 * FormPlugin settings restore them in finally, because every test in the db collection shares
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using PluginInterface;
using Xunit;

namespace TelvaTo.Tests
{
    [Collection("db")]
    public class PMainTests
    {
        readonly DatabaseFixture db;

        public PMainTests(DatabaseFixture db) { this.db = db; }

        /// <summary>Opens PMain as the host's ShowModule does (its connection, the command line's strings as
        /// paramList) and runs the steps once the startup, which runs on the Timer's fifth tick after Shown,
        /// has ended (it enables the black-list button last); then closes it.</summary>
        static PMain Open(object[] paramList, Action<PMain> steps)
        {
            var f = new PMain { Conn = FormPlugin.conn_Orion, paramList = paramList };
            try
            {
                Ui.ShowDialog(f, () =>
                {
                    // Polling on the UI thread lets the steps run inside the modal loop. Disposing
                    // the poll before the steps keeps them from running twice if a tick arrives
                    // while a nested dialog pumps messages.
                    var poll = new Timer { Interval = 50 };
                    poll.Tick += (s, e) =>
                    {
                        if (!Ui.Field<BarButtonItem>(f, "bb_except_AC_LDGR").Enabled) return;
                        poll.Dispose();
                        try { steps(f); }
                        finally { f.Close(); }
                    };
                    poll.Start();
                });
            }
            finally
            {
                // PMain closes the host's connection when it closes, as the host's main window does.
                if (FormPlugin.conn_Orion.State != ConnectionState.Open) FormPlugin.conn_Orion.Open();
            }
            return f;
        }

        [Fact]
        public void OpeningSetsTheDefaultsAndStopsAtTheListsHiddenString()
        {
            // before brackets the moment the form opened; the end date must lie between it and the
            // time after closing.
            DateTime before = DateTime.Now;
            object from = null, to = null, option = null, fromDate = null, church = null;
            bool openEnabled = true;
            PMain f = Open(new object[0], p =>
            {
                from = Ui.Field<BarEditItem>(p, "toolstripEditDate1").EditValue;
                to = Ui.Field<BarEditItem>(p, "toolstripEditDate2").EditValue;
                option = Ui.Field<BarEditItem>(p, "M_GridCombo_ModelCode").EditValue;
                fromDate = Ui.Field<DateEdit>(p, "m_datefrom").EditValue;
                church = Ui.Field<LookUpEdit>(p, "m_lookUpModel").EditValue;
                openEnabled = Ui.Field<BarButtonItem>(p, "Main_Close").Enabled;
            });
            Assert.InRange(Convert.ToDateTime(to), before, DateTime.Now);
            // The start date is exactly one month before the end date. Tab 3's start is the first
            // day of the month five months before before.
            Assert.Equal(Convert.ToDateTime(to).AddMonths(-1), Convert.ToDateTime(from));
            Assert.Equal("تعداد چاپ شده", option);
            Assert.Equal(new DateTime(before.AddMonths(-5).Year, before.AddMonths(-5).Month, 1), Convert.ToDateTime(fromDate));
            Assert.Equal("فاکتور فروش", church);
            Assert.False(openEnabled);
            // The list load ends with a message holding this code, and with an empty paramList
            // resultList stays null, unlike the order-id case below.
            Assert.Contains(Ui.Messages, m => m.Contains("q.cd(1123259173)"));
            Assert.Null(f.resultList);
        }

        [Fact]
        public void DatesTypedIntoThePeriodEditorsAreTaken()
        {
            object[] values = null;
            Open(new object[0], p =>
            {
                // Every date editor of the window: those of the two bars (tabs 1 and 2) and tab 3's two.
                var editors = new List<DateEdit>();
                Action<Control> find = null;
                // find is declared null first so that the lambda can call itself for each child
                // control.
                find = c => { if (c is DateEdit d) editors.Add(d); foreach (Control child in c.Controls) find(child); };
                find(p);
                // Setting Text acts like typing; the assertion checks that each parsed date
                // reached the EditValue of the bar items and of tab 3's editors.
                foreach (DateEdit d in editors) d.Text = "2026-01-15";
                values = new[] { "toolstripEditDate1", "toolstripEditDate2", "m_toolstripEditDate1", "m_toolstripEditDate2" }
                    .Select(n => Ui.Field<BarEditItem>(p, n).EditValue)
                    .Concat(new[] { "m_datefrom", "m_dateto" }.Select(n => Ui.Field<DateEdit>(p, n).EditValue)).ToArray();
            });
            Assert.All(values, v => Assert.Equal(new DateTime(2026, 1, 15), v));
        }

        [Fact]
        public void SupplierFlagsShowTheExcelImportAndHideTheOdooColumn()
        {
            // The starting values are the opposite of the expected ones, so the assertions fail if
            // the steps never ran.
            BarItemVisibility excelImport = BarItemVisibility.Never;
            bool odoo = true, offers = true;
            Open(new object[0], p =>
            {
                excelImport = Ui.Field<BarButtonItem>(p, "ExpSchmToolbar").Visibility;
                odoo = Ui.Field<BandedGridColumn>(p, "T_GridSm_OK_SEYEOYULSUM_SAN").Visible;
                offers = Ui.Field<GridBand>(p, "Band_Profit_Opened").Visible;
            });
            Assert.Equal(BarItemVisibility.Always, excelImport);
            Assert.False(odoo);
            Assert.False(offers);
        }

        [Fact]
        public void ACompanyWithOdooAndNoExcelImportKeepsTheOdooColumnAndHidesTheImport()
        {
            BarItemVisibility excelImport = BarItemVisibility.Always;
            bool odoo = false, offers = false;
            // The finally block restores 1234567 and false, the values the other tests run under.
            FormPlugin.com_regno = "7654321";
            FormPlugin.DefaultSettings.is_OF_DB = true;
            try
            {
                Open(new object[0], p =>
                {
                    excelImport = Ui.Field<BarButtonItem>(p, "ExpSchmToolbar").Visibility;
                    odoo = Ui.Field<BandedGridColumn>(p, "T_GridSm_OK_SEYEOYULSUM_SAN").Visible;
                    offers = Ui.Field<GridBand>(p, "Band_Profit_Opened").Visible;
                });
            }
            finally
            {
                FormPlugin.com_regno = "1234567";
                FormPlugin.DefaultSettings.is_OF_DB = false;
            }
            Assert.Equal(BarItemVisibility.Never, excelImport);
            Assert.True(odoo);
            Assert.True(offers);
        }

        [Fact]
        public void AnOrderIdFromTheHostSetsTheListDatesToTheOrdersDate()
        {
            object from = null, to = null;
            PMain f = Open(new object[] { "7" }, p =>
            {
                from = Ui.Field<BarEditItem>(p, "toolstripEditDate1").EditValue;
                to = Ui.Field<BarEditItem>(p, "toolstripEditDate2").EditValue;
            });
            // With order id 7 in paramList, both list dates become that order's date and
            // resultList holds -1 and false.
            Assert.Equal(new DateTime(2026, 11, 2), from);
            Assert.Equal(new DateTime(2026, 11, 2), to);
            Assert.Equal(new object[] { -1, false }, f.resultList);
        }

        [Fact]
        public void BlackListButtonOpensTheListEntryDialog()
        {
            FBlackList_Manage opened = null;
            Open(new object[0], p =>
            {
                // The handler is registered before the click because PerformClick shows the dialog
                // modally and returns only after it closes.
                Ui.WhenShown<FBlackList_Manage>(b => { opened = b; b.Close(); });
                Ui.Field<BarButtonItem>(p, "bb_except_AC_LDGR").PerformClick();
            });
            Assert.NotNull(opened);
            // Same checks that the dialog received the host's connection object itself.
            Assert.Same(FormPlugin.conn_Orion, opened.Conn);
        }

        [Fact]
        public void ExcelImportButtonTakesTheWarehouseThenSavesTheWorkbookQuantities()
        {
            string warehouse = null;
            Open(new object[0], p =>
            {
                // The two handlers answer the two forms in turn: the first commits warehouse 1,
                // and the second reports the name and id it received, then imports the workbook.
                Ui.WhenShown<FReadExcelFInitials>(first =>
                {
                    first.bteToWH._choosed_id = 1;
                    Ui.Click(first, "btnCommit");
                });
                Ui.WhenShown<FReadExcel>(second =>
                {
                    warehouse = second.tbWarehouseName.Text + "|" + second.to_warehouse_id;
                    Ui.Field<TextEdit>(second, "tbFile").Text = System.IO.Path.Combine(StubServer.Root, "tests", "quantities.xlsx");
                    Ui.Click(second, "btnRead");
                    Ui.Click(second, "btnCommit");
                });
                Ui.Field<BarButtonItem>(p, "ExpSchmToolbar").PerformClick();
            });
            Assert.Equal("Main|1", warehouse);
            // The rows are looked up under today's date, in the stored text form.
            Assert.Equal("P1=12;P2=3.5", db.Scalar("SELECT group_concat(product_code || '=' || qty, ';') FROM (SELECT * FROM Warehouse_Qty WHERE warehouse_id = 1 AND qty_date = '" + DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00.000' ORDER BY product_code)"));
        }

        [Fact]
        public void OrdersExportWritesTheListsColumnsToTheFileChosen()
        {
            // A unique temp name keeps repeated runs apart; the file is deleted in finally.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pmain-orders-" + Guid.NewGuid().ToString("N") + ".csv");
            string chosen = null;
            Open(new object[0], p =>
            {
                var save = new Timer { Interval = 50 };
                save.Tick += (s, e) =>
                {
                    // The save dialog of Mono: its file-name box holds the name ToExcel offers.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(d => d.GetType().Name == "DialogForm" && d.Visible);
                    // Each tick returns until the save dialog is visible, then disposes the timer
                    // so the dialog is handled once.
                    if (dialog == null) return;
                    save.Dispose();
                    // The name box is the combo ending in .csv without a wildcard, which sets it
                    // apart from the filter list.
                    ComboBox name = dialog.Controls.OfType<ComboBox>().First(c => c.Text.EndsWith(".csv") && !c.Text.Contains("*"));
                    chosen = name.Text;
                    name.Text = file;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                };
                save.Start();
                Ui.Field<BarButtonItem>(p, "btnDetailView").PerformClick();
            });
            try
            {
                // chosen holds the name that ToExcel proposed. The file holds a single line that
                // starts with the list's quoted column captions.
                Assert.Equal("PMain.csv", chosen);
                string[] lines = System.IO.File.ReadAllLines(file);
                Assert.Single(lines);
                Assert.StartsWith("\"건수\",\"매입입고월\",\"매출입고월\",", lines[0]);
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void Tab3SearchStopsAtItsHiddenString()
        {
            int before = -1, after = -1;
            Open(new object[0], p =>
            {
                // Tab 3 is selected first so the search acts on that tab's controls.
                Ui.Field<DevExpress.XtraTab.XtraTabControl>(p, "xTabMain").SelectedTabPage = Ui.Field<DevExpress.XtraTab.XtraTabPage>(p, "xTabPage3");
                before = Ui.Messages.Count;
                Ui.Field<SimpleButton>(p, "m_btnTabaleView").PerformClick();
                after = Ui.Messages.Count;
            });
            // The search adds exactly one message, and it carries the same code as the list load's
            // message.
            Assert.Equal(before + 1, after);
            Assert.Contains("q.cd(1123259173)", Ui.Messages[after - 1]);
        }
    }
}
