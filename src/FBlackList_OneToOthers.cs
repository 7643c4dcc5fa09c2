/*
 * Shows, in a read-only grid, the rows a stored procedure returns for choosed_regno, and lets the
 * user copy any selected cells as text. Once the form is shown, ShowLoading receives three
 * delegates. OpenProcess fills ds_data, OpenActionIfSucceed binds the filled table to the grid,
 * and OpenActionIfError closes the form with Cancel. The grid allows multi-cell selection, so
 * RowCellStyle repaints the selected cells. KeyDown turns Ctrl+C or Ctrl+Insert into a copy that
 * CreateText builds.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PluginInterface;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TelvaTo
{
    public class FBlackList_OneToOthers : FormPlugin
    {
        System.ComponentModel.IContainer components;

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_regno;
        private DevExpress.XtraGrid.Columns.GridColumn col_cars_cust_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_cars_cust_fullname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_pristavka;
        private DevExpress.XtraGrid.Columns.GridColumn col_wfromday;
        private DevExpress.XtraGrid.Columns.GridColumn col_wend;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_diff;

        private System.Data.DataSet ds_data = new System.Data.DataSet();
        private string ds_data_BlackListOneToManyOthers = "ds_data_BlackListOneToManyOthers";

        public string choosed_regno = string.Empty;

        public FBlackList_OneToOthers()
        {
            this.InitializeComponent();

            this.gridView1.RowCellStyle += gridView1_RowCellStyle;
            this.gridView1.KeyDown += gridView1_KeyDown;
        }

        /// <summary>
        /// Gives every selected cell a blue background with white text, so the cell-mode selection
        /// stays visible.
        /// </summary>
        void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if ((sender as DevExpress.XtraGrid.Views.Grid.GridView).IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = Color.Blue;
                e.Appearance.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Builds clipboard text from the cell selection. For each selected row it joins the
        /// display text of that row's selected cells with tabs, then joins the rows with newlines.
        /// For example, cells A and B selected in one row and C in another give A, tab, B, newline,
        /// C. With nothing selected the result is an empty string.
        /// </summary>
        private string CreateText(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            string stext, slineData = string.Empty;
            int[] rowIndex;
            int row;

            string separator_row = "\n", separator_column = "\t";

            stext = string.Empty;

            for (row = 0; row < view.SelectedRowsCount; ++row)
            {
                rowIndex = view.GetSelectedRows();
                var index = rowIndex[row];
                var cells = view.GetSelectedCells(index);
                slineData = "";

                foreach (var c in cells)
                {
                    slineData += (slineData != string.Empty ? separator_column : string.Empty) + view.GetRowCellDisplayText(index, c);
                }

                stext += (stext != string.Empty ? separator_row : string.Empty) + slineData;
            }

            return stext;
        }

        /// <summary>
        /// Ctrl+C or Ctrl+Insert copies CreateText's output, and the keystroke is then marked as
        /// handled. Nothing is copied while a cell editor is open.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.Control)
            {
                if ((e.KeyCode == Keys.C || e.KeyCode == Keys.Insert) && !view.IsEditing)
                {
                    Clipboard.SetDataObject(CreateText(view));
                    e.Handled = true;
                }
            }
        }

        #region defaults

        void FBlackList_OneToOthers_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loading starts on Shown rather than Load, so the window is already on screen while the
        /// data is fetched.
        /// </summary>
        void FBlackList_OneToOthers_Shown(object sender, EventArgs e)
        {
            ShowLoading(new FLoadingForm.TheProcess(OpenProcess),
                    new FLoadingForm.TheActionIfSucceed(OpenActionIfSucceed),
                    new FLoadingForm.TheActionIfErrorOccured(OpenActionIfError));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_regno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_pristavka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_wfromday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_wend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cars_cust_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_cars_cust_fullname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_diff = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1125, 345);
            this.gridControl.TabIndex = 16;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_regno,
            this.gridColumn_pristavka,
            this.col_wfromday,
            this.col_wend,
            this.col_cars_cust_name,
            this.col_cars_cust_fullname,
            this.gridColumn_diff});
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsPrint.AutoWidth = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn_regno
            // 
            this.gridColumn_regno.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_regno.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_regno.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_regno.Caption = "Улсын дугаар";
            this.gridColumn_regno.FieldName = "regno";
            this.gridColumn_regno.Name = "gridColumn_regno";
            this.gridColumn_regno.Visible = true;
            this.gridColumn_regno.VisibleIndex = 0;
            this.gridColumn_regno.Width = 120;
            // 
            // gridColumn_pristavka
            // 
            this.gridColumn_pristavka.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_pristavka.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_pristavka.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_pristavka.Caption = "Коментар";
            this.gridColumn_pristavka.FieldName = "comment";
            this.gridColumn_pristavka.Name = "gridColumn_pristavka";
            this.gridColumn_pristavka.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "comment", "Тоо={0}")});
            this.gridColumn_pristavka.Visible = true;
            this.gridColumn_pristavka.VisibleIndex = 1;
            this.gridColumn_pristavka.Width = 80;
            // 
            // col_wfromday
            // 
            this.col_wfromday.AppearanceHeader.Options.UseTextOptions = true;
            this.col_wfromday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_wfromday.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_wfromday.Caption = "Эхэлсэн огноо";
            this.col_wfromday.FieldName = "startdate";
            this.col_wfromday.Name = "col_wfromday";
            this.col_wfromday.Visible = true;
            this.col_wfromday.VisibleIndex = 2;
            this.col_wfromday.Width = 150;
            // 
            // col_wend
            // 
            this.col_wend.AppearanceHeader.Options.UseTextOptions = true;
            this.col_wend.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_wend.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_wend.Caption = "Дуусах огноо";
            this.col_wend.FieldName = "enddate";
            this.col_wend.Name = "col_wend";
            this.col_wend.Visible = true;
            this.col_wend.VisibleIndex = 3;
            this.col_wend.Width = 150;
            // 
            // col_cars_cust_name
            // 
            this.col_cars_cust_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_cars_cust_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_cars_cust_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_cars_cust_name.Caption = "Товч хувийн дугаар";
            this.col_cars_cust_name.FieldName = "short_cust_data";
            this.col_cars_cust_name.Name = "col_cars_cust_name";
            this.col_cars_cust_name.Visible = true;
            this.col_cars_cust_name.VisibleIndex = 4;
            this.col_cars_cust_name.Width = 300;
            // 
            // col_cars_cust_fullname
            // 
            this.col_cars_cust_fullname.AppearanceHeader.Options.UseTextOptions = true;
            this.col_cars_cust_fullname.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_cars_cust_fullname.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_cars_cust_fullname.Caption = "Хувийн дугаар";
            this.col_cars_cust_fullname.FieldName = "cust_data";
            this.col_cars_cust_fullname.Name = "col_cars_cust_fullname";
            this.col_cars_cust_fullname.Visible = true;
            this.col_cars_cust_fullname.VisibleIndex = 5;
            this.col_cars_cust_fullname.Width = 200;
            // 
            // gridColumn_diff
            // 
            this.gridColumn_diff.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn_diff.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn_diff.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn_diff.Caption = "Зөрүү";
            this.gridColumn_diff.DisplayFormat.FormatString = "{0:0.00}";
            this.gridColumn_diff.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_diff.FieldName = "diff";
            this.gridColumn_diff.Name = "gridColumn_diff";
            this.gridColumn_diff.Visible = true;
            this.gridColumn_diff.VisibleIndex = 6;
            this.gridColumn_diff.Width = 80;
            // 
            // FBlackList_OneToOthers
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1125, 345);
            this.Controls.Add(this.gridControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FBlackList_OneToOthers";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Хар жагсаалт [Хувиа өөр машин ашиглах]";
            this.Load += new System.EventHandler(this.FBlackList_OneToOthers_Load);
            this.Shown += new System.EventHandler(this.FBlackList_OneToOthers_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Субд

        private void OpenProcess()
        {
            // The parameters reach the procedure by name.
            DBRes.AddParam(new System.Data.SqlClient.SqlParameter("@regno", System.Data.SqlDbType.NVarChar, 50)).Value = this.choosed_regno;
            DBRes.AddParam(new System.Data.SqlClient.SqlParameter("@com_regno", System.Data.SqlDbType.NVarChar, 50)).Value = com_regno;
            
            // The result lands in ds_data under the table name held in
            // ds_data_BlackListOneToManyOthers, which is the same name OpenActionIfSucceed reads
            // back.
            DBRes.Fill(ds_data, "smallTableName", ds_data_BlackListOneToManyOthers, System.Data.CommandType.StoredProcedure, false, 
                        FormPlugin.conn_Orion, null);
        }

        /// <summary>
        /// If that table was never created, the name lookup yields null and the grid shows no rows.
        /// </summary>
        private void OpenActionIfSucceed()
        {
            gridControl.DataSource = ds_data.Tables[ds_data_BlackListOneToManyOthers];
            isLoading = false;
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it, so a failed load ends
        /// the dialog with Cancel.
        /// </summary>
        private void OpenActionIfError()
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion
    }
}
