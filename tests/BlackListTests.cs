using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;
using Xunit;

namespace TelvaTo.Tests
{
    /// <summary>
    /// Joins the "db" collection, so the one DatabaseFixture instance is passed to the constructor,
    /// and tests here do not run alongside other tests in that collection.
    /// </summary>
    [Collection("db")]
    public class BlackListTests
    {
        readonly DatabaseFixture db;

        public BlackListTests(DatabaseFixture db) { this.db = db; }

        [Fact]
        public void AddRefusesEmptyFieldsThenSavesTheEntryWithItsCategory()
        {
            using (var f = new FBlackList_Manage { Conn = FormPlugin.conn_Orion })
            {
                DialogResult result = Ui.ShowDialog(f, () =>
                {
                    // The first commit happens while every field is still empty, so the form must
                    // refuse it; the Assert.Single on Ui.Messages below expects exactly one
                    // message, which means the second, complete commit raises none.
                    Ui.Click(f, "btnCommit");
                    Ui.Field<TextEdit>(f, "txtCNo").Text = "5033333";
                    Ui.Field<TextEdit>(f, "txtGroupName").Text = "Tavan Bogd";
                    Ui.Field<MemoEdit>(f, "memoRemark").Text = "returned goods unpaid";
                    Ui.Field<LookUpEdit>(f, "cboxGrayBlackListStatus").EditValue = "B";
                    Ui.Field<LookUpEdit>(f, "txtAcademy").EditValue = "B2";
                    Ui.Click(f, "btnCommit");
                });
                Assert.Equal(DialogResult.OK, result);
                Assert.Single(Ui.Messages);
                Assert.True(f.IsDBChanged);
                // icom_no is expected to equal the FormPlugin.com_regno value that DatabaseFixture
                // sets ("1234567"), and the row is found by the iID the form holds after saving.
                Assert.Equal("5033333|B|B2|1234567", db.Scalar("SELECT fcom_no || '|' || status || '|' || category || '|' || icom_no FROM S3638 WHERE id = " + f.iID));
            }
        }

        [Fact]
        public void EditLoadsTheEntryAndUpdatesIt()
        {
            using (var f = new FBlackList_Manage { Conn = FormPlugin.conn_Orion, iID = 1 })
            {
                string loaded = null;
                DialogResult result = Ui.ShowDialog(f, () =>
                {
                    // The values are read before any edit, so "5022222|G1" is what the form loaded
                    // for id 1 and not what this test wrote.
                    loaded = Ui.Field<TextEdit>(f, "txtCNo").Text + "|" + Ui.Field<LookUpEdit>(f, "txtAcademy").EditValue;
                    Ui.Field<MemoEdit>(f, "memoRemark").Text = "paid late three times";
                    Ui.Click(f, "btnCommit");
                });
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("5022222|G1", loaded);
                // This counts the rows that match on id, the new remark and the unchanged category
                // together, so a result of 1 shows that the remark was saved and the category
                // kept.
                Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM S3638 WHERE id = 1 AND remark = 'paid late three times' AND category = 'G1'")));
            }
        }

        [Fact]
        public void PartnerPickerFillsTheCompanyFields()
        {
            using (var f = new FBlackList_Manage { Conn = FormPlugin.conn_Orion })
            {
                string company = null;
                Ui.ShowDialog(f, () =>
                {
                    // The handler is registered before btnChoosePartners is clicked, so that it
                    // can commit the picker dialog that the click opens.
                    Ui.WhenShown<FBlackList_LanrorioPartners>(picker => Ui.Click(picker, "btnCommit"));
                    Ui.Click(f, "btnChoosePartners");
                    company = Ui.Field<TextEdit>(f, "txtCNo").Text + "|" + Ui.Field<TextEdit>(f, "txtGroupName").Text + "|" + Ui.Field<TextEdit>(f, "txtAgent").Text;
                    f.Close();
                });
                Assert.Equal("5011111|Nomin LLC|Bat", company);
            }
        }

        [Fact]
        public void OneToOthersListsThePlateRowsOfThisCompany()
        {
            // The form is given no Conn, unlike the FBlackList_Manage forms above.
            using (var f = new FBlackList_OneToOthers { choosed_regno = "1234УБА" })
            {
                int rows = 0;
                object diff = null;
                Ui.ShowDialog(f, () =>
                {
                    var view = Ui.Field<GridView>(f, "gridView1");
                    rows = view.RowCount;
                    diff = view.GetRowCellValue(0, "diff");
                    f.Close();
                });
                Assert.Equal(2, rows);
                Assert.Equal(10.5, Convert.ToDouble(diff));
            }
        }
    }
}
