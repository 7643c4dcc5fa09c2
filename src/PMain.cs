/*
 * Shows orders in a top banded grid and the child rows of the focused order in a bottom grid, with
 * two more banded grids on further tabs. Form load fills the date editors and lookups, and being
 * shown starts a timer. After enough ticks the timer checks permissions, reads the staff settings,
 * loads the orders, loads the children and updates the buttons. Moving focus in the top grid
 * reloads the children. A double-click or a button opens the focused order in a Manage dialog,
 * which triggers a reload when it reports a change. All data goes through the shared DataSet ds
 * under fixed table names. The isLoading flag stops child reloads while the order list is being
 * rebound.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

using PluginInterface;

namespace TelvaTo
{
	public partial class PMain : FormPlugin
	{
		#region [ Fields ]
		/// <summary>
		/// Set to true only on the startup tick, when the staff settings row holds true. Nothing
		/// here sets it back to false. It makes ExpSchmToolbar visible and is passed on to the
		/// Manage dialog.
		/// </summary>
		private bool Is_Supplier_Baraa_Zaldatec;
		/// <summary>
		/// Set to true only on the startup tick, from the staff settings row. While it stays false,
		/// the T_GridSm_OK_SEYEOYULSUM_SAN column is hidden. It is also passed to the Manage
		/// dialog.
		/// </summary>
		private bool Is_Supplier_Has_Odoo;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTab.XtraTabControl xTabMain;
		private DevExpress.XtraTab.XtraTabPage xTabPage1;
		private DevExpress.XtraTab.XtraTabPage xTabPage2;
		private DevExpress.XtraEditors.SplitterControl splitter1;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar barMain;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarButtonItem Main_Close;
		private DevExpress.XtraBars.BarButtonItem Main_Excel;
		private DevExpress.XtraBars.BarEditItem toolstripEditDate1;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraBars.BarEditItem toolstripEditDate2;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
		private DevExpress.XtraBars.BarManager barManager2;
		private DevExpress.XtraBars.Bar barMain2;
		private DevExpress.XtraBars.BarDockControl barDockControl1;
		private DevExpress.XtraBars.BarDockControl barDockControl2;
		private DevExpress.XtraBars.BarDockControl barDockControl3;
		private DevExpress.XtraBars.BarDockControl barDockControl4;
		private DevExpress.XtraBars.BarEditItem m_toolstripEditDate1;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
		private DevExpress.XtraBars.BarEditItem m_toolstripEditDate2;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
		private DevExpress.XtraBars.BarButtonItem Main_Excel2;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraGrid.GridControl gridControl_BOTTOM;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem ExpSchm;
		private DevExpress.XtraBars.BarButtonItem btnDetailView;
		private DevExpress.XtraBars.BarButtonItem ExpSchmToolbar2;
		private DevExpress.XtraGrid.GridControl gridControl_TOP;
		private DevExpress.XtraGrid.Columns.GridColumn T_GridSm_BEFORE_AMT;
		private DevExpress.XtraGrid.Columns.GridColumn T_GridSm_STOCK_WONGA;
		private DevExpress.XtraGrid.Columns.GridColumn B_GridSm_PER_YAKGA;
		private DevExpress.XtraGrid.Columns.GridColumn T_GridSm_SUM_WONGA;
		private DevExpress.XtraGrid.Columns.GridColumn T_GridSm_RETURN_YULSUM_SAN;
		private DevExpress.XtraGrid.Columns.GridColumn T_GridSm_OK_YULSUM_SAN;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView_TOP;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_YYYYMM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_GUMAE_SM_AM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_ITEM_SUM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_CNT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_QTY;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_AMT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_STOCK_QTY;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_STOCK_AMT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_GUMAE_VATSUM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_VAT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_VOLUM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_WGT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_COST_SUM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_COST_SUM2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_YAK_YOYANG_AMT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_RETURN_YULSUM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_YULSUM;
		private System.Windows.Forms.ToolStripMenuItem ExpSchmState;
		private DevExpress.XtraGrid.GridControl gridControl2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn P_GridSm_CNT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn P_GridSm_VAT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn P_GridSm_QTY;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn P_GridSm_YYYYMM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn P_GridSm_GUMAE_SM_AM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn P_GridSm_ITEM_SUM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn P_GridSm_VOLUM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn P_GridSm_INSERT;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn P_GridSm_INSERT_USER;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn P_GridSm_QTY_SUM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn P_GridSm_AMT_SUM;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn P_GridSm_OK_YULSUM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn P_GridSm_PrimeCost;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn P_GridSm_OK_YULSUM2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn P_GridSm_PrimeCost2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView_BOTTOM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn B_GridSm_INSERT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn B_GridSm_INSERT_USER;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn B_GridSm_QTY;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn B_GridSm_AMT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn B_GridSm_OK_YULSUM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn B_GridSm_PrimeCost;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn B_GridSm_OK_YULSUM2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn B_GridSm_PrimeCost2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn B_GridSm_OK_SEYEO;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn B_GridSm_YAKGABX;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn B_GridSm_STOCK_WGT;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn B_GridSm_STOCK_VOLUM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn B_GridSm_STOCK_AMT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_SUM_WONGA_VAT;
		private System.Windows.Forms.Timer Timer;
		private System.Windows.Forms.ToolStripMenuItem ExpSchmState2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_OK_SEYEOYULSUM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_OK_YULSUM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_COST_SUM_SAN;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_COST_SUM2_SAN;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem ExpSchmState4;
		private DevExpress.XtraBars.BarButtonItem ExpSchmToolbar;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_OK_SEYEOYULSUM_SAN;
		private DevExpress.XtraBars.BarEditItem M_GridCombo_ModelCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit LookUp_ModelCode;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_Gridtot_COST_SUM;
		private DevExpress.XtraTab.XtraTabPage xTabPage3;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraEditors.SimpleButton m_btnTabaleView;
		private DevExpress.XtraEditors.DateEdit m_datefrom;
		private DevExpress.XtraEditors.DateEdit m_dateto;
		private DevExpress.XtraEditors.LabelControl m_LabelDATE;
		private DevExpress.XtraEditors.LookUpEdit m_lookUpModel;
		private DevExpress.XtraGrid.GridControl gridControl3;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView3;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn C_GridSm_YYYYMM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn C_GridSm_SALE_QTY;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn C_GridSm_SALE_AMT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn C_GridSm_STOCK_QTY;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn C_GridSm_STOCK_AMT;
		private DevExpress.XtraEditors.SimpleButton m_btnOption;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn C_GridSm_LDGR_QTY;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand11;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn C_GridSm_LDGR_AMT;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_Gridtot_YULSUM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_GC_SUM;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand12;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand13;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn T_GridSm_VATSUM;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand Band_Sale_Sum;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand Band_Sale_Opened;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand Band_Profit_Sum;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand Band_Profit_Opened;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand Band_Profit_Total;
		private DevExpress.XtraBars.BarButtonItem bb_except_AC_LDGR;
		/// <summary>
		/// Holds every table this form loads, looked up by name. Fill calls write into it under the
		/// given table name, and the grids are bound straight to those tables.
		/// </summary>
		private DataSet ds = new DataSet();
		/// <summary>
		/// Call_Sel_SP binds gridControl_TOP to the table under this name after the loading process
		/// has run.
		/// </summary>
		private string MainTName = "MainTable";
		/// <summary>
		/// Table for the focused order's child rows, filled by Child_Sel_SP. It is cleared, not
		/// dropped, when no order id can be read.
		/// </summary>
		private string ChildTName = "ChildTable";
		private string TName3 = "Table3";
		private string TName4 = "Table4";
		#endregion

		#region [ Constructor ]
		/// <summary>
		/// Loads the toolbar and menu images from the shared resource manager. It then wires the
		/// same style and key handlers to all four banded views. Only gridView_TOP also gets the
		/// focus-change and double-click handlers that drive the child reload and the Manage
		/// dialog.
		/// </summary>
		public PMain()
		{
			InitializeComponent();
			Main_Close.Glyph = (Image)PluginInterface._static.rm.GetObject("image1");
			btnDetailView.Glyph = (Image)PluginInterface._static.rm.GetObject("image2");
			ExpSchmToolbar2.Glyph = (Image)PluginInterface._static.rm.GetObject("image2");
			ExpSchmToolbar.Glyph = (Image)PluginInterface._static.rm.GetObject("image2");
			ExpSchmState2.Image = (Image)PluginInterface._static.rm.GetObject("image3");
			ExpSchmState.Image = (Image)PluginInterface._static.rm.GetObject("image4");
			ExpSchm.Image = (Image)PluginInterface._static.rm.GetObject("image1");
			bb_except_AC_LDGR.Glyph = (Image)PluginInterface._static.rm.GetObject("image5");
			Main_Excel.Glyph = (Image)PluginInterface._static.rm.GetObject("image6");
			Main_Excel2.Glyph = (Image)PluginInterface._static.rm.GetObject("image6");
			m_btnTabaleView.Image = (Image)PluginInterface._static.rm.GetObject("image6");
			m_btnOption.Image = (Image)PluginInterface._static.rm.GetObject("image2");

			gridView_TOP.RowCellStyle += new RowCellStyleEventHandler(bandedGridView_RowCellStyle);
			gridView_TOP.KeyDown += new KeyEventHandler(bandedGridView_KeyDown);
			gridView_TOP.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridView_TOP_FocusedRowChanged);
			gridControl_TOP.MouseDoubleClick += new MouseEventHandler(gridControl_TOP_MouseDoubleClick);
			gridView_BOTTOM.RowCellStyle += new RowCellStyleEventHandler(bandedGridView_RowCellStyle);
			gridView_BOTTOM.KeyDown += new KeyEventHandler(bandedGridView_KeyDown);
			gridView2.RowCellStyle += new RowCellStyleEventHandler(bandedGridView_RowCellStyle);
			gridView2.KeyDown += new KeyEventHandler(bandedGridView_KeyDown);
			gridView3.RowCellStyle += new RowCellStyleEventHandler(bandedGridView_RowCellStyle);
			gridView3.KeyDown += new KeyEventHandler(bandedGridView_KeyDown);
		}
		#endregion

		#region [ bandedGridView_RowCellStyle ]
		/// <summary>
		/// One handler serves all four banded views. Selected cells always get white on blue, and
		/// the state, kind and amount colouring applies only to gridView_TOP. Group and other
		/// special rows (negative handles) are left unstyled.
		/// </summary>
		private void bandedGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			GridView view = sender as GridView;
			// Selection is checked before the row handle, so selected cells on group rows also get
			// the blue highlight.
			if (view.IsCellSelected(e.RowHandle, e.Column))
			{
				e.Appearance.BackColor = Color.Blue;
				e.Appearance.ForeColor = Color.White;
				return;
			}
			if (e.RowHandle < 0)
			{
				return;
			}
			if (view != gridView_TOP)
			{
				return;
			}

			// A row whose state_column holds either of the two listed values is greyed as a whole.
			// The return skips the per-column colours below. A value found in FormPlugin.NULL
			// skips this test.
			if (FormPlugin.NULL.Contains(view.GetRowCellValue(e.RowHandle, "state_column")) == false)
			{
				if (view.GetRowCellValue(e.RowHandle, "state_column").ToString() == "state_value_1" || view.GetRowCellValue(e.RowHandle, "state_column").ToString() == "state_value_2")
				{
					e.Appearance.BackColor = Color.LightGray;
					return;
				}
			}

			// field_1 and field_2 turn green when flag_column is true. Otherwise they are yellow
			// or pink by kind_column. The two kind values differ, so at most one of those colours
			// applies.
			if (e.Column.FieldName == "field_1" || e.Column.FieldName == "field_2")
			{
				if (FormPlugin.NULL.Contains(view.GetRowCellValue(e.RowHandle, "flag_column")) == false && Convert.ToBoolean(view.GetRowCellValue(e.RowHandle, "flag_column")) == true)
				{
					e.Appearance.BackColor = Color.LightGreen;
				}
				else
				{
					if (view.GetRowCellValue(e.RowHandle, "kind_column").ToString() == "kind_value_1")
					{
						e.Appearance.BackColor = Color.LightYellow;
					}
					if (view.GetRowCellValue(e.RowHandle, "kind_column").ToString() == "kind_value_2")
					{
						e.Appearance.BackColor = Color.FromArgb(255, 220, 255);
					}
				}
			}

			// Math.Round uses banker's rounding by default. An amount_column of 0.6 rounds to 1
			// and passes, but 0.5 rounds to 0 and fails. A field_4 of 0.4 rounds to 0 and passes,
			// so with amount 0.6 the cell turns green.
			if (e.Column.FieldName == "field_3" || e.Column.FieldName == "field_4")
			{
				if (FormPlugin.NULL.Contains(view.GetRowCellValue(e.RowHandle, "amount_column")) == false
					&& Math.Round(Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "amount_column")), 0) > 0
					&& FormPlugin.NULL.Contains(view.GetRowCellValue(e.RowHandle, "field_4")) == false
					&& Math.Round(Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "field_4")), 0) == 0)
				{
					e.Appearance.BackColor = Color.LightGreen;
				}
			}
		}
		#endregion

		#region [ GetSelectedCellsText ]
		/// <summary>
		/// Builds copy text from the selected cells, row by row in GetSelectedRows order, using
		/// each cell's display text rather than its raw value. Separators go only between items.
		/// Two rows holding A, B and C give A CELL_SEPARATOR B ROW_SEPARATOR C. No selection gives
		/// an empty string.
		/// </summary>
		private string GetSelectedCellsText(GridView view)
		{
			string CellSeparator = "CELL_SEPARATOR";
			string RowSeparator = "ROW_SEPARATOR";
			string result = string.Empty;
			for (int i = 0; i < view.SelectedRowsCount; i++)
			{
				int rowHandle = view.GetSelectedRows()[i];
				string rowText = string.Empty;
				foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.GetSelectedCells(rowHandle))
				{
					rowText = rowText + (rowText != string.Empty ? CellSeparator : string.Empty) + view.GetRowCellDisplayText(rowHandle, column);
				}
				result = result + (result != string.Empty ? RowSeparator : string.Empty) + rowText;
			}
			return result;
		}
		#endregion

		#region [ bandedGridView_KeyDown ]
		/// <summary>
		/// Escape sets DialogResult to Cancel, which closes the form when it is shown as a dialog.
		/// Ctrl+C and Ctrl+Insert put the selected cells' text on the clipboard. Setting Handled
		/// stops the grid's own copy from running as well.
		/// </summary>
		private void bandedGridView_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				DialogResult = DialogResult.Cancel;
				return;
			}
			GridView view = sender as GridView;
			if (e.Control)
			{
				if (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert)
				{
					// While a cell editor is open, the key is left alone so the editor's own copy
					// still works.
					if (view.IsEditing == false)
					{
						Clipboard.SetDataObject(GetSelectedCellsText(view));
						e.Handled = true;
					}
				}
			}
		}
		#endregion

		#region [ Set_dataGridView_Header ]
		/// <summary>
		/// An empty top grid disables Main_Close and ExpSchm. A focused data row enables them. Rows
		/// with no data row focused, such as a focused group row, leave both as they were.
		/// </summary>
		private void Set_dataGridView_Header()
		{
			if (gridView_TOP.RowCount == 0)
			{
				Main_Close.Enabled = false;
				ExpSchm.Enabled = false;
				return;
			}
			if (gridView_TOP.FocusedRowHandle >= 0)
			{
				Main_Close.Enabled = true;
				ExpSchm.Enabled = true;
			}
		}
		#endregion

		#region [ Call_Sel_SP ]
		/// <summary>
		/// Reloads the order list and keeps the user's place. It remembers the focused row's Text
		/// value, unbinds the grid and runs pmiSearch_Click under the loading form. It then rebinds
		/// to the main table and refocuses the row with the same Text. isLoading stays true the
		/// whole time, so focus changes during rebinding do not reload the children.
		/// </summary>
		private void Call_Sel_SP()
		{
			isLoading = true;
			string FocusValue = string.Empty;
			if (gridView_TOP.FocusedRowHandle >= 0)
			{
				FocusValue = gridView_TOP.GetFocusedDataRow()["Text"].ToString();
			}
			// Unbinding before the reload keeps the grid from showing the table while it is being
			// refilled.
			gridControl_TOP.DataSource = null;
			FormPlugin.ShowLoading(new FLoadingForm.TheProcess(pmiSearch_Click), "loading_message");
			gridControl_TOP.DataSource = ds.Tables[MainTName];
			if (FocusValue != string.Empty)
			{
				SetFocusNewRow_OnGrid(gridView_TOP, ds.Tables[MainTName], FocusValue, "Text", true);
			}
			isLoading = false;
		}
		#endregion

		#region [ Call_Child_Sel_SP ]
		private void Call_Child_Sel_SP()
		{
			int Order_ID = -1;
			try
			{
				Order_ID = Convert.ToInt32(gridView_TOP.GetFocusedDataRow()["order_id"]);
			}
			catch
			{
				if (ds.Tables.IndexOf(ChildTName) >= 0)
				{
					ds.Tables[ChildTName].Rows.Clear();
				}
				return;
			}
			FormPlugin.DBRes.AddParam(new SqlParameter("@order_id", SqlDbType.Int)).Value = Order_ID;
			FormPlugin.DBRes.Fill(ds, "Child_Sel_SP", ChildTName, CommandType.StoredProcedure, false, FormPlugin.conn_Orion);
			// Rebinding after each Fill points the bottom grid at whatever table ds now holds
			// under ChildTName.
			gridControl_BOTTOM.DataSource = ds.Tables[ChildTName];
		}
		#endregion

		#region OnCustomFormLoad_v6.4

		private void OnCustomFormLoad(object sender, EventArgs e)
		{
			#region OnCustomFormLoad_v6.4

			// Permission variables are set before anything else on load, ahead of the isEditable
			// check further down.
			SetPermissionVars();
			#endregion OnCustomFormLoad_v6.4

			// The top toolbar range defaults to one month back from now. AddMonths clamps to the
			// month's end, so 31 March gives the last day of February. The second toolbar copies
			// the same range.
			toolstripEditDate2.EditValue = DateTime.Now;
			toolstripEditDate1.EditValue = Convert.ToDateTime(toolstripEditDate2.EditValue).AddMonths(-1);

			m_toolstripEditDate1.EditValue = toolstripEditDate1.EditValue;
			m_toolstripEditDate2.EditValue = toolstripEditDate2.EditValue;

			DataTable dt = new DataTable();
			dt.Columns.Add("Value", typeof(string));
			dt.Columns.Add("Text", typeof(string));

			// The lookup rows pair a Value with a Text, and the initial EditValue below is one of
			// the Text entries.
			dt.Rows.Add(new object[] { "تعداد پرینت", "تعداد چاپ شده" });
			dt.Rows.Add(new object[] { "تاریخ جدیدترین بارنامه", "تاریخ آخرین بارنامه" });
			dt.Rows.Add(new object[] { "شماره سفارش ایران", "شماره سفارش ایران" });

			LookUp_ModelCode.DataSource = dt;
			M_GridCombo_ModelCode.EditValue = "تعداد چاپ شده";

			DataTable dt2 = new DataTable();
			dt2.Columns.Add("Value", typeof(string));
			dt2.Columns.Add("Text", typeof(string));

			dt2.Rows.Add(new object[] { "سفارش خمیر", "فاکتور فروش" });

			m_lookUpModel.Properties.DataSource = dt2;
			m_lookUpModel.EditValue = "فاکتور فروش";

			// The third tab's range starts on the first day of the month five months back. If now
			// is in August, m_datefrom becomes the first of March, and m_dateto is now.
			DateTime FD1 = DateTime.Now.AddMonths(-5);
			m_datefrom.EditValue = new DateTime(FD1.Year, FD1.Month, 1);
			m_dateto.EditValue = DateTime.Now;


			if (FormPlugin.DefaultSettings.is_OF_DB == false)
			{
				Band_Profit_Opened.Visible = false;
			}

			// When parameters were passed in, the default result is an id of -1 and an unchanged
			// flag. FormClosed later overwrites the flag.
			if (paramList != null && paramList.Length > 0)
			{
				resultList = new object[] { -1, false };
			}

			if (this.isEditable == false)
			{
				ExpSchmToolbar.Enabled = false;
			}

			// Stays disabled until the startup tick has loaded the data.
			bb_except_AC_LDGR.Enabled = false;
		}
		#endregion OnCustomFormLoad_v6.4

		#region [ OnCustomFormShown ]
		private void OnCustomFormShown(object sender, EventArgs e)
		{
			// Only the timer is started here. All data loading waits for Timer_Tick, so the form
			// appears before the load begins.
			Timer.Start();
		}
		#endregion
		#region [ Timer.Tick  ]
		/// <summary>
		/// Counts ticks from the first Start and is never reset. Once the startup work runs, the
		/// timer is stopped, so the count matters only before that.
		/// </summary>
		private int tickCount = 0;

		private void Timer_Tick(object sender, EventArgs e)
		{
			tickCount++;
			// The startup work only runs once the timer has ticked at least five
			// times, and only when no loading form is open and the window handle exists. Before
			// that point each call only counts.
			if (tickCount >= 5)
			{
				// When a loading form is still open, this tick does nothing more. The timer keeps
				// running and the next tick tries again.
				if (FormPlugin.fLoadingForm == null && this.IsHandleCreated == true)
				{

					var permissionCheck = new PermissionCheck();
					// The timer is stopped before the loading form is shown. Otherwise its Tick
					// handler would keep running during the permission check and the data
					// load.
					Timer.Stop();
					// IsAllowed is reset before the check, so only permissionCheck.Check can allow
					// the form to open. A denied check cancels and closes the form before any data
					// is read.
					permissionCheck.IsAllowed = false;
					FormPlugin.ShowLoading(new FLoadingForm.TheProcess(permissionCheck.Check), "Check permissions");
					if (permissionCheck.IsAllowed == false)
					{
						DialogResult = DialogResult.Cancel;
						Close();
						return;
					}

					// Reads the current staff member's settings row by FormPlugin.com_regno. A
					// missing row or a NULL column leaves the matching flag false.
					FormPlugin.DBRes.Fill(ds, "SELECT * FROM Staff.Config_App_Staff WHERE staff_no = " + FormPlugin.com_regno.ToString() + @" AND App_Key_Repository_Id = 12", "Config_App_Staff", CommandType.Text, false, FormPlugin.conn_Orion);

					if (ds.Tables["Config_App_Staff"].Rows.Count > 0)
					{
						if (FormPlugin.NULL.Contains(ds.Tables["Config_App_Staff"].Rows[0]["Is_Supplier_Baraa_Zaldatec"]) == false)
						{
							if (Convert.ToBoolean(ds.Tables["Config_App_Staff"].Rows[0]["Is_Supplier_Baraa_Zaldatec"]) == true)
							{
								Is_Supplier_Baraa_Zaldatec = true;

							}
						}
						if (FormPlugin.NULL.Contains(ds.Tables["Config_App_Staff"].Rows[0]["Is_Supplier_Has_Odoo"]) == false)
						{
							if (Convert.ToBoolean(ds.Tables["Config_App_Staff"].Rows[0]["Is_Supplier_Has_Odoo"]) == true)
							{
								Is_Supplier_Has_Odoo = true;

							}
						}

					}

					if (Is_Supplier_Baraa_Zaldatec == true)
					{
						ExpSchmToolbar.Visibility = BarItemVisibility.Always;
					}
					if (Is_Supplier_Has_Odoo == false)
					{
						T_GridSm_OK_SEYEOYULSUM_SAN.Visible = false;
					}

					// A non-negative order id in paramList[0] is read first. Both date editors are
					// set to that order's order_date, so the search range covers the order before
					// it is focused.
					int FocusRow = -1;
					if (paramList != null && paramList.Length > 0 && FormPlugin.NULL.Contains(paramList[0]) == false && Convert.ToInt32(paramList[0]) > -1)
					{
						FocusRow = Convert.ToInt32(paramList[0]);
						FormPlugin.DBRes.Fill(ds, "SELECT * FROM Tradecraft.Sto_Order WHERE order_id = " + FocusRow.ToString() + @" ", "Config_App_Staff", CommandType.Text, false, FormPlugin.conn_Orion);

						if (ds.Tables["Config_App_Staff"].Rows.Count > 0)
						{
							toolstripEditDate2.EditValue = Convert.ToDateTime(ds.Tables["Config_App_Staff"].Rows[0]["order_date"]);
							toolstripEditDate1.EditValue = Convert.ToDateTime(ds.Tables["Config_App_Staff"].Rows[0]["order_date"]);
						}
					}

					// The order matters: the orders load first, then the requested order is
					// focused by order_id. The children then load for whichever row ended up
					// focused, and the buttons are set last.
					Call_Sel_SP();
					if (FocusRow > -1)
					{
						SetFocusNewRow_OnGrid(gridView_TOP, ds.Tables[MainTName], FocusRow, "order_id");
					}
					Call_Child_Sel_SP();
					Set_dataGridView_Header();
					bb_except_AC_LDGR.Enabled = true;
				}
			}
		}
		#endregion

		#region [ FormClosed ]
		/// <summary>
		/// Closes the shared connection and ignores any error from Close. It then puts IsDBChanged
		/// into resultList[1] so the caller can see whether data changed. resultList[0] keeps the
		/// -1 set on load.
		/// </summary>
		private void PMain_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (FormPlugin.conn_Orion != null)
			{
				try { FormPlugin.conn_Orion.Close(); }
				catch { }
			}
			if (resultList != null && resultList.Length > 1)
			{
				resultList[1] = IsDBChanged;
			}
		}
		#endregion
		#region [ gridControl_TOP_MouseDoubleClick ]

		private void gridControl_TOP_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// A double-click only opens the order when the mouse check on gridView_TOP passes.
			if (PluginInterface._static._MouseCheck(e, gridView_TOP) == false) return;
			// The handler uses neither sender nor e, so passing nulls is enough.
			barButtonItem1_ItemClick(null, null);
		}
		#endregion
		#region [ gridView_TOP_FocusedRowChanged ]

		/// <summary>
		/// Does nothing while Call_Sel_SP is rebinding. Otherwise it reloads the children for the
		/// newly focused order and updates the buttons.
		/// </summary>
		private void gridView_TOP_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			if (isLoading == true)
			{
				return;
			}
			Call_Child_Sel_SP();
			Set_dataGridView_Header();
		}
		#endregion

		#region [ barButtonItem1_ItemClick ]
		/// <summary>
		/// Opens the focused order in the Manage dialog and returns silently when no order id can
		/// be read. The dialog gets the connection, editability, both supplier flags and the
		/// focused DataRow.
		/// </summary>
		private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int Order_ID = -1;
			try
			{
				Order_ID = Convert.ToInt32(gridView_TOP.GetFocusedDataRow()["order_id"]);
			}
			catch { return; }

			var f = new Manage()
			{
				order_id = Order_ID,
				Conn = this.Conn,
				isEditable = this.isEditable,
				is_supplier_baraa_zaldatec= Is_Supplier_Baraa_Zaldatec,
				is_supplier_has_Odoo = Is_Supplier_Has_Odoo,
				main_row = gridView_TOP.GetFocusedDataRow()
			};
			f.ShowDialog();

			// Reloads only when the dialog reports a change. The orders come first, restoring
			// focus by Text, so the children then load for the refocused row.
			if (f.IsDBChanged == true)
			{
				Call_Sel_SP();
				Call_Child_Sel_SP();
				Set_dataGridView_Header();
			}

			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here
			// after its IsDBChanged has been read.
			f.Dispose();
		}
		#endregion

		#region barButtonItem2_ItemClick
		/// <summary>
		/// Same action as barButtonItem1_ItemClick, for an event that supplies plain EventArgs.
		/// </summary>
		private void barButtonItem2_ItemClick(object sender, EventArgs e)
		{
			this.barButtonItem1_ItemClick(null, null);
		}
		#endregion
	}
}
