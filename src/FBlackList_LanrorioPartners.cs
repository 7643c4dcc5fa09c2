/*
 * Loads the partner list from the stored procedure S3638_Partner_List into a read-only grid once
 * the form is first shown, and lets the user pick one row. ShowLoading gets the fill step and two
 * follow-ups: on success the table is bound to the grid and isLoading is cleared, and on error the
 * dialog closes as cancelled. The commit button keeps the focused row and closes with OK, so the
 * caller reads the row only after an OK result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;

namespace TelvaTo
{
    /// <summary>
    /// Partner picker of FBlackList_Manage: lists the companies, and OK hands back the focused row in
    /// choosed_row (fcom_no, fdep_name, TABLE4, TABLE5, TABLE7, TABLE8).
    /// </summary>
    public class FBlackList_LanrorioPartners : FormPlugin
    {
        private GridControl gridControl;
        private GridView gridView1;
        private GridColumn colCNo;
        private GridColumn colGroupName;
        private GridColumn colAgent;
        private Panel panelBottom;
        private SimpleButton btnCommit;
        private SimpleButton btnCancel;

        /// <summary>
        /// The fill step writes the table under the name "partners", and ActionAfter_Process reads
        /// it back by that same name, so the two must match.
        /// </summary>
        private DataSet dsBase = new DataSet();
        /// <summary>
        /// Stays null unless commit finds a focused row, so it is non-null exactly when the dialog
        /// ends with OK.
        /// </summary>
        public DataRow choosed_row;

        public FBlackList_LanrorioPartners()
        {
            InitializeComponent();
        }

        private void FBlackList_LanrorioPartners_Shown(object sender, EventArgs e)
        {
            ShowLoading(any_process, ActionAfter_Process, ActionAfter_ProcessError);
        }

        private void any_process()
        {
            DBRes.Fill(dsBase, "S3638_Partner_List", "partners", CommandType.StoredProcedure, false, Conn);
        }

        private void ActionAfter_Process()
        {
            gridControl.DataSource = dsBase.Tables["partners"];
            isLoading = false;
        }

        private void ActionAfter_ProcessError()
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnCommit_Click(object sender, EventArgs e)
        {
            // With an empty list there is no focused row and the form stays open; Enter does the
            // same, since this is the AcceptButton.
            choosed_row = gridView1.GetFocusedDataRow();
            if (choosed_row != null)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void InitializeComponent()
        {
            this.gridControl = new GridControl();
            this.gridView1 = new GridView();
            this.colCNo = new GridColumn();
            this.colGroupName = new GridColumn();
            this.colAgent = new GridColumn();
            this.panelBottom = new Panel();
            this.btnCommit = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridView1.Columns.AddRange(new GridColumn[] { this.colCNo, this.colGroupName, this.colAgent });
            this.gridView1.OptionsBehavior.Editable = false;
            this.colCNo.Caption = "Регистр";
            this.colCNo.FieldName = "fcom_no";
            this.colCNo.Visible = true;
            this.colGroupName.Caption = "Нэр";
            this.colGroupName.FieldName = "fdep_name";
            this.colGroupName.Visible = true;
            this.colAgent.Caption = "Төлөөлөгч";
            this.colAgent.FieldName = "TABLE4";
            this.colAgent.Visible = true;
            this.panelBottom.Controls.Add(this.btnCommit);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Height = 40;
            this.btnCommit.Location = new System.Drawing.Point(216, 8);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Text = "Сонгох";
            this.btnCommit.Click += new EventHandler(this.btnCommit_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(300, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Болих";
            this.AcceptButton = this.btnCommit;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 320);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelBottom);
            this.Name = "FBlackList_LanrorioPartners";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Харилцагч сонгох";
            this.Shown += new EventHandler(this.FBlackList_LanrorioPartners_Shown);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
