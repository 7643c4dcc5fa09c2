namespace TelvaTo
{
    public partial class PMain
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xTabMain = new DevExpress.XtraTab.XtraTabControl();
            this.xTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl_TOP = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ExpSchm = new System.Windows.Forms.ToolStripMenuItem();
            this.ExpSchmState = new System.Windows.Forms.ToolStripMenuItem();
            this.ExpSchmState2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ExpSchmState4 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView_TOP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.T_GridSm_YYYYMM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_GridSm_GUMAE_SM_AM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_GridSm_ITEM_SUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.T_GridSm_CNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_GridSm_QTY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_GridSm_AMT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_GridSm_STOCK_QTY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_GridSm_STOCK_AMT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_GridSm_GUMAE_VATSUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_GridSm_VAT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Band_Sale_Sum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.T_GridSm_VOLUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_GridSm_WGT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Band_Sale_Opened = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.T_GridSm_COST_SUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_GridSm_COST_SUM2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_GridSm_YAK_YOYANG_AMT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Band_Profit_Sum = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.T_GridSm_RETURN_YULSUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_GridSm_YULSUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_GridSm_SUM_WONGA_VAT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_GridSm_OK_SEYEOYULSUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_GridSm_OK_YULSUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Band_Profit_Opened = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.T_GridSm_COST_SUM_SAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_GridSm_COST_SUM2_SAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_GridSm_OK_SEYEOYULSUM_SAN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.Band_Profit_Total = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.T_Gridtot_COST_SUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_Gridtot_YULSUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_GridSm_GC_SUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.T_GridSm_VATSUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.splitter1 = new DevExpress.XtraEditors.SplitterControl();
            this.gridControl_BOTTOM = new DevExpress.XtraGrid.GridControl();
            this.gridView_BOTTOM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_GridSm_INSERT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.B_GridSm_INSERT_USER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_GridSm_QTY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.B_GridSm_AMT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.B_GridSm_OK_YULSUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.B_GridSm_PrimeCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.B_GridSm_OK_YULSUM2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.B_GridSm_PrimeCost2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_GridSm_OK_SEYEO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.B_GridSm_YAKGABX = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.B_GridSm_STOCK_WGT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.B_GridSm_STOCK_VOLUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.B_GridSm_STOCK_AMT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barMain = new DevExpress.XtraBars.Bar();
            this.Main_Close = new DevExpress.XtraBars.BarButtonItem();
            this.toolstripEditDate1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.toolstripEditDate2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Main_Excel = new DevExpress.XtraBars.BarButtonItem();
            this.bb_except_AC_LDGR = new DevExpress.XtraBars.BarButtonItem();
            this.btnDetailView = new DevExpress.XtraBars.BarButtonItem();
            this.ExpSchmToolbar = new DevExpress.XtraBars.BarButtonItem();
            this.M_GridCombo_ModelCode = new DevExpress.XtraBars.BarEditItem();
            this.LookUp_ModelCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.P_GridSm_CNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.P_GridSm_VAT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.P_GridSm_QTY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.P_GridSm_YYYYMM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.P_GridSm_GUMAE_SM_AM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.P_GridSm_ITEM_SUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.P_GridSm_VOLUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.P_GridSm_INSERT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.P_GridSm_INSERT_USER = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.P_GridSm_QTY_SUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.P_GridSm_AMT_SUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.P_GridSm_OK_YULSUM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.P_GridSm_PrimeCost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.P_GridSm_OK_YULSUM2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.P_GridSm_PrimeCost2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.xTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.C_GridSm_YYYYMM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.C_GridSm_SALE_QTY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.C_GridSm_SALE_AMT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.C_GridSm_STOCK_QTY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.C_GridSm_STOCK_AMT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.C_GridSm_LDGR_QTY = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.C_GridSm_LDGR_AMT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_btnOption = new DevExpress.XtraEditors.SimpleButton();
            this.m_lookUpModel = new DevExpress.XtraEditors.LookUpEdit();
            this.m_dateto = new DevExpress.XtraEditors.DateEdit();
            this.m_LabelDATE = new DevExpress.XtraEditors.LabelControl();
            this.m_datefrom = new DevExpress.XtraEditors.DateEdit();
            this.m_btnTabaleView = new DevExpress.XtraEditors.SimpleButton();
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.components);
            this.barMain2 = new DevExpress.XtraBars.Bar();
            this.m_toolstripEditDate1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.m_toolstripEditDate2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.Main_Excel2 = new DevExpress.XtraBars.BarButtonItem();
            this.ExpSchmToolbar2 = new DevExpress.XtraBars.BarButtonItem();
            this.T_GridSm_BEFORE_AMT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_GridSm_STOCK_WONGA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.B_GridSm_PER_YAKGA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_GridSm_SUM_WONGA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_GridSm_RETURN_YULSUM_SAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_GridSm_OK_YULSUM_SAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xTabMain)).BeginInit();
            this.xTabMain.SuspendLayout();
            this.xTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_TOP)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_TOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BOTTOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BOTTOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUp_ModelCode)).BeginInit();
            this.xTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.xTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lookUpModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dateto.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dateto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_datefrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_datefrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // xTabMain
            // 
            this.xTabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xTabMain.Location = new System.Drawing.Point(0, 0);
            this.xTabMain.Name = "xTabMain";
            this.xTabMain.SelectedTabPage = this.xTabPage1;
            this.xTabMain.Size = new System.Drawing.Size(1028, 594);
            this.xTabMain.TabIndex = 0;
            this.xTabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabPage1,
            this.xTabPage2,
            this.xTabPage3});
            // 
            // xTabPage1
            // 
            this.xTabPage1.Controls.Add(this.gridControl_TOP);
            this.xTabPage1.Controls.Add(this.splitter1);
            this.xTabPage1.Controls.Add(this.gridControl_BOTTOM);
            this.xTabPage1.Controls.Add(this.barDockControlLeft);
            this.xTabPage1.Controls.Add(this.barDockControlRight);
            this.xTabPage1.Controls.Add(this.barDockControlBottom);
            this.xTabPage1.Controls.Add(this.barDockControlTop);
            this.xTabPage1.Name = "xTabPage1";
            this.xTabPage1.Size = new System.Drawing.Size(1022, 566);
            this.xTabPage1.Text = "검색";
            // 
            // gridControl_TOP
            // 
            this.gridControl_TOP.ContextMenuStrip = this.contextMenuStrip;
            this.gridControl_TOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_TOP.Location = new System.Drawing.Point(0, 22);
            this.gridControl_TOP.MainView = this.gridView_TOP;
            this.gridControl_TOP.Name = "gridControl_TOP";
            this.gridControl_TOP.Size = new System.Drawing.Size(1022, 353);
            this.gridControl_TOP.TabIndex = 13;
            this.gridControl_TOP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_TOP});
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExpSchm,
            this.ExpSchmState,
            this.ExpSchmState2,
            this.toolStripSeparator1,
            this.ExpSchmState4});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(296, 98);
            // 
            // ExpSchm
            // 
            this.ExpSchm.Name = "ExpSchm";
            this.ExpSchm.Size = new System.Drawing.Size(295, 22);
            this.ExpSchm.Text = "화면 출력/숨김";
            this.ExpSchm.Click += new System.EventHandler(this.barButtonItem2_ItemClick);
            // 
            // ExpSchmState
            // 
            this.ExpSchmState.Name = "ExpSchmState";
            this.ExpSchmState.Size = new System.Drawing.Size(295, 22);
            this.ExpSchmState.Text = "사장님용 화면 출력(숨기기)";
            this.ExpSchmState.Click += new System.EventHandler(this.pmiDelete_Click);
            // 
            // ExpSchmState2
            // 
            this.ExpSchmState2.Name = "ExpSchmState2";
            this.ExpSchmState2.Size = new System.Drawing.Size(295, 22);
            this.ExpSchmState2.Text = "대리점용 화면 출력(숨기기)";
            this.ExpSchmState2.Click += new System.EventHandler(this.pmiDeleteSell_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(292, 6);
            // 
            // ExpSchmState4
            // 
            this.ExpSchmState4.Name = "ExpSchmState4";
            this.ExpSchmState4.Size = new System.Drawing.Size(295, 22);
            this.ExpSchmState4.Text = "오더(계약) 출력(숨기기)";
            this.ExpSchmState4.Click += new System.EventHandler(this.pmiCrUpd_Click);
            // 
            // gridView_TOP
            // 
            this.gridView_TOP.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridView_TOP.Appearance.Empty.Options.UseBackColor = true;
            this.gridView_TOP.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridView_TOP.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView_TOP.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand3,
            this.gridBand1,
            this.Band_Sale_Sum,
            this.Band_Sale_Opened,
            this.Band_Profit_Sum,
            this.Band_Profit_Opened,
            this.Band_Profit_Total});
            this.gridView_TOP.ColumnPanelRowHeight = 35;
            this.gridView_TOP.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.T_GridSm_CNT,
            this.T_GridSm_YYYYMM,
            this.T_GridSm_GUMAE_SM_AM,
            this.T_GridSm_ITEM_SUM,
            this.T_GridSm_QTY,
            this.T_GridSm_AMT,
            this.T_GridSm_STOCK_QTY,
            this.T_GridSm_STOCK_AMT,
            this.T_GridSm_GUMAE_VATSUM,
            this.T_GridSm_VAT,
            this.T_GridSm_VOLUM,
            this.T_GridSm_WGT,
            this.T_GridSm_COST_SUM,
            this.T_GridSm_COST_SUM2,
            this.T_GridSm_YAK_YOYANG_AMT,
            this.T_GridSm_RETURN_YULSUM,
            this.T_GridSm_YULSUM,
            this.T_GridSm_SUM_WONGA_VAT,
            this.T_GridSm_OK_SEYEOYULSUM,
            this.T_GridSm_COST_SUM_SAN,
            this.T_GridSm_COST_SUM2_SAN,
            this.T_GridSm_OK_SEYEOYULSUM_SAN,
            this.T_GridSm_OK_YULSUM,
            this.T_GridSm_GC_SUM,
            this.T_GridSm_VATSUM,
            this.T_Gridtot_COST_SUM,
            this.T_Gridtot_YULSUM});
            this.gridView_TOP.GridControl = this.gridControl_TOP;
            this.gridView_TOP.Name = "gridView_TOP";
            this.gridView_TOP.OptionsBehavior.Editable = false;
            this.gridView_TOP.OptionsSelection.MultiSelect = true;
            this.gridView_TOP.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView_TOP.OptionsView.ColumnAutoWidth = false;
            this.gridView_TOP.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_TOP.OptionsView.ShowAutoFilterRow = true;
            this.gridView_TOP.OptionsView.ShowFooter = true;
            this.gridView_TOP.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "기간";
            this.gridBand3.Columns.Add(this.T_GridSm_YYYYMM);
            this.gridBand3.Columns.Add(this.T_GridSm_GUMAE_SM_AM);
            this.gridBand3.Columns.Add(this.T_GridSm_ITEM_SUM);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 0;
            this.gridBand3.Width = 275;
            // 
            // T_GridSm_YYYYMM
            // 
            this.T_GridSm_YYYYMM.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_YYYYMM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_YYYYMM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_YYYYMM.Caption = "매입입고월";
            this.T_GridSm_YYYYMM.FieldName = "YYYYMM";
            this.T_GridSm_YYYYMM.Name = "T_GridSm_YYYYMM";
            this.T_GridSm_YYYYMM.Visible = true;
            this.T_GridSm_YYYYMM.Width = 100;
            // 
            // T_GridSm_GUMAE_SM_AM
            // 
            this.T_GridSm_GUMAE_SM_AM.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_GUMAE_SM_AM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_GUMAE_SM_AM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_GUMAE_SM_AM.Caption = "매출입고월";
            this.T_GridSm_GUMAE_SM_AM.FieldName = "GUMAE_SM_AM";
            this.T_GridSm_GUMAE_SM_AM.Name = "T_GridSm_GUMAE_SM_AM";
            this.T_GridSm_GUMAE_SM_AM.Visible = true;
            // 
            // T_GridSm_ITEM_SUM
            // 
            this.T_GridSm_ITEM_SUM.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_ITEM_SUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_ITEM_SUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_ITEM_SUM.Caption = "입력자";
            this.T_GridSm_ITEM_SUM.FieldName = "INSERT_USER";
            this.T_GridSm_ITEM_SUM.Name = "T_GridSm_ITEM_SUM";
            this.T_GridSm_ITEM_SUM.Visible = true;
            this.T_GridSm_ITEM_SUM.Width = 100;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "판품건수";
            this.gridBand1.Columns.Add(this.T_GridSm_CNT);
            this.gridBand1.Columns.Add(this.T_GridSm_QTY);
            this.gridBand1.Columns.Add(this.T_GridSm_AMT);
            this.gridBand1.Columns.Add(this.T_GridSm_STOCK_QTY);
            this.gridBand1.Columns.Add(this.T_GridSm_STOCK_AMT);
            this.gridBand1.Columns.Add(this.T_GridSm_GUMAE_VATSUM);
            this.gridBand1.Columns.Add(this.T_GridSm_VAT);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 1;
            this.gridBand1.Width = 765;
            // 
            // T_GridSm_CNT
            // 
            this.T_GridSm_CNT.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_CNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_CNT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_CNT.Caption = "건수";
            this.T_GridSm_CNT.FieldName = "Start_field";
            this.T_GridSm_CNT.Name = "T_GridSm_CNT";
            this.T_GridSm_CNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "YYYYMM", "{0:n0}")});
            this.T_GridSm_CNT.Visible = true;
            // 
            // T_GridSm_QTY
            // 
            this.T_GridSm_QTY.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_QTY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_QTY.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_QTY.Caption = "수량";
            this.T_GridSm_QTY.DisplayFormat.FormatString = "n0";
            this.T_GridSm_QTY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_GridSm_QTY.FieldName = "MAECHUL_QTY_SUM";
            this.T_GridSm_QTY.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.T_GridSm_QTY.Name = "T_GridSm_QTY";
            this.T_GridSm_QTY.Visible = true;
            this.T_GridSm_QTY.Width = 110;
            // 
            // T_GridSm_AMT
            // 
            this.T_GridSm_AMT.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.T_GridSm_AMT.AppearanceCell.Options.UseFont = true;
            this.T_GridSm_AMT.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_AMT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_AMT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_AMT.Caption = "금액";
            this.T_GridSm_AMT.DisplayFormat.FormatString = "n0";
            this.T_GridSm_AMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_GridSm_AMT.FieldName = "MAIN_AMT";
            this.T_GridSm_AMT.Name = "T_GridSm_AMT";
            this.T_GridSm_AMT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MAIN_AMT", "{0:n0}")});
            this.T_GridSm_AMT.Visible = true;
            this.T_GridSm_AMT.Width = 100;
            // 
            // T_GridSm_STOCK_QTY
            // 
            this.T_GridSm_STOCK_QTY.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_STOCK_QTY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_STOCK_QTY.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_STOCK_QTY.Caption = "수량";
            this.T_GridSm_STOCK_QTY.FieldName = "IMPORT_QTY";
            this.T_GridSm_STOCK_QTY.Name = "T_GridSm_STOCK_QTY";
            this.T_GridSm_STOCK_QTY.Visible = true;
            this.T_GridSm_STOCK_QTY.Width = 130;
            // 
            // T_GridSm_STOCK_AMT
            // 
            this.T_GridSm_STOCK_AMT.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_STOCK_AMT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_STOCK_AMT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_STOCK_AMT.Caption = "금액";
            this.T_GridSm_STOCK_AMT.DisplayFormat.FormatString = "n0";
            this.T_GridSm_STOCK_AMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_GridSm_STOCK_AMT.FieldName = "IMPORT_STOCK_AMT";
            this.T_GridSm_STOCK_AMT.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.T_GridSm_STOCK_AMT.Name = "T_GridSm_STOCK_AMT";
            this.T_GridSm_STOCK_AMT.Visible = true;
            this.T_GridSm_STOCK_AMT.Width = 110;
            // 
            // T_GridSm_GUMAE_VATSUM
            // 
            this.T_GridSm_GUMAE_VATSUM.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_GUMAE_VATSUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_GUMAE_VATSUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_GUMAE_VATSUM.Caption = "부가세";
            this.T_GridSm_GUMAE_VATSUM.DisplayFormat.FormatString = "n0";
            this.T_GridSm_GUMAE_VATSUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_GridSm_GUMAE_VATSUM.FieldName = "IMPORT_STOCK_VATSUM";
            this.T_GridSm_GUMAE_VATSUM.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.T_GridSm_GUMAE_VATSUM.Name = "T_GridSm_GUMAE_VATSUM";
            this.T_GridSm_GUMAE_VATSUM.Visible = true;
            this.T_GridSm_GUMAE_VATSUM.Width = 110;
            // 
            // T_GridSm_VAT
            // 
            this.T_GridSm_VAT.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_VAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_VAT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_VAT.Caption = "부가세";
            this.T_GridSm_VAT.FieldName = "MAIN_VATSUM";
            this.T_GridSm_VAT.Name = "T_GridSm_VAT";
            this.T_GridSm_VAT.Visible = true;
            this.T_GridSm_VAT.Width = 130;
            // 
            // Band_Sale_Sum
            // 
            this.Band_Sale_Sum.AppearanceHeader.Options.UseTextOptions = true;
            this.Band_Sale_Sum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Band_Sale_Sum.Caption = "매출";
            this.Band_Sale_Sum.Columns.Add(this.T_GridSm_VOLUM);
            this.Band_Sale_Sum.Columns.Add(this.T_GridSm_WGT);
            this.Band_Sale_Sum.Name = "Band_Sale_Sum";
            this.Band_Sale_Sum.VisibleIndex = 2;
            this.Band_Sale_Sum.Width = 300;
            // 
            // T_GridSm_VOLUM
            // 
            this.T_GridSm_VOLUM.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_VOLUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_VOLUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_VOLUM.Caption = "부피";
            this.T_GridSm_VOLUM.FieldName = "MAIN_VOLUM";
            this.T_GridSm_VOLUM.Name = "T_GridSm_VOLUM";
            this.T_GridSm_VOLUM.Visible = true;
            this.T_GridSm_VOLUM.Width = 150;
            // 
            // T_GridSm_WGT
            // 
            this.T_GridSm_WGT.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_WGT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_WGT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_WGT.Caption = "무게";
            this.T_GridSm_WGT.FieldName = "MAIN_WGT";
            this.T_GridSm_WGT.Name = "T_GridSm_WGT";
            this.T_GridSm_WGT.Visible = true;
            this.T_GridSm_WGT.Width = 150;
            // 
            // Band_Sale_Opened
            // 
            this.Band_Sale_Opened.AppearanceHeader.Options.UseTextOptions = true;
            this.Band_Sale_Opened.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Band_Sale_Opened.Caption = "매출(개설)";
            this.Band_Sale_Opened.Columns.Add(this.T_GridSm_COST_SUM);
            this.Band_Sale_Opened.Columns.Add(this.T_GridSm_COST_SUM2);
            this.Band_Sale_Opened.Columns.Add(this.T_GridSm_YAK_YOYANG_AMT);
            this.Band_Sale_Opened.Name = "Band_Sale_Opened";
            this.Band_Sale_Opened.VisibleIndex = 3;
            this.Band_Sale_Opened.Width = 310;
            // 
            // T_GridSm_COST_SUM
            // 
            this.T_GridSm_COST_SUM.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_COST_SUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_COST_SUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_COST_SUM.Caption = "소비자 매출";
            this.T_GridSm_COST_SUM.DisplayFormat.FormatString = "n0";
            this.T_GridSm_COST_SUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_GridSm_COST_SUM.FieldName = "SOLD_COST_SUM";
            this.T_GridSm_COST_SUM.Name = "T_GridSm_COST_SUM";
            this.T_GridSm_COST_SUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SOLD_COST_SUM", "{0:n0}")});
            this.T_GridSm_COST_SUM.Visible = true;
            this.T_GridSm_COST_SUM.Width = 100;
            // 
            // T_GridSm_COST_SUM2
            // 
            this.T_GridSm_COST_SUM2.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_COST_SUM2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_COST_SUM2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_COST_SUM2.Caption = "비고 : 부가세";
            this.T_GridSm_COST_SUM2.DisplayFormat.FormatString = "n0";
            this.T_GridSm_COST_SUM2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_GridSm_COST_SUM2.FieldName = "SOLD_COST_SUM2";
            this.T_GridSm_COST_SUM2.Name = "T_GridSm_COST_SUM2";
            this.T_GridSm_COST_SUM2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SOLD_COST_SUM2", "{0:n0}")});
            this.T_GridSm_COST_SUM2.Visible = true;
            this.T_GridSm_COST_SUM2.Width = 100;
            // 
            // T_GridSm_YAK_YOYANG_AMT
            // 
            this.T_GridSm_YAK_YOYANG_AMT.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_YAK_YOYANG_AMT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_YAK_YOYANG_AMT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_YAK_YOYANG_AMT.Caption = "받을 돈";
            this.T_GridSm_YAK_YOYANG_AMT.DisplayFormat.FormatString = "n0";
            this.T_GridSm_YAK_YOYANG_AMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_GridSm_YAK_YOYANG_AMT.FieldName = "SALE_YAKBIL_YOYANG_AMT";
            this.T_GridSm_YAK_YOYANG_AMT.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.T_GridSm_YAK_YOYANG_AMT.Name = "T_GridSm_YAK_YOYANG_AMT";
            this.T_GridSm_YAK_YOYANG_AMT.Visible = true;
            this.T_GridSm_YAK_YOYANG_AMT.Width = 110;
            // 
            // Band_Profit_Sum
            // 
            this.Band_Profit_Sum.AppearanceHeader.Options.UseTextOptions = true;
            this.Band_Profit_Sum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Band_Profit_Sum.Caption = "매출이익";
            this.Band_Profit_Sum.Columns.Add(this.T_GridSm_RETURN_YULSUM);
            this.Band_Profit_Sum.Columns.Add(this.T_GridSm_YULSUM);
            this.Band_Profit_Sum.Columns.Add(this.T_GridSm_SUM_WONGA_VAT);
            this.Band_Profit_Sum.Columns.Add(this.T_GridSm_OK_SEYEOYULSUM);
            this.Band_Profit_Sum.Columns.Add(this.T_GridSm_OK_YULSUM);
            this.Band_Profit_Sum.Name = "Band_Profit_Sum";
            this.Band_Profit_Sum.VisibleIndex = 4;
            this.Band_Profit_Sum.Width = 435;
            // 
            // T_GridSm_RETURN_YULSUM
            // 
            this.T_GridSm_RETURN_YULSUM.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_RETURN_YULSUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_RETURN_YULSUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_RETURN_YULSUM.Caption = "개설시이익";
            this.T_GridSm_RETURN_YULSUM.FieldName = "RETURN_YULSUM";
            this.T_GridSm_RETURN_YULSUM.Name = "T_GridSm_RETURN_YULSUM";
            this.T_GridSm_RETURN_YULSUM.Visible = true;
            // 
            // T_GridSm_YULSUM
            // 
            this.T_GridSm_YULSUM.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_YULSUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_YULSUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_YULSUM.Caption = "매출이익";
            this.T_GridSm_YULSUM.DisplayFormat.FormatString = "n0";
            this.T_GridSm_YULSUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_GridSm_YULSUM.FieldName = "YULSUM";
            this.T_GridSm_YULSUM.Name = "T_GridSm_YULSUM";
            this.T_GridSm_YULSUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "YULSUM", "{0:n0}")});
            this.T_GridSm_YULSUM.Visible = true;
            this.T_GridSm_YULSUM.Width = 100;
            // 
            // T_GridSm_SUM_WONGA_VAT
            // 
            this.T_GridSm_SUM_WONGA_VAT.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_SUM_WONGA_VAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_SUM_WONGA_VAT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_SUM_WONGA_VAT.Caption = "비고 : 부가세";
            this.T_GridSm_SUM_WONGA_VAT.DisplayFormat.FormatString = "n0";
            this.T_GridSm_SUM_WONGA_VAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_GridSm_SUM_WONGA_VAT.FieldName = "YUL_SUM_VAT";
            this.T_GridSm_SUM_WONGA_VAT.Name = "T_GridSm_SUM_WONGA_VAT";
            this.T_GridSm_SUM_WONGA_VAT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "YUL_SUM_VAT", "{0:n0}")});
            this.T_GridSm_SUM_WONGA_VAT.Visible = true;
            this.T_GridSm_SUM_WONGA_VAT.Width = 100;
            // 
            // T_GridSm_OK_SEYEOYULSUM
            // 
            this.T_GridSm_OK_SEYEOYULSUM.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_OK_SEYEOYULSUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_OK_SEYEOYULSUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_OK_SEYEOYULSUM.Caption = "개설시세역(1:2)";
            this.T_GridSm_OK_SEYEOYULSUM.DisplayFormat.FormatString = "n0";
            this.T_GridSm_OK_SEYEOYULSUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_GridSm_OK_SEYEOYULSUM.FieldName = "OK_SEYEO";
            this.T_GridSm_OK_SEYEOYULSUM.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.T_GridSm_OK_SEYEOYULSUM.Name = "T_GridSm_OK_SEYEOYULSUM";
            this.T_GridSm_OK_SEYEOYULSUM.Visible = true;
            // 
            // T_GridSm_OK_YULSUM
            // 
            this.T_GridSm_OK_YULSUM.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_OK_YULSUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_OK_YULSUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_OK_YULSUM.Caption = "개설시이익/월 매출이익";
            this.T_GridSm_OK_YULSUM.FieldName = "OK_YUL";
            this.T_GridSm_OK_YULSUM.Name = "T_GridSm_OK_YULSUM";
            this.T_GridSm_OK_YULSUM.Visible = true;
            this.T_GridSm_OK_YULSUM.Width = 85;
            // 
            // Band_Profit_Opened
            // 
            this.Band_Profit_Opened.AppearanceHeader.Options.UseTextOptions = true;
            this.Band_Profit_Opened.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Band_Profit_Opened.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Band_Profit_Opened.Caption = "매출이익취소(소비자)";
            this.Band_Profit_Opened.Columns.Add(this.T_GridSm_COST_SUM_SAN);
            this.Band_Profit_Opened.Columns.Add(this.T_GridSm_COST_SUM2_SAN);
            this.Band_Profit_Opened.Columns.Add(this.T_GridSm_OK_SEYEOYULSUM_SAN);
            this.Band_Profit_Opened.Name = "Band_Profit_Opened";
            this.Band_Profit_Opened.VisibleIndex = 5;
            this.Band_Profit_Opened.Width = 310;
            // 
            // T_GridSm_COST_SUM_SAN
            // 
            this.T_GridSm_COST_SUM_SAN.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_COST_SUM_SAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_COST_SUM_SAN.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_COST_SUM_SAN.Caption = "매출이익";
            this.T_GridSm_COST_SUM_SAN.DisplayFormat.FormatString = "n0";
            this.T_GridSm_COST_SUM_SAN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_GridSm_COST_SUM_SAN.FieldName = "OFFER_CONVERT_TO_SOLD_COST_SUM";
            this.T_GridSm_COST_SUM_SAN.Name = "T_GridSm_COST_SUM_SAN";
            this.T_GridSm_COST_SUM_SAN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OFFER_CONVERT_TO_SOLD_COST_SUM", "{0:n0}")});
            this.T_GridSm_COST_SUM_SAN.Visible = true;
            this.T_GridSm_COST_SUM_SAN.Width = 100;
            // 
            // T_GridSm_COST_SUM2_SAN
            // 
            this.T_GridSm_COST_SUM2_SAN.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_COST_SUM2_SAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_COST_SUM2_SAN.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_COST_SUM2_SAN.Caption = "비고 : 부가세";
            this.T_GridSm_COST_SUM2_SAN.DisplayFormat.FormatString = "n0";
            this.T_GridSm_COST_SUM2_SAN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_GridSm_COST_SUM2_SAN.FieldName = "OFFER_CONVERT_TO_SOLD_COST_SUM2";
            this.T_GridSm_COST_SUM2_SAN.Name = "T_GridSm_COST_SUM2_SAN";
            this.T_GridSm_COST_SUM2_SAN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OFFER_CONVERT_TO_SOLD_COST_SUM2", "{0:n0}")});
            this.T_GridSm_COST_SUM2_SAN.Visible = true;
            this.T_GridSm_COST_SUM2_SAN.Width = 100;
            // 
            // T_GridSm_OK_SEYEOYULSUM_SAN
            // 
            this.T_GridSm_OK_SEYEOYULSUM_SAN.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_OK_SEYEOYULSUM_SAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_OK_SEYEOYULSUM_SAN.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_OK_SEYEOYULSUM_SAN.Caption = "개설시세역(1:2)";
            this.T_GridSm_OK_SEYEOYULSUM_SAN.DisplayFormat.FormatString = "n0";
            this.T_GridSm_OK_SEYEOYULSUM_SAN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_GridSm_OK_SEYEOYULSUM_SAN.FieldName = "OFFER_CONVERT_TO_SOLD_OK_SEYEO";
            this.T_GridSm_OK_SEYEOYULSUM_SAN.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.T_GridSm_OK_SEYEOYULSUM_SAN.Name = "T_GridSm_OK_SEYEOYULSUM_SAN";
            this.T_GridSm_OK_SEYEOYULSUM_SAN.Visible = true;
            this.T_GridSm_OK_SEYEOYULSUM_SAN.Width = 110;
            // 
            // Band_Profit_Total
            // 
            this.Band_Profit_Total.Columns.Add(this.T_Gridtot_COST_SUM);
            this.Band_Profit_Total.Columns.Add(this.T_Gridtot_YULSUM);
            this.Band_Profit_Total.Columns.Add(this.T_GridSm_GC_SUM);
            this.Band_Profit_Total.Columns.Add(this.T_GridSm_VATSUM);
            this.Band_Profit_Total.Name = "Band_Profit_Total";
            this.Band_Profit_Total.VisibleIndex = 6;
            this.Band_Profit_Total.Width = 460;
            // 
            // T_Gridtot_COST_SUM
            // 
            this.T_Gridtot_COST_SUM.AppearanceHeader.Options.UseTextOptions = true;
            this.T_Gridtot_COST_SUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_Gridtot_COST_SUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_Gridtot_COST_SUM.Caption = "공급대장";
            this.T_Gridtot_COST_SUM.FieldName = "Gridtot_LDGR_SUM";
            this.T_Gridtot_COST_SUM.Name = "T_Gridtot_COST_SUM";
            this.T_Gridtot_COST_SUM.Visible = true;
            this.T_Gridtot_COST_SUM.Width = 100;
            // 
            // T_Gridtot_YULSUM
            // 
            this.T_Gridtot_YULSUM.AppearanceHeader.Options.UseTextOptions = true;
            this.T_Gridtot_YULSUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_Gridtot_YULSUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_Gridtot_YULSUM.Caption = "공급대장_세역";
            this.T_Gridtot_YULSUM.FieldName = "Gridtot_LDGR_SUM_SEYEOG";
            this.T_Gridtot_YULSUM.Name = "T_Gridtot_YULSUM";
            this.T_Gridtot_YULSUM.Visible = true;
            this.T_Gridtot_YULSUM.Width = 150;
            // 
            // T_GridSm_GC_SUM
            // 
            this.T_GridSm_GC_SUM.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_GC_SUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_GC_SUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_GC_SUM.Caption = "지급보증금";
            this.T_GridSm_GC_SUM.DisplayFormat.FormatString = "n0";
            this.T_GridSm_GC_SUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_GridSm_GC_SUM.FieldName = "SALE_GC_SUM";
            this.T_GridSm_GC_SUM.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.T_GridSm_GC_SUM.Name = "T_GridSm_GC_SUM";
            this.T_GridSm_GC_SUM.Visible = true;
            this.T_GridSm_GC_SUM.Width = 110;
            // 
            // T_GridSm_VATSUM
            // 
            this.T_GridSm_VATSUM.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_VATSUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_VATSUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_VATSUM.Caption = "VAT";
            this.T_GridSm_VATSUM.FieldName = "SALE_VATSUM";
            this.T_GridSm_VATSUM.Name = "T_GridSm_VATSUM";
            this.T_GridSm_VATSUM.Visible = true;
            this.T_GridSm_VATSUM.Width = 100;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 375);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1022, 5);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // gridControl_BOTTOM
            // 
            this.gridControl_BOTTOM.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl_BOTTOM.Location = new System.Drawing.Point(0, 380);
            this.gridControl_BOTTOM.MainView = this.gridView_BOTTOM;
            this.gridControl_BOTTOM.MenuManager = this.barManager1;
            this.gridControl_BOTTOM.Name = "gridControl_BOTTOM";
            this.gridControl_BOTTOM.Size = new System.Drawing.Size(1022, 186);
            this.gridControl_BOTTOM.TabIndex = 12;
            this.gridControl_BOTTOM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_BOTTOM});
            // 
            // gridView_BOTTOM
            // 
            this.gridView_BOTTOM.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridView_BOTTOM.Appearance.Empty.Options.UseBackColor = true;
            this.gridView_BOTTOM.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridView_BOTTOM.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView_BOTTOM.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand7,
            this.gridBand8,
            this.gridBand9,
            this.gridBand10});
            this.gridView_BOTTOM.ColumnPanelRowHeight = 35;
            this.gridView_BOTTOM.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.B_GridSm_INSERT,
            this.B_GridSm_INSERT_USER,
            this.B_GridSm_QTY,
            this.B_GridSm_AMT,
            this.B_GridSm_OK_YULSUM,
            this.B_GridSm_PrimeCost,
            this.B_GridSm_OK_YULSUM2,
            this.B_GridSm_PrimeCost2,
            this.B_GridSm_OK_SEYEO,
            this.B_GridSm_YAKGABX,
            this.B_GridSm_STOCK_WGT,
            this.B_GridSm_STOCK_VOLUM,
            this.B_GridSm_STOCK_AMT});
            this.gridView_BOTTOM.GridControl = this.gridControl_BOTTOM;
            this.gridView_BOTTOM.Name = "gridView_BOTTOM";
            this.gridView_BOTTOM.OptionsBehavior.Editable = false;
            this.gridView_BOTTOM.OptionsSelection.MultiSelect = true;
            this.gridView_BOTTOM.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView_BOTTOM.OptionsView.ColumnAutoWidth = false;
            this.gridView_BOTTOM.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_BOTTOM.OptionsView.ShowFooter = true;
            this.gridView_BOTTOM.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand7
            // 
            this.gridBand7.Columns.Add(this.B_GridSm_INSERT);
            this.gridBand7.Columns.Add(this.B_GridSm_INSERT_USER);
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.VisibleIndex = 0;
            this.gridBand7.Width = 250;
            // 
            // B_GridSm_INSERT
            // 
            this.B_GridSm_INSERT.AppearanceHeader.Options.UseTextOptions = true;
            this.B_GridSm_INSERT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_GridSm_INSERT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.B_GridSm_INSERT.Caption = "입고월";
            this.B_GridSm_INSERT.FieldName = "INSERT";
            this.B_GridSm_INSERT.Name = "B_GridSm_INSERT";
            this.B_GridSm_INSERT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "INSERT", "{0:n0}")});
            this.B_GridSm_INSERT.Visible = true;
            this.B_GridSm_INSERT.Width = 100;
            // 
            // B_GridSm_INSERT_USER
            // 
            this.B_GridSm_INSERT_USER.AppearanceHeader.Options.UseTextOptions = true;
            this.B_GridSm_INSERT_USER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_GridSm_INSERT_USER.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.B_GridSm_INSERT_USER.Caption = "입력자";
            this.B_GridSm_INSERT_USER.FieldName = "End_field";
            this.B_GridSm_INSERT_USER.Name = "B_GridSm_INSERT_USER";
            this.B_GridSm_INSERT_USER.Visible = true;
            this.B_GridSm_INSERT_USER.Width = 150;
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.Caption = "대리점이윤";
            this.gridBand8.Columns.Add(this.B_GridSm_QTY);
            this.gridBand8.Columns.Add(this.B_GridSm_AMT);
            this.gridBand8.Columns.Add(this.B_GridSm_OK_YULSUM);
            this.gridBand8.Columns.Add(this.B_GridSm_PrimeCost);
            this.gridBand8.Columns.Add(this.B_GridSm_OK_YULSUM2);
            this.gridBand8.Columns.Add(this.B_GridSm_PrimeCost2);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.VisibleIndex = 1;
            this.gridBand8.Width = 490;
            // 
            // B_GridSm_QTY
            // 
            this.B_GridSm_QTY.AppearanceHeader.Options.UseTextOptions = true;
            this.B_GridSm_QTY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_GridSm_QTY.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.B_GridSm_QTY.Caption = "수량";
            this.B_GridSm_QTY.DisplayFormat.FormatString = "n0";
            this.B_GridSm_QTY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.B_GridSm_QTY.FieldName = "QTY_SUM";
            this.B_GridSm_QTY.Name = "B_GridSm_QTY";
            this.B_GridSm_QTY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QTY_SUM", "{0:n0}")});
            this.B_GridSm_QTY.Visible = true;
            // 
            // B_GridSm_AMT
            // 
            this.B_GridSm_AMT.AppearanceHeader.Options.UseTextOptions = true;
            this.B_GridSm_AMT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_GridSm_AMT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.B_GridSm_AMT.Caption = "금액";
            this.B_GridSm_AMT.DisplayFormat.FormatString = "n0";
            this.B_GridSm_AMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.B_GridSm_AMT.FieldName = "AMT_SUM";
            this.B_GridSm_AMT.Name = "B_GridSm_AMT";
            this.B_GridSm_AMT.Visible = true;
            this.B_GridSm_AMT.Width = 100;
            // 
            // B_GridSm_OK_YULSUM
            // 
            this.B_GridSm_OK_YULSUM.AppearanceHeader.Options.UseTextOptions = true;
            this.B_GridSm_OK_YULSUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_GridSm_OK_YULSUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.B_GridSm_OK_YULSUM.Caption = "개설 이익/월 매출 이익";
            this.B_GridSm_OK_YULSUM.DisplayFormat.FormatString = "n0";
            this.B_GridSm_OK_YULSUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.B_GridSm_OK_YULSUM.FieldName = "OK_YUL";
            this.B_GridSm_OK_YULSUM.Name = "B_GridSm_OK_YULSUM";
            this.B_GridSm_OK_YULSUM.Visible = true;
            // 
            // B_GridSm_PrimeCost
            // 
            this.B_GridSm_PrimeCost.AppearanceHeader.Options.UseTextOptions = true;
            this.B_GridSm_PrimeCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_GridSm_PrimeCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.B_GridSm_PrimeCost.Caption = "원가";
            this.B_GridSm_PrimeCost.DisplayFormat.FormatString = "n0";
            this.B_GridSm_PrimeCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.B_GridSm_PrimeCost.FieldName = "PrimeCost";
            this.B_GridSm_PrimeCost.Name = "B_GridSm_PrimeCost";
            this.B_GridSm_PrimeCost.Visible = true;
            this.B_GridSm_PrimeCost.Width = 40;
            // 
            // B_GridSm_OK_YULSUM2
            // 
            this.B_GridSm_OK_YULSUM2.AppearanceHeader.Options.UseTextOptions = true;
            this.B_GridSm_OK_YULSUM2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_GridSm_OK_YULSUM2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.B_GridSm_OK_YULSUM2.Caption = "개설 이익/월 매출 이익 SUM";
            this.B_GridSm_OK_YULSUM2.DisplayFormat.FormatString = "n0";
            this.B_GridSm_OK_YULSUM2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.B_GridSm_OK_YULSUM2.FieldName = "OK_YUL_SUM2";
            this.B_GridSm_OK_YULSUM2.Name = "B_GridSm_OK_YULSUM2";
            this.B_GridSm_OK_YULSUM2.Visible = true;
            this.B_GridSm_OK_YULSUM2.Width = 100;
            // 
            // B_GridSm_PrimeCost2
            // 
            this.B_GridSm_PrimeCost2.AppearanceHeader.Options.UseTextOptions = true;
            this.B_GridSm_PrimeCost2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_GridSm_PrimeCost2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.B_GridSm_PrimeCost2.Caption = "원가 SUM";
            this.B_GridSm_PrimeCost2.DisplayFormat.FormatString = "n0";
            this.B_GridSm_PrimeCost2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.B_GridSm_PrimeCost2.FieldName = "PrimeCost2";
            this.B_GridSm_PrimeCost2.Name = "B_GridSm_PrimeCost2";
            this.B_GridSm_PrimeCost2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrimeCost2", "{0:n0}")});
            this.B_GridSm_PrimeCost2.Visible = true;
            this.B_GridSm_PrimeCost2.Width = 100;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.Caption = "소비자 매출";
            this.gridBand9.Columns.Add(this.B_GridSm_OK_SEYEO);
            this.gridBand9.Columns.Add(this.B_GridSm_YAKGABX);
            this.gridBand9.Columns.Add(this.B_GridSm_STOCK_WGT);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.VisibleIndex = 2;
            this.gridBand9.Width = 275;
            // 
            // B_GridSm_OK_SEYEO
            // 
            this.B_GridSm_OK_SEYEO.AppearanceHeader.Options.UseTextOptions = true;
            this.B_GridSm_OK_SEYEO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_GridSm_OK_SEYEO.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.B_GridSm_OK_SEYEO.Caption = "수량";
            this.B_GridSm_OK_SEYEO.DisplayFormat.FormatString = "n0";
            this.B_GridSm_OK_SEYEO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.B_GridSm_OK_SEYEO.FieldName = "OK_SEYEO";
            this.B_GridSm_OK_SEYEO.Name = "B_GridSm_OK_SEYEO";
            this.B_GridSm_OK_SEYEO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OK_SEYEO", "{0:n0}")});
            this.B_GridSm_OK_SEYEO.Visible = true;
            // 
            // B_GridSm_YAKGABX
            // 
            this.B_GridSm_YAKGABX.AppearanceHeader.Options.UseTextOptions = true;
            this.B_GridSm_YAKGABX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_GridSm_YAKGABX.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.B_GridSm_YAKGABX.Caption = "원가 - 판가";
            this.B_GridSm_YAKGABX.DisplayFormat.FormatString = "n0";
            this.B_GridSm_YAKGABX.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.B_GridSm_YAKGABX.FieldName = "YAKGABX";
            this.B_GridSm_YAKGABX.Name = "B_GridSm_YAKGABX";
            this.B_GridSm_YAKGABX.Visible = true;
            this.B_GridSm_YAKGABX.Width = 100;
            // 
            // B_GridSm_STOCK_WGT
            // 
            this.B_GridSm_STOCK_WGT.AppearanceHeader.Options.UseTextOptions = true;
            this.B_GridSm_STOCK_WGT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_GridSm_STOCK_WGT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.B_GridSm_STOCK_WGT.Caption = "무게";
            this.B_GridSm_STOCK_WGT.DisplayFormat.FormatString = "n0";
            this.B_GridSm_STOCK_WGT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.B_GridSm_STOCK_WGT.FieldName = "IMPORT_WGT";
            this.B_GridSm_STOCK_WGT.Name = "B_GridSm_STOCK_WGT";
            this.B_GridSm_STOCK_WGT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IMPORT_WGT", "{0:n0}")});
            this.B_GridSm_STOCK_WGT.Visible = true;
            this.B_GridSm_STOCK_WGT.Width = 100;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.Caption = "매출(확장)";
            this.gridBand10.Columns.Add(this.B_GridSm_STOCK_VOLUM);
            this.gridBand10.Columns.Add(this.B_GridSm_STOCK_AMT);
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.VisibleIndex = 3;
            this.gridBand10.Width = 175;
            // 
            // B_GridSm_STOCK_VOLUM
            // 
            this.B_GridSm_STOCK_VOLUM.AppearanceHeader.Options.UseTextOptions = true;
            this.B_GridSm_STOCK_VOLUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_GridSm_STOCK_VOLUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.B_GridSm_STOCK_VOLUM.Caption = "수량";
            this.B_GridSm_STOCK_VOLUM.DisplayFormat.FormatString = "n0";
            this.B_GridSm_STOCK_VOLUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.B_GridSm_STOCK_VOLUM.FieldName = "IMPORT_VOLUM";
            this.B_GridSm_STOCK_VOLUM.Name = "B_GridSm_STOCK_VOLUM";
            this.B_GridSm_STOCK_VOLUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IMPORT_VOLUM", "{0:n0}")});
            this.B_GridSm_STOCK_VOLUM.Visible = true;
            // 
            // B_GridSm_STOCK_AMT
            // 
            this.B_GridSm_STOCK_AMT.AppearanceHeader.Options.UseTextOptions = true;
            this.B_GridSm_STOCK_AMT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_GridSm_STOCK_AMT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.B_GridSm_STOCK_AMT.Caption = "금액";
            this.B_GridSm_STOCK_AMT.DisplayFormat.FormatString = "n0";
            this.B_GridSm_STOCK_AMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.B_GridSm_STOCK_AMT.FieldName = "STOCK_WONGA";
            this.B_GridSm_STOCK_AMT.Name = "B_GridSm_STOCK_AMT";
            this.B_GridSm_STOCK_AMT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "STOCK_WONGA", "{0:n0}")});
            this.B_GridSm_STOCK_AMT.Visible = true;
            this.B_GridSm_STOCK_AMT.Width = 100;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMain});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this.xTabPage1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.Main_Close,
            this.Main_Excel,
            this.toolstripEditDate1,
            this.toolstripEditDate2,
            this.btnDetailView,
            this.ExpSchmToolbar,
            this.M_GridCombo_ModelCode,
            this.bb_except_AC_LDGR});
            this.barManager1.MainMenu = this.barMain;
            this.barManager1.MaxItemId = 13;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.LookUp_ModelCode});
            // 
            // barMain
            // 
            this.barMain.BarName = "메인 메뉴";
            this.barMain.DockCol = 0;
            this.barMain.DockRow = 0;
            this.barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Main_Close),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolstripEditDate1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolstripEditDate2),
            new DevExpress.XtraBars.LinkPersistInfo(this.Main_Excel),
            new DevExpress.XtraBars.LinkPersistInfo(this.bb_except_AC_LDGR),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDetailView),
            new DevExpress.XtraBars.LinkPersistInfo(this.ExpSchmToolbar),
            new DevExpress.XtraBars.LinkPersistInfo(this.M_GridCombo_ModelCode)});
            this.barMain.OptionsBar.AllowQuickCustomization = false;
            this.barMain.OptionsBar.DisableClose = true;
            this.barMain.OptionsBar.DisableCustomization = true;
            this.barMain.OptionsBar.DrawDragBorder = false;
            this.barMain.OptionsBar.MultiLine = true;
            this.barMain.OptionsBar.UseWholeRow = true;
            this.barMain.Text = "메인 메뉴";
            // 
            // Main_Close
            // 
            this.Main_Close.Caption = "화면 출력/숨김";
            this.Main_Close.Id = 1;
            this.Main_Close.Name = "Main_Close";
            this.Main_Close.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.Main_Close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // toolstripEditDate1
            // 
            this.toolstripEditDate1.Caption = "판매월";
            this.toolstripEditDate1.Edit = this.repositoryItemDateEdit1;
            this.toolstripEditDate1.EditWidth = 210;
            this.toolstripEditDate1.Id = 4;
            this.toolstripEditDate1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolstripEditDate1.ItemAppearance.Normal.Options.UseFont = true;
            this.toolstripEditDate1.Name = "toolstripEditDate1";
            this.toolstripEditDate1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Mask.EditMask = "yyyy-MM-dd";
            this.repositoryItemDateEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // toolstripEditDate2
            // 
            this.toolstripEditDate2.Edit = this.repositoryItemDateEdit2;
            this.toolstripEditDate2.EditWidth = 110;
            this.toolstripEditDate2.Id = 5;
            this.toolstripEditDate2.Name = "toolstripEditDate2";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit2.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.Mask.EditMask = "yyyy-MM-dd";
            this.repositoryItemDateEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // Main_Excel
            // 
            this.Main_Excel.Caption = "엑셀";
            this.Main_Excel.Id = 3;
            this.Main_Excel.Name = "Main_Excel";
            this.Main_Excel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.Main_Excel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pmiSearch_Click);
            // 
            // bb_except_AC_LDGR
            // 
            this.bb_except_AC_LDGR.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bb_except_AC_LDGR.Caption = "제외";
            this.bb_except_AC_LDGR.Id = 12;
            this.bb_except_AC_LDGR.Name = "bb_except_AC_LDGR";
            this.bb_except_AC_LDGR.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.bb_except_AC_LDGR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pmiBlackList_Click);
            // 
            // btnDetailView
            // 
            this.btnDetailView.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnDetailView.Caption = "품번별 보기";
            this.btnDetailView.Id = 6;
            this.btnDetailView.Name = "btnDetailView";
            this.btnDetailView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pmiOutputOrders_Click);
            // 
            // ExpSchmToolbar
            // 
            this.ExpSchmToolbar.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ExpSchmToolbar.Caption = "화면 출력/숨김";
            this.ExpSchmToolbar.Id = 10;
            this.ExpSchmToolbar.Name = "ExpSchmToolbar";
            this.ExpSchmToolbar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ExpSchmToolbar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pmiFillQty_Click);
            // 
            // M_GridCombo_ModelCode
            // 
            this.M_GridCombo_ModelCode.Edit = this.LookUp_ModelCode;
            this.M_GridCombo_ModelCode.EditWidth = 100;
            this.M_GridCombo_ModelCode.Id = 11;
            this.M_GridCombo_ModelCode.Name = "M_GridCombo_ModelCode";
            this.M_GridCombo_ModelCode.EditValueChanged += new System.EventHandler(this.beiOrderState_EditValueChanged);
            // 
            // LookUp_ModelCode
            // 
            this.LookUp_ModelCode.AutoHeight = false;
            this.LookUp_ModelCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LookUp_ModelCode.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "분류")});
            this.LookUp_ModelCode.DisplayMember = "Text";
            this.LookUp_ModelCode.Name = "LookUp_ModelCode";
            this.LookUp_ModelCode.NullText = "";
            this.LookUp_ModelCode.ValueMember = "Text";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1022, 22);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 566);
            this.barDockControlBottom.Size = new System.Drawing.Size(1022, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 22);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 544);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1022, 22);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 544);
            // 
            // xTabPage2
            // 
            this.xTabPage2.Controls.Add(this.gridControl2);
            this.xTabPage2.Controls.Add(this.barDockControl3);
            this.xTabPage2.Controls.Add(this.barDockControl4);
            this.xTabPage2.Controls.Add(this.barDockControl2);
            this.xTabPage2.Controls.Add(this.barDockControl1);
            this.xTabPage2.Name = "xTabPage2";
            this.xTabPage2.Size = new System.Drawing.Size(1022, 566);
            this.xTabPage2.Text = "품번별 검색";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 22);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.MenuManager = this.barManager1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1022, 544);
            this.gridControl2.TabIndex = 14;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridView2.Appearance.Empty.Options.UseBackColor = true;
            this.gridView2.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridView2.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2,
            this.gridBand4,
            this.gridBand5});
            this.gridView2.ColumnPanelRowHeight = 35;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.P_GridSm_CNT,
            this.P_GridSm_VAT,
            this.P_GridSm_QTY,
            this.P_GridSm_YYYYMM,
            this.P_GridSm_GUMAE_SM_AM,
            this.P_GridSm_ITEM_SUM,
            this.P_GridSm_VOLUM,
            this.P_GridSm_INSERT,
            this.P_GridSm_INSERT_USER,
            this.P_GridSm_QTY_SUM,
            this.P_GridSm_AMT_SUM,
            this.P_GridSm_OK_YULSUM,
            this.P_GridSm_PrimeCost,
            this.P_GridSm_OK_YULSUM2,
            this.P_GridSm_PrimeCost2});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.P_GridSm_CNT);
            this.gridBand2.Columns.Add(this.P_GridSm_VAT);
            this.gridBand2.Columns.Add(this.P_GridSm_QTY);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 0;
            this.gridBand2.Width = 315;
            // 
            // P_GridSm_CNT
            // 
            this.P_GridSm_CNT.AppearanceHeader.Options.UseTextOptions = true;
            this.P_GridSm_CNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_GridSm_CNT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.P_GridSm_CNT.Caption = "건수";
            this.P_GridSm_CNT.FieldName = "Start_field";
            this.P_GridSm_CNT.Name = "P_GridSm_CNT";
            this.P_GridSm_CNT.Visible = true;
            // 
            // P_GridSm_VAT
            // 
            this.P_GridSm_VAT.AppearanceHeader.Options.UseTextOptions = true;
            this.P_GridSm_VAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_GridSm_VAT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.P_GridSm_VAT.Caption = "부가세";
            this.P_GridSm_VAT.FieldName = "MAIN_VATSUM";
            this.P_GridSm_VAT.Name = "P_GridSm_VAT";
            this.P_GridSm_VAT.Visible = true;
            this.P_GridSm_VAT.Width = 130;
            // 
            // P_GridSm_QTY
            // 
            this.P_GridSm_QTY.AppearanceHeader.Options.UseTextOptions = true;
            this.P_GridSm_QTY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_GridSm_QTY.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.P_GridSm_QTY.Caption = "수량";
            this.P_GridSm_QTY.DisplayFormat.FormatString = "n0";
            this.P_GridSm_QTY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.P_GridSm_QTY.FieldName = "MAECHUL_QTY_SUM";
            this.P_GridSm_QTY.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.P_GridSm_QTY.Name = "P_GridSm_QTY";
            this.P_GridSm_QTY.Visible = true;
            this.P_GridSm_QTY.Width = 110;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "판매";
            this.gridBand4.Columns.Add(this.P_GridSm_YYYYMM);
            this.gridBand4.Columns.Add(this.P_GridSm_GUMAE_SM_AM);
            this.gridBand4.Columns.Add(this.P_GridSm_ITEM_SUM);
            this.gridBand4.Columns.Add(this.P_GridSm_VOLUM);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 1;
            this.gridBand4.Width = 425;
            // 
            // P_GridSm_YYYYMM
            // 
            this.P_GridSm_YYYYMM.AppearanceHeader.Options.UseTextOptions = true;
            this.P_GridSm_YYYYMM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_GridSm_YYYYMM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.P_GridSm_YYYYMM.Caption = "매입입고월";
            this.P_GridSm_YYYYMM.FieldName = "YYYYMM";
            this.P_GridSm_YYYYMM.Name = "P_GridSm_YYYYMM";
            this.P_GridSm_YYYYMM.Visible = true;
            this.P_GridSm_YYYYMM.Width = 100;
            // 
            // P_GridSm_GUMAE_SM_AM
            // 
            this.P_GridSm_GUMAE_SM_AM.AppearanceHeader.Options.UseTextOptions = true;
            this.P_GridSm_GUMAE_SM_AM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_GridSm_GUMAE_SM_AM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.P_GridSm_GUMAE_SM_AM.Caption = "매출입고월";
            this.P_GridSm_GUMAE_SM_AM.FieldName = "GUMAE_SM_AM";
            this.P_GridSm_GUMAE_SM_AM.Name = "P_GridSm_GUMAE_SM_AM";
            this.P_GridSm_GUMAE_SM_AM.Visible = true;
            // 
            // P_GridSm_ITEM_SUM
            // 
            this.P_GridSm_ITEM_SUM.AppearanceHeader.Options.UseTextOptions = true;
            this.P_GridSm_ITEM_SUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_GridSm_ITEM_SUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.P_GridSm_ITEM_SUM.Caption = "입력자";
            this.P_GridSm_ITEM_SUM.FieldName = "INSERT_USER";
            this.P_GridSm_ITEM_SUM.Name = "P_GridSm_ITEM_SUM";
            this.P_GridSm_ITEM_SUM.Visible = true;
            this.P_GridSm_ITEM_SUM.Width = 100;
            // 
            // P_GridSm_VOLUM
            // 
            this.P_GridSm_VOLUM.AppearanceHeader.Options.UseTextOptions = true;
            this.P_GridSm_VOLUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_GridSm_VOLUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.P_GridSm_VOLUM.Caption = "부피";
            this.P_GridSm_VOLUM.FieldName = "MAIN_VOLUM";
            this.P_GridSm_VOLUM.Name = "P_GridSm_VOLUM";
            this.P_GridSm_VOLUM.Visible = true;
            this.P_GridSm_VOLUM.Width = 150;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "재고";
            this.gridBand5.Columns.Add(this.P_GridSm_INSERT);
            this.gridBand5.Columns.Add(this.P_GridSm_INSERT_USER);
            this.gridBand5.Columns.Add(this.P_GridSm_QTY_SUM);
            this.gridBand5.Columns.Add(this.P_GridSm_AMT_SUM);
            this.gridBand5.Columns.Add(this.P_GridSm_OK_YULSUM);
            this.gridBand5.Columns.Add(this.P_GridSm_PrimeCost);
            this.gridBand5.Columns.Add(this.P_GridSm_OK_YULSUM2);
            this.gridBand5.Columns.Add(this.P_GridSm_PrimeCost2);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 2;
            this.gridBand5.Width = 740;
            // 
            // P_GridSm_INSERT
            // 
            this.P_GridSm_INSERT.AppearanceHeader.Options.UseTextOptions = true;
            this.P_GridSm_INSERT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_GridSm_INSERT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.P_GridSm_INSERT.Caption = "입고월";
            this.P_GridSm_INSERT.FieldName = "INSERT";
            this.P_GridSm_INSERT.Name = "P_GridSm_INSERT";
            this.P_GridSm_INSERT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "INSERT", "{0:n0}")});
            this.P_GridSm_INSERT.Visible = true;
            this.P_GridSm_INSERT.Width = 100;
            // 
            // P_GridSm_INSERT_USER
            // 
            this.P_GridSm_INSERT_USER.AppearanceHeader.Options.UseTextOptions = true;
            this.P_GridSm_INSERT_USER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_GridSm_INSERT_USER.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.P_GridSm_INSERT_USER.Caption = "입력자";
            this.P_GridSm_INSERT_USER.FieldName = "INSERT_USER";
            this.P_GridSm_INSERT_USER.Name = "P_GridSm_INSERT_USER";
            this.P_GridSm_INSERT_USER.Visible = true;
            this.P_GridSm_INSERT_USER.Width = 150;
            // 
            // P_GridSm_QTY_SUM
            // 
            this.P_GridSm_QTY_SUM.AppearanceHeader.Options.UseTextOptions = true;
            this.P_GridSm_QTY_SUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_GridSm_QTY_SUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.P_GridSm_QTY_SUM.Caption = "수량";
            this.P_GridSm_QTY_SUM.DisplayFormat.FormatString = "n0";
            this.P_GridSm_QTY_SUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.P_GridSm_QTY_SUM.FieldName = "QTY_SUM";
            this.P_GridSm_QTY_SUM.Name = "P_GridSm_QTY_SUM";
            this.P_GridSm_QTY_SUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QTY_SUM", "{0:n0}")});
            this.P_GridSm_QTY_SUM.Visible = true;
            // 
            // P_GridSm_AMT_SUM
            // 
            this.P_GridSm_AMT_SUM.AppearanceHeader.Options.UseTextOptions = true;
            this.P_GridSm_AMT_SUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_GridSm_AMT_SUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.P_GridSm_AMT_SUM.Caption = "금액";
            this.P_GridSm_AMT_SUM.DisplayFormat.FormatString = "n0";
            this.P_GridSm_AMT_SUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.P_GridSm_AMT_SUM.FieldName = "AMT_SUM";
            this.P_GridSm_AMT_SUM.Name = "P_GridSm_AMT_SUM";
            this.P_GridSm_AMT_SUM.Visible = true;
            this.P_GridSm_AMT_SUM.Width = 100;
            // 
            // P_GridSm_OK_YULSUM
            // 
            this.P_GridSm_OK_YULSUM.AppearanceHeader.Options.UseTextOptions = true;
            this.P_GridSm_OK_YULSUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_GridSm_OK_YULSUM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.P_GridSm_OK_YULSUM.Caption = "개설 이익/월 매출 이익";
            this.P_GridSm_OK_YULSUM.DisplayFormat.FormatString = "n0";
            this.P_GridSm_OK_YULSUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.P_GridSm_OK_YULSUM.FieldName = "OK_YUL";
            this.P_GridSm_OK_YULSUM.Name = "P_GridSm_OK_YULSUM";
            this.P_GridSm_OK_YULSUM.Visible = true;
            // 
            // P_GridSm_PrimeCost
            // 
            this.P_GridSm_PrimeCost.AppearanceHeader.Options.UseTextOptions = true;
            this.P_GridSm_PrimeCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_GridSm_PrimeCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.P_GridSm_PrimeCost.Caption = "원가";
            this.P_GridSm_PrimeCost.DisplayFormat.FormatString = "n0";
            this.P_GridSm_PrimeCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.P_GridSm_PrimeCost.FieldName = "PrimeCost";
            this.P_GridSm_PrimeCost.Name = "P_GridSm_PrimeCost";
            this.P_GridSm_PrimeCost.Visible = true;
            this.P_GridSm_PrimeCost.Width = 40;
            // 
            // P_GridSm_OK_YULSUM2
            // 
            this.P_GridSm_OK_YULSUM2.AppearanceHeader.Options.UseTextOptions = true;
            this.P_GridSm_OK_YULSUM2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_GridSm_OK_YULSUM2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.P_GridSm_OK_YULSUM2.Caption = "개설 이익/월 매출 이익 SUM";
            this.P_GridSm_OK_YULSUM2.DisplayFormat.FormatString = "n0";
            this.P_GridSm_OK_YULSUM2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.P_GridSm_OK_YULSUM2.FieldName = "OK_YUL_SUM2";
            this.P_GridSm_OK_YULSUM2.Name = "P_GridSm_OK_YULSUM2";
            this.P_GridSm_OK_YULSUM2.Visible = true;
            this.P_GridSm_OK_YULSUM2.Width = 100;
            // 
            // P_GridSm_PrimeCost2
            // 
            this.P_GridSm_PrimeCost2.AppearanceHeader.Options.UseTextOptions = true;
            this.P_GridSm_PrimeCost2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.P_GridSm_PrimeCost2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.P_GridSm_PrimeCost2.Caption = "원가 SUM";
            this.P_GridSm_PrimeCost2.DisplayFormat.FormatString = "n0";
            this.P_GridSm_PrimeCost2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.P_GridSm_PrimeCost2.FieldName = "PrimeCost2";
            this.P_GridSm_PrimeCost2.Name = "P_GridSm_PrimeCost2";
            this.P_GridSm_PrimeCost2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrimeCost2", "{0:n0}")});
            this.P_GridSm_PrimeCost2.Visible = true;
            this.P_GridSm_PrimeCost2.Width = 100;
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 22);
            this.barDockControl3.Size = new System.Drawing.Size(0, 544);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1022, 22);
            this.barDockControl4.Size = new System.Drawing.Size(0, 544);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 566);
            this.barDockControl2.Size = new System.Drawing.Size(1022, 0);
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(1022, 22);
            // 
            // xTabPage3
            // 
            this.xTabPage3.Controls.Add(this.gridControl3);
            this.xTabPage3.Controls.Add(this.panel1);
            this.xTabPage3.Name = "xTabPage3";
            this.xTabPage3.Size = new System.Drawing.Size(1022, 566);
            this.xTabPage3.Text = "기초데이타 생성";
            // 
            // gridControl3
            // 
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.Location = new System.Drawing.Point(0, 47);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.MenuManager = this.barManager1;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(1022, 519);
            this.gridControl3.TabIndex = 15;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridView3.Appearance.Empty.Options.UseBackColor = true;
            this.gridView3.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridView3.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView3.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand6,
            this.gridBand11,
            this.gridBand12,
            this.gridBand13});
            this.gridView3.ColumnPanelRowHeight = 35;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.C_GridSm_YYYYMM,
            this.C_GridSm_SALE_QTY,
            this.C_GridSm_SALE_AMT,
            this.C_GridSm_STOCK_QTY,
            this.C_GridSm_STOCK_AMT,
            this.C_GridSm_LDGR_QTY,
            this.C_GridSm_LDGR_AMT});
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowFooter = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand6
            // 
            this.gridBand6.Columns.Add(this.C_GridSm_YYYYMM);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.VisibleIndex = 0;
            this.gridBand6.Width = 100;
            // 
            // C_GridSm_YYYYMM
            // 
            this.C_GridSm_YYYYMM.AppearanceHeader.Options.UseTextOptions = true;
            this.C_GridSm_YYYYMM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.C_GridSm_YYYYMM.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.C_GridSm_YYYYMM.Caption = "매입입고월";
            this.C_GridSm_YYYYMM.FieldName = "BASE_YYYYMM";
            this.C_GridSm_YYYYMM.Name = "C_GridSm_YYYYMM";
            this.C_GridSm_YYYYMM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BASE_YYYYMM", "{0:n0}")});
            this.C_GridSm_YYYYMM.Visible = true;
            this.C_GridSm_YYYYMM.Width = 100;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.Caption = "판매";
            this.gridBand11.Columns.Add(this.C_GridSm_SALE_QTY);
            this.gridBand11.Columns.Add(this.C_GridSm_SALE_AMT);
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.VisibleIndex = 1;
            this.gridBand11.Width = 175;
            // 
            // C_GridSm_SALE_QTY
            // 
            this.C_GridSm_SALE_QTY.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.C_GridSm_SALE_QTY.AppearanceCell.Options.UseBackColor = true;
            this.C_GridSm_SALE_QTY.AppearanceHeader.Options.UseTextOptions = true;
            this.C_GridSm_SALE_QTY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.C_GridSm_SALE_QTY.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.C_GridSm_SALE_QTY.Caption = "수량";
            this.C_GridSm_SALE_QTY.DisplayFormat.FormatString = "n0";
            this.C_GridSm_SALE_QTY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.C_GridSm_SALE_QTY.FieldName = "SALE_QTY";
            this.C_GridSm_SALE_QTY.Name = "C_GridSm_SALE_QTY";
            this.C_GridSm_SALE_QTY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SALE_QTY", "{0:n0}")});
            this.C_GridSm_SALE_QTY.Visible = true;
            // 
            // C_GridSm_SALE_AMT
            // 
            this.C_GridSm_SALE_AMT.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.C_GridSm_SALE_AMT.AppearanceCell.Options.UseBackColor = true;
            this.C_GridSm_SALE_AMT.AppearanceHeader.Options.UseTextOptions = true;
            this.C_GridSm_SALE_AMT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.C_GridSm_SALE_AMT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.C_GridSm_SALE_AMT.Caption = "금액";
            this.C_GridSm_SALE_AMT.DisplayFormat.FormatString = "n0";
            this.C_GridSm_SALE_AMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.C_GridSm_SALE_AMT.FieldName = "SALE_AMT";
            this.C_GridSm_SALE_AMT.Name = "C_GridSm_SALE_AMT";
            this.C_GridSm_SALE_AMT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SALE_AMT", "{0:n0}")});
            this.C_GridSm_SALE_AMT.Visible = true;
            this.C_GridSm_SALE_AMT.Width = 100;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.Caption = "재고";
            this.gridBand12.Columns.Add(this.C_GridSm_STOCK_QTY);
            this.gridBand12.Columns.Add(this.C_GridSm_STOCK_AMT);
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.VisibleIndex = 2;
            this.gridBand12.Width = 175;
            // 
            // C_GridSm_STOCK_QTY
            // 
            this.C_GridSm_STOCK_QTY.AppearanceHeader.Options.UseTextOptions = true;
            this.C_GridSm_STOCK_QTY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.C_GridSm_STOCK_QTY.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.C_GridSm_STOCK_QTY.Caption = "수량";
            this.C_GridSm_STOCK_QTY.DisplayFormat.FormatString = "n0";
            this.C_GridSm_STOCK_QTY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.C_GridSm_STOCK_QTY.FieldName = "STOCK_QTY";
            this.C_GridSm_STOCK_QTY.Name = "C_GridSm_STOCK_QTY";
            this.C_GridSm_STOCK_QTY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "STOCK_QTY", "{0:n0}")});
            this.C_GridSm_STOCK_QTY.Visible = true;
            // 
            // C_GridSm_STOCK_AMT
            // 
            this.C_GridSm_STOCK_AMT.AppearanceHeader.Options.UseTextOptions = true;
            this.C_GridSm_STOCK_AMT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.C_GridSm_STOCK_AMT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.C_GridSm_STOCK_AMT.Caption = "금액";
            this.C_GridSm_STOCK_AMT.DisplayFormat.FormatString = "n0";
            this.C_GridSm_STOCK_AMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.C_GridSm_STOCK_AMT.FieldName = "STOCK_AMT";
            this.C_GridSm_STOCK_AMT.Name = "C_GridSm_STOCK_AMT";
            this.C_GridSm_STOCK_AMT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "STOCK_AMT", "{0:n0}")});
            this.C_GridSm_STOCK_AMT.Visible = true;
            this.C_GridSm_STOCK_AMT.Width = 100;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.Caption = "공급대장";
            this.gridBand13.Columns.Add(this.C_GridSm_LDGR_QTY);
            this.gridBand13.Columns.Add(this.C_GridSm_LDGR_AMT);
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.VisibleIndex = 3;
            this.gridBand13.Width = 175;
            // 
            // C_GridSm_LDGR_QTY
            // 
            this.C_GridSm_LDGR_QTY.AppearanceHeader.Options.UseTextOptions = true;
            this.C_GridSm_LDGR_QTY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.C_GridSm_LDGR_QTY.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.C_GridSm_LDGR_QTY.Caption = "수량";
            this.C_GridSm_LDGR_QTY.DisplayFormat.FormatString = "n0";
            this.C_GridSm_LDGR_QTY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.C_GridSm_LDGR_QTY.FieldName = "LDGR_QTY";
            this.C_GridSm_LDGR_QTY.Name = "C_GridSm_LDGR_QTY";
            this.C_GridSm_LDGR_QTY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LDGR_QTY", "{0:n0}")});
            this.C_GridSm_LDGR_QTY.Visible = true;
            // 
            // C_GridSm_LDGR_AMT
            // 
            this.C_GridSm_LDGR_AMT.AppearanceHeader.Options.UseTextOptions = true;
            this.C_GridSm_LDGR_AMT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.C_GridSm_LDGR_AMT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.C_GridSm_LDGR_AMT.Caption = "개설시세역/원가-판가";
            this.C_GridSm_LDGR_AMT.DisplayFormat.FormatString = "n0";
            this.C_GridSm_LDGR_AMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.C_GridSm_LDGR_AMT.FieldName = "LDGR_AMT";
            this.C_GridSm_LDGR_AMT.Name = "C_GridSm_LDGR_AMT";
            this.C_GridSm_LDGR_AMT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LDGR_AMT", "{0:n0}")});
            this.C_GridSm_LDGR_AMT.Visible = true;
            this.C_GridSm_LDGR_AMT.Width = 100;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.m_btnOption);
            this.panel1.Controls.Add(this.m_lookUpModel);
            this.panel1.Controls.Add(this.m_dateto);
            this.panel1.Controls.Add(this.m_LabelDATE);
            this.panel1.Controls.Add(this.m_datefrom);
            this.panel1.Controls.Add(this.m_btnTabaleView);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1022, 47);
            this.panel1.TabIndex = 0;
            // 
            // m_btnOption
            // 
            this.m_btnOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnOption.Location = new System.Drawing.Point(986, 12);
            this.m_btnOption.Name = "m_btnOption";
            this.m_btnOption.Size = new System.Drawing.Size(25, 23);
            this.m_btnOption.TabIndex = 36;
            this.m_btnOption.Click += new System.EventHandler(this.pmiDeletedGrid_Click);
            // 
            // m_lookUpModel
            // 
            this.m_lookUpModel.Location = new System.Drawing.Point(398, 14);
            this.m_lookUpModel.Name = "m_lookUpModel";
            this.m_lookUpModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_lookUpModel.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", 100, "분류")});
            this.m_lookUpModel.Properties.DisplayMember = "Text";
            this.m_lookUpModel.Properties.NullText = "";
            this.m_lookUpModel.Properties.PopupWidth = 350;
            this.m_lookUpModel.Properties.ValueMember = "Text";
            this.m_lookUpModel.Size = new System.Drawing.Size(134, 20);
            this.m_lookUpModel.TabIndex = 35;
            // 
            // m_dateto
            // 
            this.m_dateto.EditValue = null;
            this.m_dateto.Location = new System.Drawing.Point(213, 13);
            this.m_dateto.Name = "m_dateto";
            this.m_dateto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_dateto.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.m_dateto.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.m_dateto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.m_dateto.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.m_dateto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.m_dateto.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.m_dateto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.m_dateto.Size = new System.Drawing.Size(90, 20);
            this.m_dateto.TabIndex = 34;
            // 
            // m_LabelDATE
            // 
            this.m_LabelDATE.Location = new System.Drawing.Point(22, 17);
            this.m_LabelDATE.Name = "m_LabelDATE";
            this.m_LabelDATE.Size = new System.Drawing.Size(89, 13);
            this.m_LabelDATE.TabIndex = 33;
            this.m_LabelDATE.Text = "선출이익 생성 기간 :";
            // 
            // m_datefrom
            // 
            this.m_datefrom.EditValue = null;
            this.m_datefrom.Location = new System.Drawing.Point(117, 13);
            this.m_datefrom.Name = "m_datefrom";
            this.m_datefrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.m_datefrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.m_datefrom.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.m_datefrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.m_datefrom.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.m_datefrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.m_datefrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.m_datefrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.m_datefrom.Size = new System.Drawing.Size(90, 20);
            this.m_datefrom.TabIndex = 5;
            // 
            // m_btnTabaleView
            // 
            this.m_btnTabaleView.Location = new System.Drawing.Point(309, 12);
            this.m_btnTabaleView.Name = "m_btnTabaleView";
            this.m_btnTabaleView.Size = new System.Drawing.Size(83, 23);
            this.m_btnTabaleView.TabIndex = 4;
            this.m_btnTabaleView.Text = "엑셀";
            this.m_btnTabaleView.Click += new System.EventHandler(this.m_btnTabaleView_Click);
            // 
            // barManager2
            // 
            this.barManager2.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMain2});
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this.xTabPage2;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_toolstripEditDate1,
            this.Main_Excel2,
            this.m_toolstripEditDate2,
            this.ExpSchmToolbar2});
            this.barManager2.MainMenu = this.barMain2;
            this.barManager2.MaxItemId = 4;
            this.barManager2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit3,
            this.repositoryItemDateEdit4});
            // 
            // barMain2
            // 
            this.barMain2.BarName = "메인 메뉴";
            this.barMain2.DockCol = 0;
            this.barMain2.DockRow = 0;
            this.barMain2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMain2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_toolstripEditDate1),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_toolstripEditDate2),
            new DevExpress.XtraBars.LinkPersistInfo(this.Main_Excel2),
            new DevExpress.XtraBars.LinkPersistInfo(this.ExpSchmToolbar2)});
            this.barMain2.OptionsBar.AllowQuickCustomization = false;
            this.barMain2.OptionsBar.DisableClose = true;
            this.barMain2.OptionsBar.DisableCustomization = true;
            this.barMain2.OptionsBar.DrawDragBorder = false;
            this.barMain2.OptionsBar.MultiLine = true;
            this.barMain2.OptionsBar.UseWholeRow = true;
            this.barMain2.Text = "메인 메뉴";
            // 
            // m_toolstripEditDate1
            // 
            this.m_toolstripEditDate1.Caption = "판매월";
            this.m_toolstripEditDate1.Edit = this.repositoryItemDateEdit3;
            this.m_toolstripEditDate1.EditWidth = 210;
            this.m_toolstripEditDate1.Id = 0;
            this.m_toolstripEditDate1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_toolstripEditDate1.ItemAppearance.Normal.Options.UseFont = true;
            this.m_toolstripEditDate1.Name = "m_toolstripEditDate1";
            this.m_toolstripEditDate1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit3.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit3.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit3.Mask.EditMask = "yyyy-MM-dd";
            this.repositoryItemDateEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // m_toolstripEditDate2
            // 
            this.m_toolstripEditDate2.Edit = this.repositoryItemDateEdit4;
            this.m_toolstripEditDate2.EditWidth = 110;
            this.m_toolstripEditDate2.Id = 2;
            this.m_toolstripEditDate2.Name = "m_toolstripEditDate2";
            // 
            // repositoryItemDateEdit4
            // 
            this.repositoryItemDateEdit4.AutoHeight = false;
            this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit4.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit4.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit4.EditFormat.FormatString = "yyyy-MM-dd";
            this.repositoryItemDateEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit4.Mask.EditMask = "yyyy-MM-dd";
            this.repositoryItemDateEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            // 
            // Main_Excel2
            // 
            this.Main_Excel2.Caption = "엑셀";
            this.Main_Excel2.Id = 1;
            this.Main_Excel2.Name = "Main_Excel2";
            this.Main_Excel2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.Main_Excel2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pmiPaymentHistory_Click);
            // 
            // ExpSchmToolbar2
            // 
            this.ExpSchmToolbar2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ExpSchmToolbar2.Caption = "품번별 보기";
            this.ExpSchmToolbar2.Id = 3;
            this.ExpSchmToolbar2.Name = "ExpSchmToolbar2";
            this.ExpSchmToolbar2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pmiExcel_Click);
            // 
            // T_GridSm_BEFORE_AMT
            // 
            this.T_GridSm_BEFORE_AMT.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_BEFORE_AMT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_BEFORE_AMT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_BEFORE_AMT.Caption = "매입입고월";
            this.T_GridSm_BEFORE_AMT.FieldName = "BEFORE_AMT";
            this.T_GridSm_BEFORE_AMT.Name = "T_GridSm_BEFORE_AMT";
            this.T_GridSm_BEFORE_AMT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BEFORE_AMT", "{0:n0}")});
            this.T_GridSm_BEFORE_AMT.Visible = true;
            this.T_GridSm_BEFORE_AMT.VisibleIndex = 0;
            this.T_GridSm_BEFORE_AMT.Width = 150;
            // 
            // T_GridSm_STOCK_WONGA
            // 
            this.T_GridSm_STOCK_WONGA.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_STOCK_WONGA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_STOCK_WONGA.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_STOCK_WONGA.Caption = "소비자 매출 + 이월 손금계산서 합";
            this.T_GridSm_STOCK_WONGA.DisplayFormat.FormatString = "n0";
            this.T_GridSm_STOCK_WONGA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_GridSm_STOCK_WONGA.FieldName = "SALE_GC_SUM";
            this.T_GridSm_STOCK_WONGA.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.T_GridSm_STOCK_WONGA.Name = "T_GridSm_STOCK_WONGA";
            this.T_GridSm_STOCK_WONGA.Visible = true;
            this.T_GridSm_STOCK_WONGA.VisibleIndex = 1;
            // 
            // B_GridSm_PER_YAKGA
            // 
            this.B_GridSm_PER_YAKGA.AppearanceHeader.Options.UseTextOptions = true;
            this.B_GridSm_PER_YAKGA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.B_GridSm_PER_YAKGA.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.B_GridSm_PER_YAKGA.Caption = "개설시세역/원가-판가";
            this.B_GridSm_PER_YAKGA.DisplayFormat.FormatString = "n0";
            this.B_GridSm_PER_YAKGA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.B_GridSm_PER_YAKGA.FieldName = "PER_YAKGA";
            this.B_GridSm_PER_YAKGA.Name = "B_GridSm_PER_YAKGA";
            this.B_GridSm_PER_YAKGA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PER_YAKGA", "{0:n0}")});
            this.B_GridSm_PER_YAKGA.Visible = true;
            this.B_GridSm_PER_YAKGA.VisibleIndex = 2;
            this.B_GridSm_PER_YAKGA.Width = 100;
            // 
            // T_GridSm_SUM_WONGA
            // 
            this.T_GridSm_SUM_WONGA.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_SUM_WONGA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_SUM_WONGA.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_SUM_WONGA.Caption = "소비자 매출 - 전체 손금계산서 합";
            this.T_GridSm_SUM_WONGA.DisplayFormat.FormatString = "n0";
            this.T_GridSm_SUM_WONGA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_GridSm_SUM_WONGA.FieldName = "YUL_SUM";
            this.T_GridSm_SUM_WONGA.Name = "T_GridSm_SUM_WONGA";
            this.T_GridSm_SUM_WONGA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "YUL_SUM", "{0:n0}")});
            this.T_GridSm_SUM_WONGA.Visible = true;
            this.T_GridSm_SUM_WONGA.VisibleIndex = 3;
            this.T_GridSm_SUM_WONGA.Width = 100;
            // 
            // T_GridSm_RETURN_YULSUM_SAN
            // 
            this.T_GridSm_RETURN_YULSUM_SAN.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_RETURN_YULSUM_SAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_RETURN_YULSUM_SAN.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_RETURN_YULSUM_SAN.Caption = "개설시이익";
            this.T_GridSm_RETURN_YULSUM_SAN.DisplayFormat.FormatString = "n0";
            this.T_GridSm_RETURN_YULSUM_SAN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_GridSm_RETURN_YULSUM_SAN.FieldName = "OFFER_CONVERT_TO_SOLD_RETURN_YULSUM";
            this.T_GridSm_RETURN_YULSUM_SAN.Name = "T_GridSm_RETURN_YULSUM_SAN";
            this.T_GridSm_RETURN_YULSUM_SAN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OFFER_CONVERT_TO_SOLD_RETURN_YULSUM", "{0:n0}")});
            this.T_GridSm_RETURN_YULSUM_SAN.Visible = true;
            this.T_GridSm_RETURN_YULSUM_SAN.VisibleIndex = 4;
            this.T_GridSm_RETURN_YULSUM_SAN.Width = 100;
            // 
            // T_GridSm_OK_YULSUM_SAN
            // 
            this.T_GridSm_OK_YULSUM_SAN.AppearanceHeader.Options.UseTextOptions = true;
            this.T_GridSm_OK_YULSUM_SAN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_GridSm_OK_YULSUM_SAN.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.T_GridSm_OK_YULSUM_SAN.Caption = "개설시이익/월 매출이익";
            this.T_GridSm_OK_YULSUM_SAN.DisplayFormat.FormatString = "n0";
            this.T_GridSm_OK_YULSUM_SAN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_GridSm_OK_YULSUM_SAN.FieldName = "OFFER_CONVERT_TO_SOLD_OK_YUL";
            this.T_GridSm_OK_YULSUM_SAN.Name = "T_GridSm_OK_YULSUM_SAN";
            this.T_GridSm_OK_YULSUM_SAN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OFFER_CONVERT_TO_SOLD_OK_YUL", "{0:n0}")});
            this.T_GridSm_OK_YULSUM_SAN.Visible = true;
            this.T_GridSm_OK_YULSUM_SAN.VisibleIndex = 5;
            this.T_GridSm_OK_YULSUM_SAN.Width = 100;
            // 
            // Timer
            // 
            this.Timer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // PMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 594);
            this.Controls.Add(this.xTabMain);
            this.Name = "PMain";
            this.ShowIcon = false;
            this.Text = "ERP-판품재고신용 대리점 스코어 프로그램";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PMain_FormClosed);
            this.Load += new System.EventHandler(this.OnCustomFormLoad);
            this.Shown += new System.EventHandler(this.OnCustomFormShown);
            ((System.ComponentModel.ISupportInitialize)(this.xTabMain)).EndInit();
            this.xTabMain.ResumeLayout(false);
            this.xTabPage1.ResumeLayout(false);
            this.xTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_TOP)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView_TOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BOTTOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BOTTOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUp_ModelCode)).EndInit();
            this.xTabPage2.ResumeLayout(false);
            this.xTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.xTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_lookUpModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dateto.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dateto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_datefrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_datefrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
