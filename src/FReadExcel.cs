/*
 * Reads a workbook chosen with the browse button or typed into tbFile, keeps its lines in dtLines,
 * and on commit saves every line through one stored procedure inside a single transaction. The
 * caller fills the public deDate, tbWarehouseName and to_warehouse_id before showing the form,
 * because deDate is disabled here and nothing on the form sets the warehouse. Each read replaces
 * the earlier lines. Commit refuses an empty table, and it sets IsDBChanged and closes with OK
 * only after the transaction commits.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ExcelDataReader;
using PluginInterface;

namespace TelvaTo
{
    /// <summary>
    /// Reads the product code (first column) and quantity (second column) of each line of a workbook's
    /// first sheet, shows them, and saves them as the quantities of to_warehouse_id on deDate.
    /// Lines whose quantity is not a number (a header) are skipped.
    /// </summary>
    public class FReadExcel : FormPlugin
    {
        public DateEdit deDate;
        public TextEdit tbWarehouseName;
        private TextEdit tbFile;
        private SimpleButton btnBrowse;
        private SimpleButton btnRead;
        private GridControl gridControl;
        private GridView gridView1;
        private GridColumn colProductCode;
        private GridColumn colQty;
        private Panel panelTop;
        private Panel panelBottom;
        private SimpleButton btnCommit;
        private SimpleButton btnCancel;

        /// <summary>
        /// -1 means the caller set no warehouse; commit sends whatever value is here without
        /// checking it.
        /// </summary>
        public int to_warehouse_id = -1;
        /// <summary>
        /// The grid is bound to this table once in the constructor, so clearing it and adding rows
        /// refreshes the grid without rebinding.
        /// </summary>
        private DataTable dtLines = new DataTable("lines");

        public FReadExcel()
        {
            InitializeComponent();
            dtLines.Columns.Add("product_code", typeof(string));
            dtLines.Columns.Add("qty", typeof(decimal));
            gridControl.DataSource = dtLines;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Excel (*.xlsx;*.xls)|*.xlsx;*.xls" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    tbFile.Text = dialog.FileName;
                    // Choosing a file reads it at once; the Read button rereads whatever path is
                    // typed.
                    btnRead_Click(sender, e);
                }
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // Cleared before the try, so a file that fails to open leaves an empty grid rather
            // than the previous file's lines.
            dtLines.Rows.Clear();
            try
            {
                using (FileStream stream = File.Open(tbFile.Text.Trim(), FileMode.Open, FileAccess.Read))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                {
                    // Read is called with no NextResult, so only the first sheet is walked.
                    while (reader.Read())
                    {
                        decimal qty;
                        // A line "Code | Qty" is skipped because "Qty" does not parse, and "A-12 |
                        // 3.5" is added as ("A-12", 3.5). A line whose first cell is empty is also
                        // skipped.
                        if (reader.FieldCount < 2 || NULL.Contains(reader.GetValue(0))
                            || !decimal.TryParse(Convert.ToString(reader.GetValue(1), CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out qty))
                        {
                            continue;
                        }
                        dtLines.Rows.Add(reader.GetValue(0).ToString().Trim(), qty);
                    }
                }
            }
            catch (Exception ex)
            {
                SetOrShowErrMsg(ex.Message);
            }
        }

        private void btnCommit_Click(object sender, EventArgs e)
        {
            if (dtLines.Rows.Count == 0)
            {
                SetOrShowErrMsg("Excel файлаас мөр уншаагүй байна.");
                return;
            }
            // All rows go into one transaction, so a failure on any row rolls back the rows saved
            // before it.
            SqlTransaction tr = Conn.BeginTransaction();
            try
            {
                foreach (DataRow row in dtLines.Rows)
                {
                    SqlCommand cmd = new SqlCommand("TelvaTo.sp_sto_warehouse_qty_save", Conn, tr);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@warehouse_id", SqlDbType.Int).Value = to_warehouse_id;
                    // Only the date part is kept, so every line is saved for the same day whatever
                    // time the editor holds.
                    cmd.Parameters.Add("@qty_date", SqlDbType.DateTime).Value = Convert.ToDateTime(deDate.EditValue).Date;
                    cmd.Parameters.Add("@product_code", SqlDbType.NVarChar, 50).Value = row["product_code"];
                    cmd.Parameters.Add("@qty", SqlDbType.Decimal).Value = row["qty"];
                    cmd.ExecuteNonQuery();
                }
                tr.Commit();
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught here. The rows are rolled back and the message
                // shown, and the form stays open so the user can retry.
                tr.Rollback();
                SetOrShowErrMsg(ex.Message);
                return;
            }
            IsDBChanged = true;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.panelTop = new Panel();
            this.deDate = new DateEdit();
            this.tbWarehouseName = new TextEdit();
            this.tbFile = new TextEdit();
            this.btnBrowse = new SimpleButton();
            this.btnRead = new SimpleButton();
            this.gridControl = new GridControl();
            this.gridView1 = new GridView();
            this.colProductCode = new GridColumn();
            this.colQty = new GridColumn();
            this.panelBottom = new Panel();
            this.btnCommit = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            this.panelTop.Controls.AddRange(new Control[] { this.deDate, this.tbWarehouseName, this.tbFile, this.btnBrowse, this.btnRead });
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 70;
            this.deDate.Enabled = false;
            this.deDate.Location = new System.Drawing.Point(12, 10);
            this.deDate.Name = "deDate";
            this.deDate.Size = new System.Drawing.Size(120, 20);
            this.tbWarehouseName.Location = new System.Drawing.Point(140, 10);
            this.tbWarehouseName.Name = "tbWarehouseName";
            this.tbWarehouseName.ReadOnly = true;
            this.tbWarehouseName.Size = new System.Drawing.Size(240, 20);
            this.tbFile.Location = new System.Drawing.Point(12, 40);
            this.tbFile.Name = "tbFile";
            this.tbFile.Size = new System.Drawing.Size(250, 20);
            this.btnBrowse.Location = new System.Drawing.Point(268, 38);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(30, 23);
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.btnRead.Location = new System.Drawing.Point(304, 38);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(76, 23);
            this.btnRead.Text = "Унших";
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridView1.Columns.AddRange(new GridColumn[] { this.colProductCode, this.colQty });
            this.gridView1.OptionsBehavior.Editable = false;
            this.colProductCode.Caption = "Барааны код";
            this.colProductCode.FieldName = "product_code";
            this.colProductCode.Visible = true;
            this.colQty.Caption = "Тоо хэмжээ";
            this.colQty.FieldName = "qty";
            this.colQty.Visible = true;
            this.panelBottom.Controls.AddRange(new Control[] { this.btnCommit, this.btnCancel });
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Height = 40;
            this.btnCommit.Location = new System.Drawing.Point(224, 8);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Text = "Хадгалах";
            this.btnCommit.Click += new EventHandler(this.btnCommit_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(305, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Болих";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 360);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Name = "FReadExcel";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Excel-ээс тоо хэмжээ";
            this.panelTop.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
