/*
 * Opens one sell order for viewing and editing, chosen by the id the host passes in paramList[0].
 * Manage_Load reads the order's header row through the cms_Sell_order_Select stored procedure into
 * the shared DataSet ds, fills the header editors and sets up the customer chooser. Timer_Tick
 * does its work on the third tick and then stops the timer. It calls permFilter, which turns the
 * status and period fields of the first lend-movings row into button states, then binds the
 * movings and payment grids and recomputes the totals. The grid views share handlers for cell
 * colouring, Escape and copying. The flags ro, selected_status and movingSelectChanged carry state
 * from permFilter to these handlers and button rules.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

using PluginInterface;
using DevExpress.XtraTab;

namespace TelvaTo
{
    public partial class Manage : FormPlugin
    {
        /// <summary>
        /// First row of ds's "main" table, set in Manage_Load. It stays null when paramList is
        /// empty or no row is found, and Manage_Load then cancels the form.
        /// </summary>
        public DataRow main_row = null;
        /// <summary>
        /// Read from main_row in Manage_Load, where NULL leaves it false. While true,
        /// MovingSelectChanged keeps the save, create and add-item buttons tied to editability even
        /// when the period rule turns selection off.
        /// </summary>
        public bool is_have_manual_zasaherh = false; //ny zasaherh gargah eseh
        /// <summary>
        /// Set by permFilter: true only for status codes "butsaah" and "hadgalah". It drives the
        /// unitsPrice colouring and whether gridBand4 stays visible.
        /// </summary>
        private bool ro = false;
        public bool is_supplier_baraa_zaldatec;
        public bool is_supplier_has_Odoo;
        /// <summary>
        /// Counts timer ticks. Timer_Tick acts on the third tick and resets the count to 0.
        /// </summary>
        private int TimerCounter;

        private System.ComponentModel.IContainer components;
        private PanelControl rw;
        private SimpleButton spxBtnReturn;
        private SimpleButton spxBtnUpdateStatus;
        private LabelControl lblStatus;
        private SimpleButton spxBtnPrint;
        private SimpleButton spxBtnSaveGaalgah;
        private Panel sc;
        private MemoEdit memoDescription;
        private TextEdit txtOrderNumber;
        private LabelControl sf;
        private XtraTabControl tcPage;
        private XtraTabPage sh;
        private XtraTabPage si;
        public GridControl gcMovings;
        private BandedGridView vGcMovings;
        private BandedGridColumn sk;
        private BandedGridColumn sl;
        private BandedGridColumn sm;
        private BandedGridColumn sn;
        private Panel so;
        private SimpleButton btnChoose;
        private GridControl gcMovingItems;
        private BandedGridView vGcMovingItems;
        private BandedGridColumn bandedGridColumn5;
        private BandedGridColumn st;
        private BandedGridColumn su;
        private BandedGridColumn sv;
        private BandedGridColumn sw;
        private BandedGridColumn sx;
        private BandedGridColumn sy;
        private BandedGridColumn sz;
        private BandedGridColumn ta;
        private BandedGridColumn tb;
        private BandedGridColumn tc;
        private BandedGridColumn td;
        private BandedGridColumn te;
        private SimpleButton spxBtnObjectSearch;
        private GridBand tg;
        private BandedGridColumn th;
        private GridBand ti;
        private LabelControl tj;
        private LabelControl tk;
        private LabelControl tl;
        private MemoEdit memoReceiverAddress;
        private TextEdit txtReceiverEmail;
        private LabelControl to;
        private LabelControl tp;
        private LabelControl tq;
        private TextEdit txtReceiverRd;
        private TextEdit txtCustomerCode;
        private TextEdit txtReceiverName;
        private LabelControl tu;
        private GroupBox tv;
        private LabelControl tw;
        private DateEdit dtOrderDate;
        private TextEdit txtCarNumber;
        private TextEdit txtReceiverPhone;
        private CalcEdit NumberToTextSum;
        private LabelControl ub;
        private CalcEdit zasahDunSum;
        private LabelControl ud;
        private CalcEdit unitsPriceSum;
        private SimpleButton spxBtnAddItem;
        private XtraTabPage xtraTabPage3;
        private Panel uh;
        private SimpleButton spxBtnViewSupplies;
        private SimpleButton spxBtnDeleteItem;
        public GridControl gcSupplies;
        private ContextMenuStrip uk;
        private ToolStripMenuItem miDelItem;
        private ToolStripMenuItem miViewItem;
        private ToolStripMenuItem miAction;
        private GridView vGcSupplies;
        private GridColumn up;
        private GridColumn uq;
        private GridColumn ur;
        private GridColumn us;
        private GridColumn ut;
        private GridColumn uu;
        private SimpleButton spxBtnCreate;
        private _btnEdit ExtendedBtnEdit;
        private LabelControl ux;
        private LabelControl uy;
        private BandedGridColumn uz;
        private GridBand va;
        private GridBand gridBand4;
        private GridBand vc;
        private GridBand vd;
        private GridBand ve;
        private SimpleButton spxBtnViewPayment;
        private ToolStripMenuItem miActionHistory;
        private SimpleButton spxBtnActionHistory;
        private GridColumn vi;
        private SimpleButton vj;
        private DropDownButton spxBtnAction;
        private PopupMenu vl;
        private ToolStripMenuItem miAddAction;
        private XtraTabPage vn;
        public GridControl gcPayment;
        private GridView vGcPayment;
        private GridColumn vp;
        private GridColumn vq;
        private GridColumn vr;
        private GridColumn vs;
        private Panel vt;
        private SimpleButton vu;
        private SimpleButton spxBtnAddPayment;
        private ContextMenuStrip vw;
        private ToolStripMenuItem vx;
        private ToolStripMenuItem miDelPayment;
        private SimpleButton spxBtnDeletePayment;
        private BarButtonItem wa;
        private BarButtonItem wb;
        private BarManager wc;
        private BarDockControl wd;
        private BarDockControl we;
        private BarDockControl wf;
        private BarDockControl wg;
        private GridColumn wh;
        private SimpleButton spxBtnCreateEachMoving;
        private SimpleButton spxBtnSendOdoo;
        private SimpleButton spxBtnOdooInfo;
        private ToolStripMenuItem miSendOdoo;
        private ToolStripSeparator wm;
        private XtraTabPage wn;
        private LabelControl wo;
        private MemoEdit memoNote;
        private SimpleButton wq;
        private LabelControl wr;
        private CalcEdit calcEdit1;
        private SimpleButton spxBtnSearchItem;
        private SimpleButton spxBtnDeleteMoving;
        private Timer timer;
        private LabelControl labelControl16;
        private LabelControl wx;
        private LabelControl labelControl18;
        private XtraTabPage xtraTabPage6;
        private CalcEdit calcEdit2;
        private LabelControl xb;
        private LabelControl labelControl20;
        private LabelControl xd;
        private LabelControl labelControl22;
        private LabelControl xf;
        private SimpleButton simpleButton4;
        private XtraTabControl xh;
        private XtraTabPage xi;
        public GridControl gcLendMovings;
        private BandedGridView xj;
        private GridBand xk;
        private BandedGridColumn xl;
        private BandedGridColumn xm;
        private BandedGridColumn xn;
        private GridBand xo;
        private BandedGridColumn xp;
        private XtraTabPage xq;

        /// <summary>
        /// Holds every table this form reads, each under one of the name fields below.
        /// ds.Tables[name] returns null for a name that isn't there, so a renamed table leaves its
        /// grid unbound.
        /// </summary>
        public DataSet ds = new DataSet();

        /// <summary>
        /// Stays -1 until Manage_Load parses paramList[0]. It is also pasted into the customer
        /// chooser's SQL text.
        /// </summary>
        public int order_id = -1;
        private int Status = -1;
        string movingsTableName = "dtMovings";
        string suppliesTableName = "dtSupplies";
        string paymentTableName = "dtPayment";
        string lendMovingsTableName = "dtLendMovings";
        string orderInfoForOdooTableName = "dtInfoForOdoo";
        string eachMovingsTableName = "dtEachMovings";
        string lendBillTableName = "dtLendBill";
        string lendMovesTableName = "dtLendMoves";
        // The order list's view the order was opened from; nothing sets it, so the checks that
        // depend on the view stay off.
        string orderListViewName = string.Empty;
        // The warehouse the deliveries are taken from; none is known here.
        int fromWarehouseId = -1;
        /// <summary>
        /// Trimmed status_code from permFilter. While it is still empty, MovingSelectChanged can
        /// enable buttons only through is_have_manual_zasaherh.
        /// </summary>
        string selected_status = string.Empty;

        bool movingSelectChanged = true;

        private string ButechelhuunStatus = "";
        private string orderKind = "sell";

        /// <summary>
        /// Builds the designer controls and then loads button and menu images from the shared
        /// resource manager by key. Several controls reuse another control's key, for example
        /// spxBtnCreate uses the add-item image. Finally it hooks the same two handlers to all four
        /// grid views, so selection colouring, status colouring, Escape and copy behave alike in
        /// each grid.
        /// </summary>
        public Manage()
        {
            InitializeComponent();
            // ResourceManager.GetObject returns null for an unknown key, so a missing resource
            // leaves the button without an image instead of failing.
            spxBtnSaveGaalgah.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnSaveGaalgah.Image");
            spxBtnPrint.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnPrint.Image");
            btnChoose.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnMovingView.Image");
            spxBtnViewPayment.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnViewPayment.Image");

            spxBtnAddItem.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnAddItem.Image");
            spxBtnCreate.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnAddItem.Image");
            spxBtnDeleteItem.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnDeleteItem.Image");
            spxBtnViewSupplies.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnViewPayment.Image");
            
            spxBtnAction.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnAction.Image");
            spxBtnActionHistory.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnActionHistory.Image");

            miDelItem.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnDeleteItem.Image");
            miViewItem.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnViewPayment.Image");
            miAction.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnAction.Image");
            miAddAction.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnAction.Image");
            miActionHistory.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnActionHistory.Image");

            spxBtnObjectSearch.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnObjectSearch.Image");
            spxBtnCreateEachMoving.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnCreateEachMoving.Image");
            spxBtnOdooInfo.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnOdooInfo.Image");
            spxBtnSearchItem.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnObjectSearch.Image");
            spxBtnDeleteMoving.Image = (System.Drawing.Image)PluginInterface._static.rm.GetObject("spxBtnDeleteMoving.Image");

            // One RowCellStyle and one KeyDown handler serve every grid; each handler works on the
            // sender view.
            vGcMovingItems.RowCellStyle += this.GridView_RowCellStyle;
            vGcMovingItems.KeyDown += new KeyEventHandler(GridView_KeyDown);
            vGcSupplies.RowCellStyle += this.GridView_RowCellStyle;
            vGcSupplies.KeyDown += new KeyEventHandler(GridView_KeyDown);
            vGcMovings.RowCellStyle += this.GridView_RowCellStyle;
            vGcMovings.KeyDown += new KeyEventHandler(GridView_KeyDown);
            vGcPayment.RowCellStyle += this.GridView_RowCellStyle;
            vGcPayment.KeyDown += new KeyEventHandler(GridView_KeyDown);
        }

        /// <summary>
        /// Static, so this is shared by every Manage form in the process, as are tokenClass and
        /// workplace.
        /// </summary>
        private static System.Net.Http.HttpClient client = null;
        private static Kanb_Token tokenClass = null;
        private static string workplace = "DemoWorkplace";

        private bool MovingSelectChanged()
        {
            return movingSelectChanged;
        }

        /// <summary>
        /// Stores the flag and sets the save, create and add-item buttons. When the flag or the
        /// manual flag is true, each button is enabled only if the form is editable and the status
        /// fits. Save allows both "butsaah" and "hadgalah"; create and add allow only "hadgalah".
        /// Example: editable, status "butsaah", manual flag false gives save on, create and add
        /// off. The non-short-circuit &amp; and | evaluate every operand; with plain bools the
        /// result equals &amp;&amp; and ||.
        /// </summary>
        private void MovingSelectChanged(bool value)
        {
            movingSelectChanged = value;
            if (movingSelectChanged || is_have_manual_zasaherh)
            {
                spxBtnSaveGaalgah.Enabled = base.isEditable & (selected_status == "butsaah" | selected_status == "hadgalah" | is_have_manual_zasaherh);
                spxBtnCreate.Enabled = base.isEditable & (selected_status == "hadgalah" | is_have_manual_zasaherh);
                spxBtnAddItem.Enabled = base.isEditable & (selected_status == "hadgalah" | is_have_manual_zasaherh);
            }
            else
            {
                spxBtnSaveGaalgah.Enabled = false;
                spxBtnCreate.Enabled = false;
                spxBtnAddItem.Enabled = false;
            }
        }

        /// <summary>
        /// Passed to the chooser as its _topmost callback in Manage_Load, so the chooser can clear
        /// this form's TopMost before it shows its own window.
        /// </summary>
        private void ClearTopMost() { TopMost = false; }

        /// <summary>The order command needs a chosen customer.</summary>
        private bool IsCustomerChosen()
        {
            // -1 means no customer is chosen. Manage_Load leaves the chooser's value as it was
            // when neither id column is set and no customer_code matches.
            if (ExtendedBtnEdit._choosed_id == -1)
            {
                SetOrShowErrMsg("Үйлчлүүлэгч сонгоогүй байна.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Colours cells of any grid it is attached to. A selected cell is painted blue on white
        /// and nothing else is applied. That check runs before the RowHandle test, so non-data rows
        /// get the highlight too. Otherwise the unitsPrice rule applies while ro is set, followed
        /// by the STATUS rule.
        /// </summary>
        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = System.Drawing.Color.Blue;
                e.Appearance.ForeColor = System.Drawing.Color.White;
                return;
            }

            // Negative handles are DevExpress non-data rows such as group rows, which have no
            // field values to read.
            if (e.RowHandle < 0) return;
            
            // Under ro, a negative moving_remain_count paints unitsPrice red. Example: -2 gives
            // red, while 0 or a value in FormPlugin.NULL gives light green. The NULL test runs
            // first so that Convert.ToDecimal never receives DBNull, which throws
            // InvalidCastException.
            if (ro && e.Column.FieldName == "unitsPrice")
            {
                if (!PluginInterface.FormPlugin.NULL.Contains(view.GetRowCellValue(e.RowHandle, "moving_remain_count")) && Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "moving_remain_count")) < 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
                else
                    e.Appearance.BackColor = System.Drawing.Color.LightGreen;
            }
            
            // STATUS_ID is compared as text: "0" gives red, "1" light yellow and "2" light green.
            // Any other id keeps the default look.
            if (e.Column.FieldName == "STATUS" && !PluginInterface.FormPlugin.NULL.Contains(view.GetRowCellValue(e.RowHandle, "STATUS_ID")))
            {
                if (view.GetRowCellValue(e.RowHandle, "STATUS_ID").ToString() == "0")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Red;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                }
                if (view.GetRowCellValue(e.RowHandle, "STATUS_ID").ToString() == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                }
                if (view.GetRowCellValue(e.RowHandle, "STATUS_ID").ToString() == "2")
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                }
            }
        }

        /// <summary>
        /// Builds one string from the selected cells: display texts within a row are joined by
        /// columnSeparator, and rows by rowSeparator, in selection order. A separator is added only
        /// after something non-empty, so one cell yields just its text. Example: row cells "A","B"
        /// and a next row "C" give A+col+B+row+C. A row whose cells all have empty text adds
        /// nothing, and the next row then gets no separator.
        /// </summary>
        string CopyToClipboard(GridView view)
        {
            int rowHandle; string cc_copy; int rn;
            string columnSeparator = "^&#z&^";
            string rowSeparator = "^&$v%*~@*^";
            cc_copy = string.Empty;
            for (rowHandle = 0; rowHandle < view.SelectedRowsCount; rowHandle++)
            {
                rn = view.GetSelectedRows()[rowHandle];
                var IsRowCopied = string.Empty;
                foreach (GridColumn column in view.GetSelectedCells(rn))
                {
                    IsRowCopied += (IsRowCopied != string.Empty ? columnSeparator : string.Empty) + view.GetRowCellDisplayText(rn, column);
                }
                cc_copy += (cc_copy != string.Empty ? rowSeparator : string.Empty) + IsRowCopied;
            }
            return cc_copy;
        }

        /// <summary>
        /// Escape sets DialogResult to Cancel, which closes the form when it is shown modally.
        /// Ctrl+C or Ctrl+Insert copies the selection with CopyToClipboard, but only when no cell
        /// editor is open, so the editor keeps its own copy behaviour. Setting Handled stops the
        /// grid's default copy.
        /// </summary>
        private void GridView_KeyDown(object sender, KeyEventArgs e)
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
                    if (!view.IsEditing)
                    {
                        System.Windows.Forms.Clipboard.SetDataObject(CopyToClipboard(view));
                        e.Handled = true;
                    }
                }
            }
        }

        private void Manage_Load(object sender, EventArgs e)
        {
            // paramList[0] is the order id. resultList gets a second slot for the change flag.
            if (paramList != null && paramList.Length > 0)
            {
                // paramList[0] must convert to an int; a non-numeric value makes Convert.ToInt32
                // throw here.
                order_id = Convert.ToInt32(paramList[0]);
                resultList = new object[] { false, false };

                // Runs before any of the base.isEditable checks below.
                SetPermissionVars(GetType().Namespace);
                // GetMainInfo runs under the loading screen only when the connection is missing or
                // not open.
                if (PluginInterface.FormPlugin.conn_Orion == null || PluginInterface.FormPlugin.conn_Orion.State != System.Data.ConnectionState.Open)
                    PluginInterface.FormPlugin.ShowLoading(GetMainInfo, "Холболтыг шалгаже байна.");
                // The parameter is added to the shared DBRes parameter list just before the Fill
                // that calls the procedure.
                PluginInterface.FormPlugin.DBRes.AddParam(new SqlParameter("@order_id", SqlDbType.Int)).Value = order_id;
                DBRes.Fill(ds, "cms_Sell_order_Select", "main", CommandType.StoredProcedure, false, conn_Orion, null);

                // An empty result cancels the form and returns. resultList already exists, so
                // Manage_FormClosed still writes the change flag.
                if (ds.Tables["main"].Rows.Count > 0)
                {
                    main_row = ds.Tables["main"].Rows[0];
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                    MessageBox.Show(order_id.ToString() + "дугаартай гүйлгээ олдсонгүй.");
                    return;
                }
            }

            // The chooser lists customers with status_id 0, plus the customer already on this
            // order even when that customer's status differs, so the current choice stays
            // selectable. order_id is an int, so the text added to the query is only digits.
            ExtendedBtnEdit._moduleName = @"CustomerMultipleChooser";
            ExtendedBtnEdit._sSQL = @"Select customer_id, customer_code, customer_name from customer where status_id=0 or customer_id in (select customer_id from sell_order where order_id = " + order_id.ToString() + @") order by customer_name ASC";
            ExtendedBtnEdit._sViewValue = "customer_name";
            ExtendedBtnEdit._topmost += new _btnEdit.topmost(ClearTopMost);

            if (main_row != null)
            {
                dtOrderDate.EditValue = main_row["order_date"];
                txtOrderNumber.EditValue = main_row["order_number"];
                // The customer is taken from order_customer_id first, then receiver_customer_id,
                // then a customer_code lookup in the chooser's first table. The lookup doubles
                // single quotes for the DataTable.Select filter, so a code such as O'K still
                // matches. With no match, _choosed_id is left unchanged.
                if (!PluginInterface.FormPlugin.NULL.Contains(main_row["order_customer_id"]))
                    ExtendedBtnEdit._choosed_id = Convert.ToInt32(main_row["order_customer_id"]);
                else if (!PluginInterface.FormPlugin.NULL.Contains(main_row["receiver_customer_id"]))
                    ExtendedBtnEdit._choosed_id = Convert.ToInt32(main_row["receiver_customer_id"]);
                else
                {
                    DataRow[] found = ExtendedBtnEdit.ds.Tables[0].Select("customer_code = '" + main_row["customer_code"].ToString().Replace("'", "''") + "'");
                    if (found.Length > 0)
                        ExtendedBtnEdit._choosed_id = Convert.ToInt32(found[0]["customer_id"]);
                }
                // status_id must be non-null: Convert.ToInt16 throws on DBNull.
                Status = Convert.ToInt16(main_row["status_id"]);
                memoDescription.EditValue = main_row["description"];
                unitsPriceSum.EditValue = main_row["total_amount"];
                zasahDunSum.EditValue = main_row["paid_amount"];
                // Remaining equals total minus paid; for example 150000 total and 40000 paid show
                // 110000. Timer_Tick recomputes it from the grid total.
                NumberToTextSum.Value = unitsPriceSum.Value - zasahDunSum.Value;
                txtReceiverName.EditValue = main_row["receiver_name"];
                txtReceiverRd.EditValue = main_row["receiver_rd"];
                txtCustomerCode.EditValue = main_row["customer_code"];
                txtReceiverPhone.EditValue = main_row["receiver_phone"];
                txtCarNumber.EditValue = main_row["car_number"];
                txtReceiverEmail.EditValue = main_row["receiver_email"];
                memoReceiverAddress.EditValue = main_row["receiver_address"];
                if (!PluginInterface.FormPlugin.NULL.Contains(main_row["is_have_manual_zasaherh"]))
                    is_have_manual_zasaherh = Convert.ToBoolean(main_row["is_have_manual_zasaherh"]);
                // A NULL or false flag hides the supplies STATUS column, when the view has one.
                if (PluginInterface.FormPlugin.NULL.Contains(main_row["is_show_supply_status"]) || !Convert.ToBoolean(main_row["is_show_supply_status"]))
                    if (vGcSupplies.Columns["STATUS"] != null)
                        vGcSupplies.Columns["STATUS"].Visible = false;
                memoNote.EditValue = main_row["note"];
            }
            else
            {
                // Also reached when paramList is null or empty, because main_row is then still
                // null.
                this.DialogResult = DialogResult.Cancel;
                MessageBox.Show(order_id.ToString() + "дугаартай захиалгын мэдээлэл олдсонгүй.");
                return;
            }
            
            // A read-only form disables the editing controls. permFilter and MovingSelectChanged
            // also AND with isEditable, so these controls stay off afterwards.
            if (!base.isEditable)
            {
                spxBtnSaveGaalgah.Enabled = false;
                spxBtnUpdateStatus.Enabled = false;
                spxBtnReturn.Enabled = false;
                spxBtnObjectSearch.Enabled = false;
                spxBtnCreate.Enabled = false;
                spxBtnAddItem.Enabled = false;
                spxBtnAddPayment.Enabled = false;
                spxBtnDeletePayment.Enabled = false;
                miDelPayment.Enabled = false;
            }

            // The Odoo send and info controls appear only when the supplier flag is set and the
            // form is editable.
            if (is_supplier_has_Odoo && base.isEditable)
            {
                spxBtnSendOdoo.Enabled = true;
                spxBtnOdooInfo.Visible = true;
                miSendOdoo.Visible = true;
            }
        }

        private void Manage_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The change flag is written back into the second result slot, which Manage_Load makes
            // when the host opened the form.
            if (resultList != null && resultList.Length > 1)
            {
                resultList[1] = IsDBChanged;
            }
        }

        private void spxBtnObjectSearch_Click(object sender, EventArgs e)
        {
            // The grid is cleared first so stale movings don't show while the new data loads.
            // GetEachMovingInfo then runs with its success and error callbacks.
            gcMovings.DataSource = null;
            PluginInterface.FormPlugin.ShowLoading(GetEachMovingInfo, GetEachMovingInfoSucceeded, GetEachMovingInfoErrorOccured);
        }

        /// <summary>
        /// Example: ticks 1 and 2 return at once; tick 3 resets the count and stops the timer, so
        /// the body runs once for each start of the timer. The order of steps matters here.
        /// permFilter sets ro before gridBand4 is hidden. The columns are set up before
        /// gcMovingItems is bound. The amount_sell summary is read only after binding.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            TimerCounter++;
            if (TimerCounter < 3) return;
            TimerCounter = 0;
            timer.Stop();
            permFilter();
            if (!ro)
                gridBand4.Visible = false;

            PluginInterface.FormPlugin.ShowLoading(SetGridViewColumns, "Мэдээлэл ачаалж байна.");
            gcMovingItems.DataSource = ds.Tables[movingsTableName];

            // Replaces the total loaded from main_row with the grid's amount_sell summary.
            // Convert.ToDecimal turns a null summary into 0. The remaining amount is then
            // recomputed against zasahDunSum.
            unitsPriceSum.Value = Convert.ToDecimal(vGcMovingItems.Columns["amount_sell"].SummaryItem.SummaryValue);
            NumberToTextSum.Value = unitsPriceSum.Value - zasahDunSum.Value;

            gcPayment.DataSource = ds.Tables[paymentTableName];

            SetPaymentSummary();
            // The returned bool is not used here; only the call's work on the tab is needed.
            GetStatusBoolean();
        }

        /// <summary>
        /// Turns the first lend-movings row into button states, and must run after that table has
        /// at least one row: Rows[0] throws on an empty table. It first sets lblStatus,
        /// selected_status and ro from the status columns.
        /// </summary>
        private void permFilter()
        {
            DataRow row = ds.Tables[lendMovingsTableName].Rows[0];
            lblStatus.Text = row["status_name"].ToString();
            selected_status = row["status_code"].ToString().Trim();
            if (selected_status == "butsaah" || selected_status == "hadgalah")
                ro = true;
            else
                ro = false;

            string orderState = row["order_state"].ToString().Trim();
            // Defaults used when a column is NULL. With no period_to, periodTo stays -1, so the
            // default currentPeriod 1000 is past it and selection is turned off.
            decimal currentPeriod = 1000;
            decimal returnPeriod = -1;
            decimal maxPeriod = -1;
            decimal periodFrom = -1;
            decimal periodTo = -1;
            decimal actionId = -1;
            bool isActive = true;
            bool isLocked = false;
            bool isReturned = false;

            if (!PluginInterface.FormPlugin.NULL.Contains(row["current_period"]))
                currentPeriod = Convert.ToDecimal(row["current_period"]);
            if (!PluginInterface.FormPlugin.NULL.Contains(row["is_active"]))
                isActive = Convert.ToBoolean(row["is_active"]);
            if (!PluginInterface.FormPlugin.NULL.Contains(row["is_locked"]))
                isLocked = Convert.ToBoolean(row["is_locked"]);
            if (!PluginInterface.FormPlugin.NULL.Contains(row["return_period"]))
                returnPeriod = Convert.ToDecimal(row["return_period"]);
            if (!PluginInterface.FormPlugin.NULL.Contains(row["is_returned"]))
                isReturned = Convert.ToBoolean(row["is_returned"]);
            if (!PluginInterface.FormPlugin.NULL.Contains(row["max_period"]))
                maxPeriod = Convert.ToDecimal(row["max_period"]);
            if (!PluginInterface.FormPlugin.NULL.Contains(row["period_from"]))
                periodFrom = Convert.ToDecimal(row["period_from"]);
            if (!PluginInterface.FormPlugin.NULL.Contains(row["period_to"]))
                periodTo = Convert.ToDecimal(row["period_to"]);
            // action_id is converted to int and then held in a decimal; only the comparison with
            // -1 matters below.
            if (!PluginInterface.FormPlugin.NULL.Contains(row["action_id"]))
                actionId = Convert.ToInt32(row["action_id"]);

            // Selection stays on only while periodFrom <= currentPeriod <= periodTo, the row is
            // active and it isn't locked. Example: window 3 to 6 with current 5 gives on; current
            // 7 gives off.
            if ((currentPeriod > periodTo || currentPeriod < periodFrom || !isActive) | isLocked)
                MovingSelectChanged(false);
            else
                MovingSelectChanged(true);

            // The status-update button follows the same flag, gated by editability.
            if (!MovingSelectChanged())
                spxBtnUpdateStatus.Enabled = false;
            else
                spxBtnUpdateStatus.Enabled = base.isEditable;

            // For an active row: when the window ends before maxPeriod, it is out when
            // currentPeriod is outside the window; when the window ends at maxPeriod, it is out
            // only before periodFrom. For an inactive row it is out when returned, or when
            // returnPeriod fails the same test. Example: window 2 to 5, max 12, current 6 gives
            // out; window 2 to 12, max 12, current 15 gives in.
            bool outOfPeriod = isActive
                ? (periodTo < maxPeriod && (currentPeriod > periodTo || currentPeriod < periodFrom)) || (periodTo == maxPeriod && currentPeriod < periodFrom)
                : isReturned || (periodTo < maxPeriod && (returnPeriod > periodTo || returnPeriod < periodFrom)) || (periodTo == maxPeriod && returnPeriod < periodFrom);

            if (orderState == "closed" || outOfPeriod)
            {
                spxBtnReturn.Enabled = false;
            }
            else
            {
                spxBtnReturn.Enabled = base.isEditable;
                // return_date is shown with its default ToString format.
                spxBtnReturn.ToolTip = "Буцаах хугацаа: " + row["return_date"].ToString() + " хүртэл";
            }

            // Object search needs both an action_id and an active row.
            if (actionId == -1 || !isActive)
            {
                spxBtnObjectSearch.Enabled = false;
                return;
            }
            spxBtnObjectSearch.Enabled = base.isEditable;
        }

        /// <summary>Loads the deliveries, whose total is what the order has been paid with so far
        /// (zasahDunSum), and the remaining amount.</summary>
        private void SetPaymentSummary()
        {
            _SupplyDataRefresh();
        }

        /// <summary>Shows the lend bill's status on its tab; true when the order has a lend bill.</summary>
        private bool GetStatusBoolean()
        {
            LoadObject();
            // IndexOf is checked first so a missing table gives false; indexing a missing name
            // would return null and then throw on Rows.
            return ds.Tables.IndexOf(lendBillTableName) >= 0 && ds.Tables[lendBillTableName].Rows.Count > 0;
        }
    }
}
