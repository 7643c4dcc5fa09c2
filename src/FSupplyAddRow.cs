/*
 * A one-lookup dialog whose list and data source FSupply supplies. Commit closes with OK only when
 * a product is selected.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PluginInterface;

namespace TelvaTo
{
    /// <summary>
    /// FSupply's new-row picker: one of the ordered products, by the lookup lueProductsOrdered that
    /// FSupply fills; OK gives it back as its EditValue.
    /// </summary>
    public class FSupplyAddRow : FormPlugin
    {
        public LookUpEdit lueProductsOrdered;
        private SimpleButton btnCommit;
        private SimpleButton btnCancel;

        public FSupplyAddRow()
        {
            InitializeComponent();
        }

        private void btnCommit_Click(object sender, EventArgs e)
        {
            // With nothing selected the form stays open, so Cancel is then the only way out.
            if (!NULL.Contains(lueProductsOrdered.EditValue))
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void InitializeComponent()
        {
            this.lueProductsOrdered = new LookUpEdit();
            this.btnCommit = new SimpleButton();
            this.btnCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lueProductsOrdered.Properties)).BeginInit();
            this.SuspendLayout();
            this.lueProductsOrdered.Location = new System.Drawing.Point(12, 12);
            this.lueProductsOrdered.Name = "lueProductsOrdered";
            this.lueProductsOrdered.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo(_t.t(1123201412), 100, _t.t(1123219269)),
            new LookUpColumnInfo(_t.t(1123196219), 150, _t.t(1123219406)),
            new LookUpColumnInfo(_t.t(1123213890), 60, ""),
            new LookUpColumnInfo(_t.t(1123213900), 60, "")});
            this.lueProductsOrdered.Properties.DisplayMember = _t.t(1123196219);
            this.lueProductsOrdered.Properties.ValueMember = _t.t(1123201412);
            this.lueProductsOrdered.Properties.NullText = "";
            this.lueProductsOrdered.Size = new System.Drawing.Size(300, 20);
            this.btnCommit.Location = new System.Drawing.Point(156, 44);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Text = "OK";
            this.btnCommit.Click += new EventHandler(this.btnCommit_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnCommit;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 80);
            this.Controls.AddRange(new Control[] { this.lueProductsOrdered, this.btnCommit, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FSupplyAddRow";
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.lueProductsOrdered.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
