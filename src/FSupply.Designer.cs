namespace TelvaTo
{
    partial class FSupply
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FSupply));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnExplain = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddNewRow = new DevExpress.XtraEditors.SimpleButton();
            this.gc = new DevExpress.XtraGrid.GridControl();
            this.gv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gbProduct = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gvcProductCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gvcProductName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gvcProductQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbSellerBalance = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gvcSellerBalance = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbNumber = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gvcNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbSupply = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gvcGroupNum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bteProductsOrdered = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gvcBarcode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bteProductsOrdered2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gvcSupplyName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bteProductsOrdered3 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gvProductsOrdered3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcPopupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcPopupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcPopupUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcPopupBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcPopupQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcPopupPack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcPopupPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcSupplyQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.calcQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gbWarehouse = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gvcWarehouseQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gvcWarehouseQuantity2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gvcWarehousePack = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gvcWarehousePrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gvcWarehouseAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbSeriesNo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gvcSeriesNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bteSeriesNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gvcSeriesQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gvcSeriesDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbSupplyPrice = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gvcSupplyBalance = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gvcSupplyPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gvcSupplyAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbNumber2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gvcNumber2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbBuyerProducts = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gvcBuyerGroupNum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bteBuyerProducts = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gvcBuyerBarcode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bteBuyerProducts2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gvcBuyerName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bteBuyerProducts3 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gvBuyerProducts3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvcBuyerPopupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcBuyerPopupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcBuyerPopupUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcBuyerPopupQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcBuyerPopupExtra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcBuyerQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbSent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gvcSentQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gvcSentAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbTotal = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gvcTotalQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gvcTotalAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbRemain = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gvcRemainQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gvcRemainAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelFromWH = new DevExpress.XtraEditors.LabelControl();
            this.bteFromWH = new PluginInterface._btnEdit();
            this.tbCode = new DevExpress.XtraEditors.TextEdit();
            this.labelCode = new DevExpress.XtraEditors.LabelControl();
            this.labelPartnerName = new DevExpress.XtraEditors.LabelControl();
            this.tbPartnerName = new DevExpress.XtraEditors.TextEdit();
            this.bteStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteProductsOrdered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteProductsOrdered2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteProductsOrdered3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductsOrdered3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSeriesNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteBuyerProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteBuyerProducts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteBuyerProducts3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBuyerProducts3)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteFromWH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPartnerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1085, 14);
            this.btnCancel.Name = _t.t(1123193646);
            this.btnCancel.Size = new System.Drawing.Size(62, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = _t.t(1123193695);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAdd.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnAdd.Appearance.Options.UseBackColor = true;
            this.btnAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnAdd.Image = (System.Drawing.Image)resources.GetObject(_t.t(1123219805));
            this.btnAdd.Location = new System.Drawing.Point(885, 14);
            this.btnAdd.Name = _t.t(1123193678);
            this.btnAdd.Size = new System.Drawing.Size(194, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = _t.t(1123161266);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.White;
            this.panelBottom.Controls.Add(this.btnExplain);
            this.panelBottom.Controls.Add(this.btnAddNewRow);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Controls.Add(this.btnAdd);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 439);
            this.panelBottom.Name = _t.t(1123193710);
            this.panelBottom.Size = new System.Drawing.Size(1160, 50);
            this.panelBottom.TabIndex = 11;
            // 
            // btnExplain
            // 
            this.btnExplain.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnExplain.Location = new System.Drawing.Point(118, 14);
            this.btnExplain.Name = _t.t(1123161309);
            this.btnExplain.Size = new System.Drawing.Size(25, 23);
            this.btnExplain.TabIndex = 7;
            this.btnExplain.Text = _t.t(1123161294);
            this.btnExplain.Click += new System.EventHandler(this.btnExplain_Click);
            // 
            // btnAddNewRow
            // 
            this.btnAddNewRow.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnAddNewRow.Location = new System.Drawing.Point(13, 14);
            this.btnAddNewRow.Name = _t.t(1123161334);
            this.btnAddNewRow.Size = new System.Drawing.Size(99, 23);
            this.btnAddNewRow.TabIndex = 6;
            this.btnAddNewRow.Text = _t.t(1123161319);
            this.btnAddNewRow.Click += new System.EventHandler(this.btnAddNewRow_Click);
            // 
            // gc
            // 
            this.gc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc.Location = new System.Drawing.Point(0, 43);
            this.gc.MainView = this.gv;
            this.gc.Name = _t.t(1123219660);
            this.gc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bteProductsOrdered,
            this.bteProductsOrdered2,
            this.bteProductsOrdered3,
            this.calcQuantity,
            this.bteSeriesNo,
            this.bteBuyerProducts,
            this.bteBuyerProducts2,
            this.bteBuyerProducts3});
            this.gc.Size = new System.Drawing.Size(1160, 396);
            this.gc.TabIndex = 14;
            this.gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv});
            // 
            // gv
            // 
            this.gv.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gv.Appearance.Empty.Options.UseBackColor = true;
            this.gv.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gv.Appearance.EvenRow.Options.UseBackColor = true;
            this.gv.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gbProduct,
            this.gbSellerBalance,
            this.gbNumber,
            this.gbSupply,
            this.gbWarehouse,
            this.gbSeriesNo,
            this.gbSupplyPrice,
            this.gbNumber2,
            this.gbBuyerProducts,
            this.gbSent,
            this.gbTotal,
            this.gbRemain});
            this.gv.ColumnPanelRowHeight = 55;
            this.gv.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gvcProductCode,
            this.gvcProductName,
            this.gvcProductQuantity,
            this.gvcWarehouseQuantity,
            this.gvcWarehouseQuantity2,
            this.gvcWarehousePack,
            this.gvcWarehousePrice,
            this.gvcWarehouseAmount,
            this.gvcNumber2,
            this.gvcGroupNum,
            this.gvcBarcode,
            this.gvcSupplyName,
            this.gvcSupplyQuantity,
            this.gvcSupplyBalance,
            this.gvcSupplyPrice,
            this.gvcSupplyAmount,
            this.gvcSeriesNo,
            this.gvcSeriesQuantity,
            this.gvcSeriesDate,
            this.gvcSentQuantity,
            this.gvcSentAmount,
            this.gvcNumber,
            this.gvcBuyerGroupNum,
            this.gvcBuyerBarcode,
            this.gvcBuyerName,
            this.gvcBuyerQuantity,
            this.gvcTotalQuantity,
            this.gvcTotalAmount,
            this.gvcRemainQuantity,
            this.gvcSellerBalance,
            this.gvcRemainAmount});
            this.gv.GridControl = this.gc;
            this.gv.Name = _t.t(1123219710);
            this.gv.OptionsView.AllowCellMerge = true;
            this.gv.OptionsView.ColumnAutoWidth = false;
            this.gv.OptionsView.EnableAppearanceEvenRow = true;
            this.gv.OptionsView.ShowAutoFilterRow = true;
            this.gv.OptionsView.ShowFooter = true;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.gv.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gv_CellMerge);
            this.gv.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gv_CustomSummaryCalculate);
            this.gv.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_CellValueChanged);
            // 
            // gbProduct
            // 
            this.gbProduct.AppearanceHeader.Options.UseTextOptions = true;
            this.gbProduct.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbProduct.Caption = _t.t(1123160834);
            this.gbProduct.Columns.Add(this.gvcProductCode);
            this.gbProduct.Columns.Add(this.gvcProductName);
            this.gbProduct.Columns.Add(this.gvcProductQuantity);
            this.gbProduct.Name = _t.t(1123160919);
            this.gbProduct.VisibleIndex = 0;
            this.gbProduct.Width = 325;
            // 
            // gvcProductCode
            // 
            this.gvcProductCode.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gvcProductCode.AppearanceCell.Options.UseBackColor = true;
            this.gvcProductCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcProductCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcProductCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcProductCode.Caption = _t.t(1123219269);
            this.gvcProductCode.FieldName = _t.t(1123201412);
            this.gvcProductCode.Name = _t.t(1123196617);
            this.gvcProductCode.OptionsColumn.AllowEdit = false;
            this.gvcProductCode.OptionsColumn.AllowMove = false;
            this.gvcProductCode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, _t.t(1123160902), _t.t(1123160959))});
            this.gvcProductCode.Visible = true;
            this.gvcProductCode.Width = 100;
            // 
            // gvcProductName
            // 
            this.gvcProductName.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gvcProductName.AppearanceCell.Options.UseBackColor = true;
            this.gvcProductName.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcProductName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcProductName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcProductName.Caption = _t.t(1123219406);
            this.gvcProductName.FieldName = _t.t(1123196219);
            this.gvcProductName.Name = _t.t(1123196196);
            this.gvcProductName.OptionsColumn.AllowEdit = false;
            this.gvcProductName.OptionsColumn.AllowMove = false;
            this.gvcProductName.Visible = true;
            this.gvcProductName.Width = 150;
            // 
            // gvcProductQuantity
            // 
            this.gvcProductQuantity.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gvcProductQuantity.AppearanceCell.Options.UseBackColor = true;
            this.gvcProductQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcProductQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcProductQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcProductQuantity.Caption = _t.t(1123218949);
            this.gvcProductQuantity.DisplayFormat.FormatString = _t.t(1123219022);
            this.gvcProductQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcProductQuantity.FieldName = _t.t(1123213890);
            this.gvcProductQuantity.Name = _t.t(1123196275);
            this.gvcProductQuantity.OptionsColumn.AllowEdit = false;
            this.gvcProductQuantity.OptionsColumn.AllowMove = false;
            this.gvcProductQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, _t.t(1123213890), _t.t(1123219022), _t.t(1123160942))});
            this.gvcProductQuantity.Visible = true;
            // 
            // gbSellerBalance
            // 
            this.gbSellerBalance.AppearanceHeader.Options.UseTextOptions = true;
            this.gbSellerBalance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbSellerBalance.Caption = _t.t(1123160982);
            this.gbSellerBalance.Columns.Add(this.gvcSellerBalance);
            this.gbSellerBalance.Name = _t.t(1123160975);
            this.gbSellerBalance.VisibleIndex = 1;
            this.gbSellerBalance.Width = 75;
            // 
            // gvcSellerBalance
            // 
            this.gvcSellerBalance.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcSellerBalance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcSellerBalance.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcSellerBalance.Caption = _t.t(1123161000);
            this.gvcSellerBalance.DisplayFormat.FormatString = _t.t(1123219022);
            this.gvcSellerBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcSellerBalance.FieldName = _t.t(1123216307);
            this.gvcSellerBalance.Name = _t.t(1123161081);
            this.gvcSellerBalance.OptionsColumn.AllowEdit = false;
            this.gvcSellerBalance.OptionsColumn.AllowMove = false;
            this.gvcSellerBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, _t.t(1123216307), _t.t(1123219022), _t.t(1123160592))});
            this.gvcSellerBalance.Visible = true;
            // 
            // gbNumber
            // 
            this.gbNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.gbNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbNumber.Caption = _t.t(1123218699);
            this.gbNumber.Columns.Add(this.gvcNumber);
            this.gbNumber.Name = _t.t(1123160600);
            this.gbNumber.VisibleIndex = 2;
            this.gbNumber.Width = 30;
            // 
            // gvcNumber
            // 
            this.gvcNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcNumber.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcNumber.Caption = _t.t(1123218699);
            this.gvcNumber.FieldName = _t.t(1123218722);
            this.gvcNumber.Name = _t.t(1123160584);
            this.gvcNumber.OptionsColumn.AllowEdit = false;
            this.gvcNumber.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvcNumber.OptionsColumn.AllowMove = false;
            this.gvcNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gvcNumber.Visible = true;
            this.gvcNumber.Width = 30;
            // 
            // gbSupply
            // 
            this.gbSupply.AppearanceHeader.Font = new System.Drawing.Font(_t.t(1123196022), 8.25F, System.Drawing.FontStyle.Bold);
            this.gbSupply.AppearanceHeader.Options.UseFont = true;
            this.gbSupply.AppearanceHeader.Options.UseTextOptions = true;
            this.gbSupply.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbSupply.Caption = _t.t(1123219216);
            this.gbSupply.Columns.Add(this.gvcGroupNum);
            this.gbSupply.Columns.Add(this.gvcBarcode);
            this.gbSupply.Columns.Add(this.gvcSupplyName);
            this.gbSupply.Columns.Add(this.gvcSupplyQuantity);
            this.gbSupply.Name = _t.t(1123219285);
            this.gbSupply.VisibleIndex = 3;
            this.gbSupply.Width = 425;
            // 
            // gvcGroupNum
            // 
            this.gvcGroupNum.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gvcGroupNum.AppearanceCell.Options.UseBackColor = true;
            this.gvcGroupNum.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcGroupNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcGroupNum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcGroupNum.Caption = _t.t(1123219269);
            this.gvcGroupNum.ColumnEdit = this.bteProductsOrdered;
            this.gvcGroupNum.FieldName = _t.t(1123219326);
            this.gvcGroupNum.Name = _t.t(1123219351);
            this.gvcGroupNum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvcGroupNum.OptionsColumn.AllowMove = false;
            this.gvcGroupNum.Visible = true;
            this.gvcGroupNum.Width = 100;
            // 
            // bteProductsOrdered
            // 
            this.bteProductsOrdered.AutoHeight = false;
            this.bteProductsOrdered.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.bteProductsOrdered.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123201412), 100, _t.t(1123219269)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123196219), 150, _t.t(1123219406)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123218912), 40, _t.t(1123218922)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123201502), _t.t(1123160611), 80, DevExpress.Utils.FormatType.Custom, _t.t(1123218996), true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123215706), _t.t(1123218459), 100, DevExpress.Utils.FormatType.Custom, _t.t(1123202781), true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123215735), _t.t(1123218013), 30, DevExpress.Utils.FormatType.Custom, _t.t(1123217989), true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123213900), _t.t(1123160644), 100, DevExpress.Utils.FormatType.Custom, _t.t(1123202781), true, DevExpress.Utils.HorzAlignment.Far)});
            this.bteProductsOrdered.DisplayMember = _t.t(1123201412);
            this.bteProductsOrdered.Name = _t.t(1123160679);
            this.bteProductsOrdered.NullText = "";
            this.bteProductsOrdered.PopupWidth = 600;
            this.bteProductsOrdered.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.bteProductsOrdered.ValueMember = _t.t(1123201412);
            this.bteProductsOrdered.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteProductsOrdered_ButtonClick);
            // 
            // gvcBarcode
            // 
            this.gvcBarcode.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gvcBarcode.AppearanceCell.Options.UseBackColor = true;
            this.gvcBarcode.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcBarcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcBarcode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcBarcode.Caption = _t.t(1123219343);
            this.gvcBarcode.ColumnEdit = this.bteProductsOrdered2;
            this.gvcBarcode.FieldName = _t.t(1123219360);
            this.gvcBarcode.Name = _t.t(1123219414);
            this.gvcBarcode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvcBarcode.OptionsColumn.AllowMove = false;
            this.gvcBarcode.Visible = true;
            this.gvcBarcode.Width = 100;
            // 
            // bteProductsOrdered2
            // 
            this.bteProductsOrdered2.AutoHeight = false;
            this.bteProductsOrdered2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.bteProductsOrdered2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123201444), 100, _t.t(1123219343)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123196219), 150, _t.t(1123219406)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123218912), 40, _t.t(1123218922)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123201502), _t.t(1123160729), 80, DevExpress.Utils.FormatType.Custom, _t.t(1123218996), true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123215706), _t.t(1123218459), 100, DevExpress.Utils.FormatType.Custom, _t.t(1123202781), true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123215735), _t.t(1123218013), 30, DevExpress.Utils.FormatType.Custom, _t.t(1123217989), true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123213900), _t.t(1123160644), 100, DevExpress.Utils.FormatType.Custom, _t.t(1123202781), true, DevExpress.Utils.HorzAlignment.Far)});
            this.bteProductsOrdered2.DisplayMember = _t.t(1123201444);
            this.bteProductsOrdered2.Name = _t.t(1123160718);
            this.bteProductsOrdered2.NullText = "";
            this.bteProductsOrdered2.PopupWidth = 600;
            this.bteProductsOrdered2.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.bteProductsOrdered2.ValueMember = _t.t(1123201444);
            this.bteProductsOrdered2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteProductsOrdered2_ButtonClick);
            // 
            // gvcSupplyName
            // 
            this.gvcSupplyName.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gvcSupplyName.AppearanceCell.Options.UseBackColor = true;
            this.gvcSupplyName.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcSupplyName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcSupplyName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcSupplyName.Caption = _t.t(1123219406);
            this.gvcSupplyName.ColumnEdit = this.bteProductsOrdered3;
            this.gvcSupplyName.FieldName = _t.t(1123219326);
            this.gvcSupplyName.Name = _t.t(1123219437);
            this.gvcSupplyName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvcSupplyName.OptionsColumn.AllowMove = false;
            this.gvcSupplyName.Visible = true;
            this.gvcSupplyName.Width = 150;
            // 
            // bteProductsOrdered3
            // 
            this.bteProductsOrdered3.AutoHeight = false;
            this.bteProductsOrdered3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.bteProductsOrdered3.DisplayMember = _t.t(1123196219);
            this.bteProductsOrdered3.ImmediatePopup = true;
            this.bteProductsOrdered3.Name = _t.t(1123160737);
            this.bteProductsOrdered3.NullText = "";
            this.bteProductsOrdered3.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.bteProductsOrdered3.PopupFormMinSize = new System.Drawing.Size(600, 0);
            this.bteProductsOrdered3.PopupFormSize = new System.Drawing.Size(640, 0);
            this.bteProductsOrdered3.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.bteProductsOrdered3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.bteProductsOrdered3.ValueMember = _t.t(1123201412);
            this.bteProductsOrdered3.View = this.gvProductsOrdered3;
            this.bteProductsOrdered3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteProductsOrdered3_ButtonClick);
            // 
            // gvProductsOrdered3
            // 
            this.gvProductsOrdered3.ColumnPanelRowHeight = 35;
            this.gvProductsOrdered3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcPopupName,
            this.gvcPopupCode,
            this.gvcPopupUnit,
            this.gvcPopupBalance,
            this.gvcPopupQuantity,
            this.gvcPopupPack,
            this.gvcPopupPrice});
            this.gvProductsOrdered3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvProductsOrdered3.Name = _t.t(1123160788);
            this.gvProductsOrdered3.OptionsBehavior.Editable = false;
            this.gvProductsOrdered3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvProductsOrdered3.OptionsView.ColumnAutoWidth = false;
            this.gvProductsOrdered3.OptionsView.ShowGroupPanel = false;
            // 
            // gvcPopupName
            // 
            this.gvcPopupName.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcPopupName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcPopupName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcPopupName.Caption = _t.t(1123219406);
            this.gvcPopupName.FieldName = _t.t(1123196219);
            this.gvcPopupName.Name = _t.t(1123196375);
            this.gvcPopupName.Visible = true;
            this.gvcPopupName.VisibleIndex = 0;
            this.gvcPopupName.Width = 150;
            // 
            // gvcPopupCode
            // 
            this.gvcPopupCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcPopupCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcPopupCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcPopupCode.Caption = _t.t(1123219269);
            this.gvcPopupCode.FieldName = _t.t(1123201412);
            this.gvcPopupCode.Name = _t.t(1123196395);
            this.gvcPopupCode.Visible = true;
            this.gvcPopupCode.VisibleIndex = 1;
            this.gvcPopupCode.Width = 100;
            // 
            // gvcPopupUnit
            // 
            this.gvcPopupUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcPopupUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcPopupUnit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcPopupUnit.Caption = _t.t(1123218922);
            this.gvcPopupUnit.FieldName = _t.t(1123218912);
            this.gvcPopupUnit.Name = _t.t(1123195993);
            this.gvcPopupUnit.Visible = true;
            this.gvcPopupUnit.VisibleIndex = 2;
            this.gvcPopupUnit.Width = 30;
            // 
            // gvcPopupBalance
            // 
            this.gvcPopupBalance.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcPopupBalance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcPopupBalance.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcPopupBalance.Caption = _t.t(1123160611);
            this.gvcPopupBalance.DisplayFormat.FormatString = _t.t(1123219022);
            this.gvcPopupBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gvcPopupBalance.FieldName = _t.t(1123201502);
            this.gvcPopupBalance.Name = _t.t(1123195798);
            this.gvcPopupBalance.Visible = true;
            this.gvcPopupBalance.VisibleIndex = 3;
            this.gvcPopupBalance.Width = 80;
            // 
            // gvcPopupQuantity
            // 
            this.gvcPopupQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcPopupQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcPopupQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcPopupQuantity.Caption = _t.t(1123218459);
            this.gvcPopupQuantity.DisplayFormat.FormatString = _t.t(1123218713);
            this.gvcPopupQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcPopupQuantity.FieldName = _t.t(1123215706);
            this.gvcPopupQuantity.Name = _t.t(1123195834);
            this.gvcPopupQuantity.Visible = true;
            this.gvcPopupQuantity.VisibleIndex = 4;
            this.gvcPopupQuantity.Width = 100;
            // 
            // gvcPopupPack
            // 
            this.gvcPopupPack.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcPopupPack.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcPopupPack.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcPopupPack.Caption = _t.t(1123160783);
            this.gvcPopupPack.DisplayFormat.FormatString = _t.t(1123160806);
            this.gvcPopupPack.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gvcPopupPack.FieldName = _t.t(1123215735);
            this.gvcPopupPack.Name = _t.t(1123195820);
            this.gvcPopupPack.Visible = true;
            this.gvcPopupPack.VisibleIndex = 5;
            this.gvcPopupPack.Width = 40;
            // 
            // gvcPopupPrice
            // 
            this.gvcPopupPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcPopupPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcPopupPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcPopupPrice.Caption = _t.t(1123160644);
            this.gvcPopupPrice.DisplayFormat.FormatString = _t.t(1123218713);
            this.gvcPopupPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcPopupPrice.FieldName = _t.t(1123213900);
            this.gvcPopupPrice.Name = _t.t(1123195427);
            this.gvcPopupPrice.Visible = true;
            this.gvcPopupPrice.VisibleIndex = 6;
            this.gvcPopupPrice.Width = 100;
            // 
            // gvcSupplyQuantity
            // 
            this.gvcSupplyQuantity.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gvcSupplyQuantity.AppearanceCell.Font = new System.Drawing.Font(_t.t(1123196022), 8.25F, System.Drawing.FontStyle.Bold);
            this.gvcSupplyQuantity.AppearanceCell.Options.UseBackColor = true;
            this.gvcSupplyQuantity.AppearanceCell.Options.UseFont = true;
            this.gvcSupplyQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcSupplyQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcSupplyQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcSupplyQuantity.Caption = _t.t(1123218949);
            this.gvcSupplyQuantity.ColumnEdit = this.calcQuantity;
            this.gvcSupplyQuantity.DisplayFormat.FormatString = _t.t(1123218996);
            this.gvcSupplyQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gvcSupplyQuantity.FieldName = _t.t(1123218980);
            this.gvcSupplyQuantity.Name = _t.t(1123219031);
            this.gvcSupplyQuantity.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvcSupplyQuantity.OptionsColumn.AllowMove = false;
            this.gvcSupplyQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, _t.t(1123218980), _t.t(1123219022))});
            this.gvcSupplyQuantity.Visible = true;
            // 
            // calcQuantity
            // 
            this.calcQuantity.Appearance.Font = new System.Drawing.Font(_t.t(1123196022), 8.25F, System.Drawing.FontStyle.Bold);
            this.calcQuantity.Appearance.Options.UseFont = true;
            this.calcQuantity.AppearanceFocused.Font = new System.Drawing.Font(_t.t(1123196022), 8.25F, System.Drawing.FontStyle.Bold);
            this.calcQuantity.AppearanceFocused.Options.UseFont = true;
            this.calcQuantity.AppearanceReadOnly.Font = new System.Drawing.Font(_t.t(1123196022), 8.25F, System.Drawing.FontStyle.Bold);
            this.calcQuantity.AppearanceReadOnly.Options.UseFont = true;
            this.calcQuantity.AutoHeight = false;
            this.calcQuantity.DisplayFormat.FormatString = _t.t(1123218996);
            this.calcQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.calcQuantity.EditFormat.FormatString = _t.t(1123218266);
            this.calcQuantity.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.calcQuantity.Mask.EditMask = _t.t(1123218266);
            this.calcQuantity.Name = _t.t(1123218291);
            // 
            // gbWarehouse
            // 
            this.gbWarehouse.AppearanceHeader.Options.UseTextOptions = true;
            this.gbWarehouse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbWarehouse.Caption = _t.t(1123160344);
            this.gbWarehouse.Columns.Add(this.gvcWarehouseQuantity);
            this.gbWarehouse.Columns.Add(this.gvcWarehouseQuantity2);
            this.gbWarehouse.Columns.Add(this.gvcWarehousePack);
            this.gbWarehouse.Columns.Add(this.gvcWarehousePrice);
            this.gbWarehouse.Columns.Add(this.gvcWarehouseAmount);
            this.gbWarehouse.Name = _t.t(1123160401);
            this.gbWarehouse.VisibleIndex = 4;
            this.gbWarehouse.Width = 415;
            // 
            // gvcWarehouseQuantity
            // 
            this.gvcWarehouseQuantity.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gvcWarehouseQuantity.AppearanceCell.Options.UseBackColor = true;
            this.gvcWarehouseQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcWarehouseQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcWarehouseQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcWarehouseQuantity.Caption = _t.t(1123160391);
            this.gvcWarehouseQuantity.DisplayFormat.FormatString = _t.t(1123160446);
            this.gvcWarehouseQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcWarehouseQuantity.FieldName = _t.t(1123215706);
            this.gvcWarehouseQuantity.Name = _t.t(1123218373);
            this.gvcWarehouseQuantity.OptionsColumn.AllowEdit = false;
            this.gvcWarehouseQuantity.OptionsColumn.AllowMove = false;
            this.gvcWarehouseQuantity.Visible = true;
            this.gvcWarehouseQuantity.Width = 100;
            // 
            // gvcWarehouseQuantity2
            // 
            this.gvcWarehouseQuantity2.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gvcWarehouseQuantity2.AppearanceCell.Options.UseBackColor = true;
            this.gvcWarehouseQuantity2.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcWarehouseQuantity2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcWarehouseQuantity2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcWarehouseQuantity2.Caption = _t.t(1123160425);
            this.gvcWarehouseQuantity2.DisplayFormat.FormatString = _t.t(1123160446);
            this.gvcWarehouseQuantity2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcWarehouseQuantity2.FieldName = _t.t(1123215686);
            this.gvcWarehouseQuantity2.Name = _t.t(1123195784);
            this.gvcWarehouseQuantity2.OptionsColumn.AllowEdit = false;
            this.gvcWarehouseQuantity2.OptionsColumn.AllowMove = false;
            this.gvcWarehouseQuantity2.Visible = true;
            // 
            // gvcWarehousePack
            // 
            this.gvcWarehousePack.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gvcWarehousePack.AppearanceCell.Options.UseBackColor = true;
            this.gvcWarehousePack.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcWarehousePack.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcWarehousePack.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcWarehousePack.Caption = _t.t(1123218013);
            this.gvcWarehousePack.DisplayFormat.FormatString = _t.t(1123160476);
            this.gvcWarehousePack.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcWarehousePack.FieldName = _t.t(1123215735);
            this.gvcWarehousePack.Name = _t.t(1123160463);
            this.gvcWarehousePack.OptionsColumn.AllowEdit = false;
            this.gvcWarehousePack.OptionsColumn.AllowMove = false;
            this.gvcWarehousePack.Visible = true;
            this.gvcWarehousePack.Width = 40;
            // 
            // gvcWarehousePrice
            // 
            this.gvcWarehousePrice.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gvcWarehousePrice.AppearanceCell.Options.UseBackColor = true;
            this.gvcWarehousePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcWarehousePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcWarehousePrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcWarehousePrice.Caption = _t.t(1123160644);
            this.gvcWarehousePrice.DisplayFormat.FormatString = _t.t(1123160446);
            this.gvcWarehousePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcWarehousePrice.FieldName = _t.t(1123162358);
            this.gvcWarehousePrice.Name = _t.t(1123160480);
            this.gvcWarehousePrice.OptionsColumn.AllowEdit = false;
            this.gvcWarehousePrice.OptionsColumn.AllowMove = false;
            this.gvcWarehousePrice.Visible = true;
            this.gvcWarehousePrice.Width = 100;
            // 
            // gvcWarehouseAmount
            // 
            this.gvcWarehouseAmount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gvcWarehouseAmount.AppearanceCell.Options.UseBackColor = true;
            this.gvcWarehouseAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcWarehouseAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcWarehouseAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcWarehouseAmount.Caption = _t.t(1123160533);
            this.gvcWarehouseAmount.DisplayFormat.FormatString = _t.t(1123160446);
            this.gvcWarehouseAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcWarehouseAmount.FieldName = _t.t(1123161458);
            this.gvcWarehouseAmount.Name = _t.t(1123217957);
            this.gvcWarehouseAmount.OptionsColumn.AllowEdit = false;
            this.gvcWarehouseAmount.OptionsColumn.AllowMove = false;
            this.gvcWarehouseAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, _t.t(1123161458), _t.t(1123160574), _t.t(1123160557))});
            this.gvcWarehouseAmount.Visible = true;
            this.gvcWarehouseAmount.Width = 100;
            // 
            // gbSeriesNo
            // 
            this.gbSeriesNo.AppearanceHeader.Font = new System.Drawing.Font(_t.t(1123196022), 8.25F, System.Drawing.FontStyle.Bold);
            this.gbSeriesNo.AppearanceHeader.Options.UseFont = true;
            this.gbSeriesNo.AppearanceHeader.Options.UseTextOptions = true;
            this.gbSeriesNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbSeriesNo.Caption = _t.t(1123160085);
            this.gbSeriesNo.Columns.Add(this.gvcSeriesNo);
            this.gbSeriesNo.Columns.Add(this.gvcSeriesQuantity);
            this.gbSeriesNo.Columns.Add(this.gvcSeriesDate);
            this.gbSeriesNo.Name = _t.t(1123160116);
            this.gbSeriesNo.VisibleIndex = 5;
            this.gbSeriesNo.Width = 225;
            // 
            // gvcSeriesNo
            // 
            this.gvcSeriesNo.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gvcSeriesNo.AppearanceCell.Options.UseBackColor = true;
            this.gvcSeriesNo.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcSeriesNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcSeriesNo.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcSeriesNo.Caption = _t.t(1123160085);
            this.gvcSeriesNo.ColumnEdit = this.bteSeriesNo;
            this.gvcSeriesNo.FieldName = _t.t(1123216351);
            this.gvcSeriesNo.Name = _t.t(1123160102);
            this.gvcSeriesNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvcSeriesNo.OptionsColumn.AllowMove = false;
            this.gvcSeriesNo.Visible = true;
            // 
            // bteSeriesNo
            // 
            this.bteSeriesNo.AutoHeight = false;
            this.bteSeriesNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteSeriesNo.Name = _t.t(1123160129);
            this.bteSeriesNo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bteSeriesNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteSeriesNo_ButtonClick);
            // 
            // gvcSeriesQuantity
            // 
            this.gvcSeriesQuantity.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gvcSeriesQuantity.AppearanceCell.Options.UseBackColor = true;
            this.gvcSeriesQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcSeriesQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcSeriesQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcSeriesQuantity.Caption = _t.t(1123160183);
            this.gvcSeriesQuantity.DisplayFormat.FormatString = _t.t(1123202781);
            this.gvcSeriesQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gvcSeriesQuantity.FieldName = _t.t(1123216376);
            this.gvcSeriesQuantity.Name = _t.t(1123160174);
            this.gvcSeriesQuantity.OptionsColumn.AllowEdit = false;
            this.gvcSeriesQuantity.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvcSeriesQuantity.OptionsColumn.AllowMove = false;
            this.gvcSeriesQuantity.Visible = true;
            // 
            // gvcSeriesDate
            // 
            this.gvcSeriesDate.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gvcSeriesDate.AppearanceCell.Options.UseBackColor = true;
            this.gvcSeriesDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcSeriesDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcSeriesDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcSeriesDate.Caption = _t.t(1123160201);
            this.gvcSeriesDate.DisplayFormat.FormatString = _t.t(1123195956);
            this.gvcSeriesDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gvcSeriesDate.FieldName = _t.t(1123215891);
            this.gvcSeriesDate.Name = _t.t(1123160234);
            this.gvcSeriesDate.OptionsColumn.AllowEdit = false;
            this.gvcSeriesDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvcSeriesDate.OptionsColumn.AllowMove = false;
            this.gvcSeriesDate.Visible = true;
            // 
            // gbSupplyPrice
            // 
            this.gbSupplyPrice.AppearanceHeader.Font = new System.Drawing.Font(_t.t(1123196022), 8.25F, System.Drawing.FontStyle.Bold);
            this.gbSupplyPrice.AppearanceHeader.Options.UseFont = true;
            this.gbSupplyPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gbSupplyPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbSupplyPrice.Caption = _t.t(1123160261);
            this.gbSupplyPrice.Columns.Add(this.gvcSupplyBalance);
            this.gbSupplyPrice.Columns.Add(this.gvcSupplyPrice);
            this.gbSupplyPrice.Columns.Add(this.gvcSupplyAmount);
            this.gbSupplyPrice.Name = _t.t(1123159808);
            this.gbSupplyPrice.VisibleIndex = 6;
            this.gbSupplyPrice.Width = 300;
            // 
            // gvcSupplyBalance
            // 
            this.gvcSupplyBalance.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gvcSupplyBalance.AppearanceCell.Options.UseBackColor = true;
            this.gvcSupplyBalance.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcSupplyBalance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcSupplyBalance.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcSupplyBalance.Caption = _t.t(1123159865);
            this.gvcSupplyBalance.DisplayFormat.FormatString = _t.t(1123202781);
            this.gvcSupplyBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gvcSupplyBalance.FieldName = _t.t(1123214008);
            this.gvcSupplyBalance.Name = _t.t(1123159890);
            this.gvcSupplyBalance.OptionsColumn.AllowEdit = false;
            this.gvcSupplyBalance.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvcSupplyBalance.OptionsColumn.AllowMove = false;
            this.gvcSupplyBalance.Visible = true;
            this.gvcSupplyBalance.Width = 100;
            // 
            // gvcSupplyPrice
            // 
            this.gvcSupplyPrice.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gvcSupplyPrice.AppearanceCell.Options.UseBackColor = true;
            this.gvcSupplyPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcSupplyPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcSupplyPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcSupplyPrice.Caption = _t.t(1123219042);
            this.gvcSupplyPrice.DisplayFormat.FormatString = _t.t(1123160446);
            this.gvcSupplyPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcSupplyPrice.FieldName = _t.t(1123219079);
            this.gvcSupplyPrice.Name = _t.t(1123219128);
            this.gvcSupplyPrice.OptionsColumn.AllowEdit = false;
            this.gvcSupplyPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvcSupplyPrice.OptionsColumn.AllowMove = false;
            this.gvcSupplyPrice.Visible = true;
            this.gvcSupplyPrice.Width = 100;
            // 
            // gvcSupplyAmount
            // 
            this.gvcSupplyAmount.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.gvcSupplyAmount.AppearanceCell.Options.UseBackColor = true;
            this.gvcSupplyAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcSupplyAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcSupplyAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcSupplyAmount.Caption = _t.t(1123219155);
            this.gvcSupplyAmount.DisplayFormat.FormatString = _t.t(1123160446);
            this.gvcSupplyAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcSupplyAmount.FieldName = _t.t(1123220220);
            this.gvcSupplyAmount.Name = _t.t(1123219198);
            this.gvcSupplyAmount.OptionsColumn.AllowEdit = false;
            this.gvcSupplyAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvcSupplyAmount.OptionsColumn.AllowMove = false;
            this.gvcSupplyAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, _t.t(1123220220), _t.t(1123160574))});
            this.gvcSupplyAmount.Visible = true;
            this.gvcSupplyAmount.Width = 100;
            // 
            // gbNumber2
            // 
            this.gbNumber2.AppearanceHeader.Options.UseTextOptions = true;
            this.gbNumber2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbNumber2.Caption = _t.t(1123218699);
            this.gbNumber2.Columns.Add(this.gvcNumber2);
            this.gbNumber2.Name = _t.t(1123218738);
            this.gbNumber2.VisibleIndex = 7;
            this.gbNumber2.Width = 30;
            // 
            // gvcNumber2
            // 
            this.gvcNumber2.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcNumber2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcNumber2.Caption = _t.t(1123218699);
            this.gvcNumber2.FieldName = _t.t(1123218722);
            this.gvcNumber2.Name = _t.t(1123218732);
            this.gvcNumber2.OptionsColumn.AllowEdit = false;
            this.gvcNumber2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvcNumber2.OptionsColumn.AllowMove = false;
            this.gvcNumber2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gvcNumber2.Visible = true;
            this.gvcNumber2.Width = 30;
            // 
            // gbBuyerProducts
            // 
            this.gbBuyerProducts.AppearanceHeader.Font = new System.Drawing.Font(_t.t(1123196022), 8.25F, System.Drawing.FontStyle.Bold);
            this.gbBuyerProducts.AppearanceHeader.Options.UseFont = true;
            this.gbBuyerProducts.AppearanceHeader.Options.UseTextOptions = true;
            this.gbBuyerProducts.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbBuyerProducts.Caption = _t.t(1123218759);
            this.gbBuyerProducts.Columns.Add(this.gvcBuyerGroupNum);
            this.gbBuyerProducts.Columns.Add(this.gvcBuyerBarcode);
            this.gbBuyerProducts.Columns.Add(this.gvcBuyerName);
            this.gbBuyerProducts.Columns.Add(this.gvcBuyerQuantity);
            this.gbBuyerProducts.Name = _t.t(1123218896);
            this.gbBuyerProducts.VisibleIndex = 8;
            this.gbBuyerProducts.Width = 425;
            // 
            // gvcBuyerGroupNum
            // 
            this.gvcBuyerGroupNum.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.gvcBuyerGroupNum.AppearanceCell.Options.UseBackColor = true;
            this.gvcBuyerGroupNum.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcBuyerGroupNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcBuyerGroupNum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcBuyerGroupNum.Caption = _t.t(1123219269);
            this.gvcBuyerGroupNum.ColumnEdit = this.bteBuyerProducts;
            this.gvcBuyerGroupNum.FieldName = _t.t(1123221035);
            this.gvcBuyerGroupNum.Name = _t.t(1123218889);
            this.gvcBuyerGroupNum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvcBuyerGroupNum.OptionsColumn.AllowMove = false;
            this.gvcBuyerGroupNum.Visible = true;
            this.gvcBuyerGroupNum.Width = 100;
            // 
            // bteBuyerProducts
            // 
            this.bteBuyerProducts.AutoHeight = false;
            this.bteBuyerProducts.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.bteBuyerProducts.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123201412), 100, _t.t(1123219269)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123196219), 150, _t.t(1123219406)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123218912), 40, _t.t(1123218922)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123206753), _t.t(1123218459), 100, DevExpress.Utils.FormatType.Custom, _t.t(1123202781), true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123218484), 100, _t.t(1123218464))});
            this.bteBuyerProducts.DisplayMember = _t.t(1123201412);
            this.bteBuyerProducts.Name = _t.t(1123218519);
            this.bteBuyerProducts.NullText = "";
            this.bteBuyerProducts.PopupWidth = 490;
            this.bteBuyerProducts.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.bteBuyerProducts.ValueMember = _t.t(1123201412);
            this.bteBuyerProducts.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteBuyerProducts_ButtonClick);
            // 
            // gvcBuyerBarcode
            // 
            this.gvcBuyerBarcode.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.gvcBuyerBarcode.AppearanceCell.Options.UseBackColor = true;
            this.gvcBuyerBarcode.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcBuyerBarcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcBuyerBarcode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcBuyerBarcode.Caption = _t.t(1123219343);
            this.gvcBuyerBarcode.ColumnEdit = this.bteBuyerProducts2;
            this.gvcBuyerBarcode.FieldName = _t.t(1123221057);
            this.gvcBuyerBarcode.Name = _t.t(1123218508);
            this.gvcBuyerBarcode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvcBuyerBarcode.OptionsColumn.AllowMove = false;
            this.gvcBuyerBarcode.Visible = true;
            this.gvcBuyerBarcode.Width = 100;
            // 
            // bteBuyerProducts2
            // 
            this.bteBuyerProducts2.AutoHeight = false;
            this.bteBuyerProducts2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.bteBuyerProducts2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123201444), 100, _t.t(1123219343)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123196219), 150, _t.t(1123219406)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123218912), 40, _t.t(1123218922)),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123206753), _t.t(1123218459), 100, DevExpress.Utils.FormatType.Custom, _t.t(1123202781), true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_t.t(1123218484), 100, _t.t(1123218464))});
            this.bteBuyerProducts2.DisplayMember = _t.t(1123201444);
            this.bteBuyerProducts2.Name = _t.t(1123218535);
            this.bteBuyerProducts2.NullText = "";
            this.bteBuyerProducts2.PopupWidth = 490;
            this.bteBuyerProducts2.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.bteBuyerProducts2.ValueMember = _t.t(1123201444);
            this.bteBuyerProducts2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteBuyerProducts2_ButtonClick);
            // 
            // gvcBuyerName
            // 
            this.gvcBuyerName.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.gvcBuyerName.AppearanceCell.Options.UseBackColor = true;
            this.gvcBuyerName.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcBuyerName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcBuyerName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcBuyerName.Caption = _t.t(1123219406);
            this.gvcBuyerName.ColumnEdit = this.bteBuyerProducts3;
            this.gvcBuyerName.FieldName = _t.t(1123221035);
            this.gvcBuyerName.Name = _t.t(1123218589);
            this.gvcBuyerName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvcBuyerName.OptionsColumn.AllowMove = false;
            this.gvcBuyerName.Visible = true;
            this.gvcBuyerName.Width = 150;
            // 
            // bteBuyerProducts3
            // 
            this.bteBuyerProducts3.AutoHeight = false;
            this.bteBuyerProducts3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.bteBuyerProducts3.DisplayMember = _t.t(1123196219);
            this.bteBuyerProducts3.ImmediatePopup = true;
            this.bteBuyerProducts3.Name = _t.t(1123218612);
            this.bteBuyerProducts3.NullText = "";
            this.bteBuyerProducts3.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.bteBuyerProducts3.PopupFormMinSize = new System.Drawing.Size(500, 0);
            this.bteBuyerProducts3.PopupFormSize = new System.Drawing.Size(540, 0);
            this.bteBuyerProducts3.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.bteBuyerProducts3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.bteBuyerProducts3.ValueMember = _t.t(1123201412);
            this.bteBuyerProducts3.View = this.gvBuyerProducts3;
            this.bteBuyerProducts3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteBuyerProducts3_ButtonClick);
            // 
            // gvBuyerProducts3
            // 
            this.gvBuyerProducts3.ColumnPanelRowHeight = 35;
            this.gvBuyerProducts3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gvcBuyerPopupCode,
            this.gvcBuyerPopupName,
            this.gvcBuyerPopupUnit,
            this.gvcBuyerPopupQuantity,
            this.gvcBuyerPopupExtra});
            this.gvBuyerProducts3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvBuyerProducts3.Name = _t.t(1123218606);
            this.gvBuyerProducts3.OptionsBehavior.Editable = false;
            this.gvBuyerProducts3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBuyerProducts3.OptionsView.ColumnAutoWidth = false;
            this.gvBuyerProducts3.OptionsView.ShowGroupPanel = false;
            // 
            // gvcBuyerPopupCode
            // 
            this.gvcBuyerPopupCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcBuyerPopupCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcBuyerPopupCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcBuyerPopupCode.Caption = _t.t(1123219269);
            this.gvcBuyerPopupCode.FieldName = _t.t(1123201412);
            this.gvcBuyerPopupCode.Name = _t.t(1123195536);
            this.gvcBuyerPopupCode.Visible = true;
            this.gvcBuyerPopupCode.VisibleIndex = 0;
            this.gvcBuyerPopupCode.Width = 100;
            // 
            // gvcBuyerPopupName
            // 
            this.gvcBuyerPopupName.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcBuyerPopupName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcBuyerPopupName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcBuyerPopupName.Caption = _t.t(1123219406);
            this.gvcBuyerPopupName.FieldName = _t.t(1123196219);
            this.gvcBuyerPopupName.Name = _t.t(1123195406);
            this.gvcBuyerPopupName.Visible = true;
            this.gvcBuyerPopupName.VisibleIndex = 1;
            this.gvcBuyerPopupName.Width = 200;
            // 
            // gvcBuyerPopupUnit
            // 
            this.gvcBuyerPopupUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcBuyerPopupUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcBuyerPopupUnit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcBuyerPopupUnit.Caption = _t.t(1123218922);
            this.gvcBuyerPopupUnit.FieldName = _t.t(1123218912);
            this.gvcBuyerPopupUnit.Name = _t.t(1123195242);
            this.gvcBuyerPopupUnit.Visible = true;
            this.gvcBuyerPopupUnit.VisibleIndex = 2;
            this.gvcBuyerPopupUnit.Width = 40;
            // 
            // gvcBuyerPopupQuantity
            // 
            this.gvcBuyerPopupQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcBuyerPopupQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcBuyerPopupQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcBuyerPopupQuantity.Caption = _t.t(1123218459);
            this.gvcBuyerPopupQuantity.DisplayFormat.FormatString = _t.t(1123218713);
            this.gvcBuyerPopupQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gvcBuyerPopupQuantity.FieldName = _t.t(1123206753);
            this.gvcBuyerPopupQuantity.Name = _t.t(1123218636);
            this.gvcBuyerPopupQuantity.Visible = true;
            this.gvcBuyerPopupQuantity.VisibleIndex = 3;
            this.gvcBuyerPopupQuantity.Width = 100;
            // 
            // gvcBuyerPopupExtra
            // 
            this.gvcBuyerPopupExtra.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcBuyerPopupExtra.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcBuyerPopupExtra.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcBuyerPopupExtra.Caption = _t.t(1123218464);
            this.gvcBuyerPopupExtra.FieldName = _t.t(1123218484);
            this.gvcBuyerPopupExtra.Name = _t.t(1123218657);
            this.gvcBuyerPopupExtra.Visible = true;
            this.gvcBuyerPopupExtra.VisibleIndex = 4;
            this.gvcBuyerPopupExtra.Width = 100;
            // 
            // gvcBuyerQuantity
            // 
            this.gvcBuyerQuantity.AppearanceCell.BackColor = System.Drawing.Color.LightCyan;
            this.gvcBuyerQuantity.AppearanceCell.Options.UseBackColor = true;
            this.gvcBuyerQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcBuyerQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcBuyerQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcBuyerQuantity.Caption = _t.t(1123159885);
            this.gvcBuyerQuantity.ColumnEdit = this.calcQuantity;
            this.gvcBuyerQuantity.DisplayFormat.FormatString = _t.t(1123219022);
            this.gvcBuyerQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gvcBuyerQuantity.FieldName = _t.t(1123221108);
            this.gvcBuyerQuantity.Name = _t.t(1123218211);
            this.gvcBuyerQuantity.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gvcBuyerQuantity.OptionsColumn.AllowMove = false;
            this.gvcBuyerQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, _t.t(1123221108), _t.t(1123219022))});
            this.gvcBuyerQuantity.Visible = true;
            // 
            // gbSent
            // 
            this.gbSent.AppearanceHeader.Options.UseTextOptions = true;
            this.gbSent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbSent.Caption = _t.t(1123159910);
            this.gbSent.Columns.Add(this.gvcSentQuantity);
            this.gbSent.Columns.Add(this.gvcSentAmount);
            this.gbSent.Name = _t.t(1123159971);
            this.gbSent.VisibleIndex = 9;
            this.gbSent.Width = 175;
            // 
            // gvcSentQuantity
            // 
            this.gvcSentQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcSentQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcSentQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcSentQuantity.Caption = _t.t(1123218949);
            this.gvcSentQuantity.DisplayFormat.FormatString = _t.t(1123219022);
            this.gvcSentQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcSentQuantity.FieldName = _t.t(1123161453);
            this.gvcSentQuantity.Name = _t.t(1123160019);
            this.gvcSentQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, _t.t(1123161453), _t.t(1123219022), _t.t(1123160011))});
            this.gvcSentQuantity.Visible = true;
            // 
            // gvcSentAmount
            // 
            this.gvcSentAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcSentAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcSentAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcSentAmount.Caption = _t.t(1123160051);
            this.gvcSentAmount.DisplayFormat.FormatString = _t.t(1123218713);
            this.gvcSentAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcSentAmount.FieldName = _t.t(1123161479);
            this.gvcSentAmount.Name = _t.t(1123160042);
            this.gvcSentAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, _t.t(1123161479), _t.t(1123218713), _t.t(1123159554))});
            this.gvcSentAmount.Visible = true;
            this.gvcSentAmount.Width = 100;
            // 
            // gbTotal
            // 
            this.gbTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.gbTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbTotal.Caption = _t.t(1123159562);
            this.gbTotal.Columns.Add(this.gvcTotalQuantity);
            this.gbTotal.Columns.Add(this.gvcTotalAmount);
            this.gbTotal.Name = _t.t(1123218412);
            this.gbTotal.VisibleIndex = 10;
            this.gbTotal.Width = 175;
            // 
            // gvcTotalQuantity
            // 
            this.gvcTotalQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcTotalQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcTotalQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcTotalQuantity.Caption = _t.t(1123218949);
            this.gvcTotalQuantity.DisplayFormat.FormatString = _t.t(1123219022);
            this.gvcTotalQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gvcTotalQuantity.FieldName = _t.t(1123161513);
            this.gvcTotalQuantity.Name = _t.t(1123218032);
            this.gvcTotalQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, _t.t(1123161513), _t.t(1123219022), _t.t(1123159647))});
            this.gvcTotalQuantity.Visible = true;
            // 
            // gvcTotalAmount
            // 
            this.gvcTotalAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcTotalAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcTotalAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcTotalAmount.Caption = _t.t(1123160051);
            this.gvcTotalAmount.DisplayFormat.FormatString = _t.t(1123218713);
            this.gvcTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gvcTotalAmount.FieldName = _t.t(1123161562);
            this.gvcTotalAmount.Name = _t.t(1123159623);
            this.gvcTotalAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, _t.t(1123161562), _t.t(1123218713), _t.t(1123159679))});
            this.gvcTotalAmount.Visible = true;
            this.gvcTotalAmount.Width = 100;
            // 
            // gbRemain
            // 
            this.gbRemain.AppearanceHeader.Options.UseTextOptions = true;
            this.gbRemain.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbRemain.Caption = _t.t(1123159655);
            this.gbRemain.Columns.Add(this.gvcRemainQuantity);
            this.gbRemain.Columns.Add(this.gvcRemainAmount);
            this.gbRemain.Name = _t.t(1123159742);
            this.gbRemain.VisibleIndex = 11;
            this.gbRemain.Width = 175;
            // 
            // gvcRemainQuantity
            // 
            this.gvcRemainQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcRemainQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcRemainQuantity.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcRemainQuantity.Caption = _t.t(1123218949);
            this.gvcRemainQuantity.DisplayFormat.FormatString = _t.t(1123219022);
            this.gvcRemainQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcRemainQuantity.FieldName = _t.t(1123161591);
            this.gvcRemainQuantity.Name = _t.t(1123159761);
            this.gvcRemainQuantity.OptionsColumn.AllowEdit = false;
            this.gvcRemainQuantity.OptionsColumn.AllowMove = false;
            this.gvcRemainQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, _t.t(1123161591), _t.t(1123219022), _t.t(1123159752))});
            this.gvcRemainQuantity.Visible = true;
            // 
            // gvcRemainAmount
            // 
            this.gvcRemainAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gvcRemainAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvcRemainAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvcRemainAmount.Caption = _t.t(1123160051);
            this.gvcRemainAmount.DisplayFormat.FormatString = _t.t(1123160446);
            this.gvcRemainAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvcRemainAmount.FieldName = _t.t(1123161574);
            this.gvcRemainAmount.Name = _t.t(1123218357);
            this.gvcRemainAmount.OptionsColumn.AllowEdit = false;
            this.gvcRemainAmount.OptionsColumn.AllowMove = false;
            this.gvcRemainAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, _t.t(1123161574), _t.t(1123160574), _t.t(1123159792))});
            this.gvcRemainAmount.Visible = true;
            this.gvcRemainAmount.Width = 100;
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.White;
            this.panelTop.Controls.Add(this.labelFromWH);
            this.panelTop.Controls.Add(this.bteFromWH);
            this.panelTop.Controls.Add(this.tbCode);
            this.panelTop.Controls.Add(this.labelCode);
            this.panelTop.Controls.Add(this.labelPartnerName);
            this.panelTop.Controls.Add(this.tbPartnerName);
            this.panelTop.Controls.Add(this.bteStatus);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = _t.t(1123195979);
            this.panelTop.Size = new System.Drawing.Size(1160, 43);
            this.panelTop.TabIndex = 15;
            // 
            // labelFromWH
            // 
            this.labelFromWH.Location = new System.Drawing.Point(675, 15);
            this.labelFromWH.Name = _t.t(1123195568);
            this.labelFromWH.Size = new System.Drawing.Size(86, 13);
            this.labelFromWH.TabIndex = 160;
            this.labelFromWH.Text = _t.t(1123159800);
            // 
            // bteFromWH
            // 
            this.bteFromWH._choosed_id = -1;
            this.bteFromWH._moduleName = "";
            this.bteFromWH._sSQL = "";
            this.bteFromWH._sViewValue = "";
            this.bteFromWH._user_id = -1;
            this.bteFromWH.IsForBarcode = false;
            this.bteFromWH.Location = new System.Drawing.Point(767, 12);
            this.bteFromWH.Name = _t.t(1123159297);
            this.bteFromWH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.bteFromWH.Properties.NullText = "";
            this.bteFromWH.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.bteFromWH.Properties.ShowHeader = false;
            this.bteFromWH.Size = new System.Drawing.Size(180, 20);
            this.bteFromWH.TabIndex = 159;
            this.bteFromWH._valuechanged += new PluginInterface._btnEdit.valuechanged(this.bteFromWH_valuechanged);
            // 
            // tbCode
            // 
            this.tbCode.Location = new System.Drawing.Point(521, 12);
            this.tbCode.Name = _t.t(1123218085);
            this.tbCode.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbCode.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbCode.Properties.ReadOnly = true;
            this.tbCode.Size = new System.Drawing.Size(120, 20);
            this.tbCode.TabIndex = 157;
            // 
            // labelCode
            // 
            this.labelCode.Location = new System.Drawing.Point(431, 15);
            this.labelCode.Name = _t.t(1123192008);
            this.labelCode.Size = new System.Drawing.Size(84, 13);
            this.labelCode.TabIndex = 158;
            this.labelCode.Text = _t.t(1123218128);
            // 
            // labelPartnerName
            // 
            this.labelPartnerName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelPartnerName.Location = new System.Drawing.Point(15, 15);
            this.labelPartnerName.Name = _t.t(1123218167);
            this.labelPartnerName.Size = new System.Drawing.Size(195, 13);
            this.labelPartnerName.TabIndex = 156;
            this.labelPartnerName.Text = _t.t(1123218154);
            // 
            // tbPartnerName
            // 
            this.tbPartnerName.EditValue = "";
            this.tbPartnerName.Location = new System.Drawing.Point(216, 12);
            this.tbPartnerName.Name = _t.t(1123217753);
            this.tbPartnerName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.tbPartnerName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.tbPartnerName.Properties.ReadOnly = true;
            this.tbPartnerName.Size = new System.Drawing.Size(196, 20);
            this.tbPartnerName.TabIndex = 127;
            // 
            // bteStatus
            // 
            this.bteStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bteStatus.Location = new System.Drawing.Point(978, 12);
            this.bteStatus.Name = _t.t(1123159345);
            this.bteStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bteStatus.Properties.Items.AddRange(new object[] {
            _t.t(1123159334),
            _t.t(1123159417)});
            this.bteStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bteStatus.Size = new System.Drawing.Size(171, 20);
            this.bteStatus.TabIndex = 0;
            this.bteStatus.SelectedIndexChanged += new System.EventHandler(this.bteStatus_SelectedIndexChanged);
            // 
            // FSupply
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1160, 489);
            this.Controls.Add(this.gc);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.MinimizeBox = false;
            this.Name = _t.t(1123159430);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = _t.t(1123217762);
            this.Load += new System.EventHandler(this.SupplyAdd_Load);
            this.Shown += new System.EventHandler(this.Form_Shown);
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteProductsOrdered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteProductsOrdered2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteProductsOrdered3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductsOrdered3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSeriesNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteBuyerProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteBuyerProducts2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteBuyerProducts3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBuyerProducts3)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteFromWH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPartnerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteStatus.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private System.Windows.Forms.Panel panelBottom;
        private DevExpress.XtraGrid.GridControl gc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcProductCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcProductName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcProductQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcWarehouseQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcWarehouseQuantity2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcWarehousePack;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcWarehousePrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcWarehouseAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcSupplyQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcSupplyPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcSupplyAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcRemainQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcRemainAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcGroupNum;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit bteProductsOrdered;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcBarcode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit bteProductsOrdered2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcSupplyName;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit bteProductsOrdered3;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductsOrdered3;
        private DevExpress.XtraGrid.Columns.GridColumn gvcPopupName;
        private DevExpress.XtraGrid.Columns.GridColumn gvcPopupCode;
        private DevExpress.XtraGrid.Columns.GridColumn gvcPopupUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gvcPopupBalance;
        private DevExpress.XtraGrid.Columns.GridColumn gvcPopupQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gvcPopupPack;
        private DevExpress.XtraGrid.Columns.GridColumn gvcPopupPrice;
        private System.Windows.Forms.Panel panelTop;
        private DevExpress.XtraEditors.ComboBoxEdit bteStatus;
        private DevExpress.XtraEditors.SimpleButton btnAddNewRow;
        private DevExpress.XtraEditors.SimpleButton btnExplain;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcSentQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcSentAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcTotalQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcTotalAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit calcQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcSeriesNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcSeriesQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcSeriesDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcSupplyBalance;
        private DevExpress.XtraEditors.LabelControl labelPartnerName;
        public DevExpress.XtraEditors.TextEdit tbPartnerName;
        private DevExpress.XtraEditors.LabelControl labelCode;
        public DevExpress.XtraEditors.TextEdit tbCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bteSeriesNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcBuyerGroupNum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcBuyerBarcode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcBuyerName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit bteBuyerProducts;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit bteBuyerProducts2;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit bteBuyerProducts3;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBuyerProducts3;
        private DevExpress.XtraGrid.Columns.GridColumn gvcBuyerPopupCode;
        private DevExpress.XtraGrid.Columns.GridColumn gvcBuyerPopupName;
        private DevExpress.XtraGrid.Columns.GridColumn gvcBuyerPopupUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gvcBuyerPopupQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gvcBuyerPopupExtra;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcSellerBalance;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcBuyerQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gvcNumber2;
        private DevExpress.XtraEditors.LabelControl labelFromWH;
        public PluginInterface._btnEdit bteFromWH;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbProduct;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSellerBalance;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSupply;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbWarehouse;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSeriesNo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSupplyPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbNumber2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbBuyerProducts;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbSent;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbRemain;
    }
}
