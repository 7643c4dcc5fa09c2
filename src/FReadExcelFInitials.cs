/*
 * Asks for the date and the warehouse, and closes with OK only when both are set. The caller then
 * reads the public deDate and bteToWH.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PluginInterface;

namespace TelvaTo
{
    /// <summary>
    /// First step of the Excel quantity import: the date and the warehouse the quantities are for.
    /// </summary>
    public class FReadExcelFInitials : FormPlugin
    {
        private LabelControl lbDate;
        private LabelControl lbToWH;
        public DateEdit deDate;
        public _btnEdit bteToWH;
        private SimpleButton btnCommit;
        private SimpleButton btnCancel;

        public FReadExcelFInitials()
        {
            InitializeComponent();
            // The query must return warehouse_id and text, because _sViewValue names the text
            // column as the one shown.
            bteToWH._sSQL = "SELECT warehouse_id, text FROM Warehouse ORDER BY text";
            bteToWH._sViewValue = "text";
        }

        private void btnCommit_Click(object sender, EventArgs e)
        {
            // A _choosed_id of -1 is taken to mean that no warehouse was picked.
            if (NULL.Contains(deDate.EditValue) || bteToWH._choosed_id == -1)
            {
                SetOrShowErrMsg("Огноо, агуулахаа сонгоно уу.");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lbDate = new LabelControl();
            this.lbToWH = new LabelControl();
            this.deDate = new DateEdit();
            this.bteToWH = new _btnEdit();
            this.btnCommit = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lbDate.Location = new System.Drawing.Point(12, 15);
            this.lbDate.Text = "Огноо";
            this.deDate.Location = new System.Drawing.Point(100, 12);
            this.deDate.Name = "deDate";
            this.deDate.Size = new System.Drawing.Size(180, 20);
            this.lbToWH.Location = new System.Drawing.Point(12, 45);
            this.lbToWH.Text = "Агуулах";
            this.bteToWH.Location = new System.Drawing.Point(100, 42);
            this.bteToWH.Name = "bteToWH";
            this.bteToWH.Size = new System.Drawing.Size(180, 20);
            this.btnCommit.Location = new System.Drawing.Point(124, 80);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Text = "Үргэлжлүүлэх";
            this.btnCommit.Click += new EventHandler(this.btnCommit_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(205, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Болих";
            this.AcceptButton = this.btnCommit;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(295, 115);
            this.Controls.AddRange(new Control[] { this.lbDate, this.deDate, this.lbToWH, this.bteToWH, this.btnCommit, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FReadExcelFInitials";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Excel-ээс тоо хэмжээ";
            this.ResumeLayout(false);
        }
    }
}
