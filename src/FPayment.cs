/*
 * A dialog that adds or edits one row of OrderSellPayment for the order in order_id. On Shown it
 * makes sure conn_Orion is open through loadSettings, then either starts a blank record dated now
 * (iID is -1) or loads the row with that iID into the editors. The OK button checks that the
 * amount is above zero, runs a parameterized INSERT or UPDATE on the same connection, and stores
 * the new identity in iID after an insert. A successful save sets IsDBChanged and closes the
 * dialog with DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using PluginInterface;

namespace TelvaTo
{
    public partial class FPayment : FormPlugin
    {
        /// <summary>
        /// Set true in Shown when adding. After a failed save, it makes iID go back to -1 so that
        /// the next OK click inserts again rather than updating.
        /// </summary>
        private bool bIsNewRecord = false;
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton CancelButton;
        private DevExpress.XtraEditors.SimpleButton OkButton;
        private DevExpress.XtraEditors.CalcEdit senkhiilsenDun;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.MemoEdit memoEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateUgsunOgnoo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl11;

        /// <summary>
        /// Holds the "result" table filled from the row being edited.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// -1 means a new record. After a successful insert it holds the new row's key.
        /// </summary>
        public int iID = -1;
        public int order_id = -1;
        /// <summary>
        /// Read-only remainder display. simpleButton1 copies its value into the amount editor.
        /// </summary>
        public DevExpress.XtraEditors.CalcEdit tbUldegdel;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;

        public FPayment()
        {            
            InitializeComponent();
        }

        private void FPayment_Load(object sender, EventArgs e)
        {            
            OkButton.Image = (Image)_static.rm.GetObject("btnOk");            
        }

        private void FPayment_Shown(object sender, EventArgs e)
        {
            // Starts true so that an already open connection skips loadSettings and proceeds.
            bool isSettingLoaded = true;
            if (conn_Orion == null || conn_Orion.State != ConnectionState.Open)
            {
                // The lambda stores loadSettings' result in isSettingLoaded, which the next check
                // reads.
                ShowLoading(() => { isSettingLoaded = loadSettings(); }, "UnitRate-ийг татаж байна ...");
            }

            if (!isSettingLoaded) return;

            if (iID == -1)
            {
                this.Text = "Нэмэлт төлбөр бүртгэх";
                dateUgsunOgnoo.EditValue = DateTime.Now;
                bIsNewRecord = true;
            }
            else
            {
                this.Text = "Нэмэлт төлбөр засах";
                DBRes.Fill(ds, "SELECT * FROM OrderSellPayment WHERE iID = " + iID, "result", System.Data.CommandType.Text, false, conn_Orion, null);
                // Takes the first matching row. If no row matches, the indexing throws.
                DataRow dr = ds.Tables["result"].Rows[0];
                dateUgsunOgnoo.EditValue = dr["dUgsunOgnoo"];                
                // The fUldegdel column feeds the amount editor and is the same column written back
                // through @p2.
                senkhiilsenDun.EditValue = dr["fUldegdel"];
                memoEdit.EditValue = dr["sTailbar"];
            }
            // Focuses and selects the amount so that typing replaces it.
            senkhiilsenDun.Select();
            senkhiilsenDun.SelectAll();

            // When the base class marks the form not editable, the loaded values are still shown
            // but cannot be saved.
            if (!isEditable)
            {
                OkButton.Enabled = false;                
            }
        }

        /// <summary>
        /// Opens the host's connection (made from the caller's Conn when the host has none) and
        /// says whether that worked.
        /// </summary>
        private bool loadSettings()
        {
            try
            {
                if (conn_Orion == null) conn_Orion = new SqlConnection(Conn.ConnectionString);
                if (conn_Orion.State != ConnectionState.Open) conn_Orion.Open();
                return true;
            }
            catch (Exception ex)
            {
                // Returning false makes FPayment_Shown stop before filling the form.
                SetOrShowErrMsg(ex.Message);
                return false;
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            string stErrors = string.Empty;
     
            // Each failed check appends a newline-prefixed message, so all problems appear in one
            // box.
            if (senkhiilsenDun.Value <= 0) stErrors += "\nТөлбөр оруулна уу?";
            
            // If any errors
            if (stErrors != string.Empty)
            {
                MessageBox.Show(stErrors); return;
            }

            SqlCommand cmd = new SqlCommand(string.Empty, conn_Orion);

            if (iID == -1)
            {
                // The trailing SELECT returns the new identity as an int, which ExecuteScalar
                // reads.
                cmd.CommandText = @"INSERT INTO [OrderSellPayment](iOrderID, fUldegdel, dUgsunOgnoo, sTailbar, iCreUserID, dCreateDate, sCreateComputer) VALUES (@p1, @p2, @p3, @p4, @p6, GETDATE(), @p7); SELECT CONVERT(INT, @@IDENTITY)";
            }
            else
            {
                // Only the order, amount, date and note change. The creator columns keep their
                // insert values.
                cmd.CommandText = "UPDATE OrderSellPayment SET iOrderID = @p1, fUldegdel = @p2, dUgsunOgnoo = @p3, sTailbar = @p4 WHERE iID = " + iID;
            }

            cmd.Parameters.Add("@p1", SqlDbType.Int).Value = order_id;
            cmd.Parameters.Add("@p2", SqlDbType.Decimal).Value = senkhiilsenDun.Value;
            cmd.Parameters.Add("@p3", SqlDbType.DateTime).Value = dateUgsunOgnoo.EditValue;            
            // The note is converted before saving and sent as at most 200 characters.
            cmd.Parameters.Add("@p4", SqlDbType.NVarChar, 200).Value = ConvertAsciiToUnicode(memoEdit.Text);


            cmd.Parameters.Add("@p6", SqlDbType.Int).Value = UserID;
            cmd.Parameters.Add("@p7", SqlDbType.NVarChar, 50).Value = UserLoginName;

            try
            {
                if (iID == -1)
                    iID = Convert.ToInt32(cmd.ExecuteScalar());
                else
                    cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                if (bIsNewRecord)
                    iID = -1;

                cmd.Parameters.Clear();
                cmd.Dispose();
                MessageBox.Show("Үйлдэл амжилтгүй дууслаа.\n" + ex.Message);
                return;
            }

            cmd.Parameters.Clear();
            cmd.Dispose();

            // Reached only after the command succeeded, so a failed save leaves this flag unset.
            IsDBChanged = true;
            bIsNewRecord = false; 
                
            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            senkhiilsenDun.Value = tbUldegdel.Value;
        }        

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Because OkButton is the AcceptButton, Enter saves. Because CancelButton has
        /// DialogResult.Cancel, it closes the dialog without saving.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FPayment));
            this.CancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.OkButton = new DevExpress.XtraEditors.SimpleButton();
            this.senkhiilsenDun = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dateUgsunOgnoo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.tbUldegdel = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.senkhiilsenDun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateUgsunOgnoo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateUgsunOgnoo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUldegdel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(366, 227);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(62, 23);
            this.CancelButton.TabIndex = 4;
            this.CancelButton.Text = "Болих";
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.OkButton.Location = new System.Drawing.Point(269, 227);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(91, 23);
            this.OkButton.TabIndex = 3;
            this.OkButton.Text = "Хадгалах";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // senkhiilsenDun
            // 
            this.senkhiilsenDun.Location = new System.Drawing.Point(116, 101);
            this.senkhiilsenDun.Name = "senkhiilsenDun";
            this.senkhiilsenDun.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.senkhiilsenDun.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.senkhiilsenDun.Properties.EditFormat.FormatString = "n2";
            this.senkhiilsenDun.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.senkhiilsenDun.Properties.Mask.EditMask = "n2";
            this.senkhiilsenDun.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.senkhiilsenDun.Size = new System.Drawing.Size(100, 20);
            this.senkhiilsenDun.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(47, 104);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(63, 13);
            this.labelControl6.TabIndex = 7;
            this.labelControl6.Text = "Төлбөр:";
            // 
            // memoEdit
            // 
            this.memoEdit.Location = new System.Drawing.Point(116, 127);
            this.memoEdit.Name = "memoEdit";
            this.memoEdit.Size = new System.Drawing.Size(222, 58);
            this.memoEdit.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(52, 129);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Тайлбар:";
            // 
            // dateUgsunOgnoo
            // 
            this.dateUgsunOgnoo.EditValue = null;
            this.dateUgsunOgnoo.Location = new System.Drawing.Point(116, 23);
            this.dateUgsunOgnoo.Name = "dateUgsunOgnoo";
            this.dateUgsunOgnoo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateUgsunOgnoo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateUgsunOgnoo.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateUgsunOgnoo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateUgsunOgnoo.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateUgsunOgnoo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateUgsunOgnoo.Properties.Mask.EditMask = "\\d{4}-\\d{2}-\\d{2}";
            this.dateUgsunOgnoo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateUgsunOgnoo.Size = new System.Drawing.Size(100, 20);
            this.dateUgsunOgnoo.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(36, 26);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(74, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "Огноо:";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(56, 52);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(54, 13);
            this.labelControl11.TabIndex = 13;
            this.labelControl11.Text = "Үлдэгдэл:";
            // 
            // tbUldegdel
            // 
            this.tbUldegdel.Location = new System.Drawing.Point(116, 49);
            this.tbUldegdel.Name = "tbUldegdel";
            this.tbUldegdel.Properties.DisplayFormat.FormatString = "#,##0.00";
            this.tbUldegdel.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbUldegdel.Properties.EditFormat.FormatString = "n2";
            this.tbUldegdel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbUldegdel.Properties.Mask.EditMask = "n2";
            this.tbUldegdel.Properties.ReadOnly = true;
            this.tbUldegdel.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.tbUldegdel.Size = new System.Drawing.Size(100, 20);
            this.tbUldegdel.TabIndex = 12;
            // 
            // simpleButton1
            // 
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(152, 73);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(25, 23);
            this.simpleButton1.TabIndex = 14;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // FPayment
            // 
            this.AcceptButton = this.OkButton;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.CancelButton;
            this.ClientSize = new System.Drawing.Size(440, 259);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.tbUldegdel);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.dateUgsunOgnoo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.memoEdit);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.senkhiilsenDun);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OkButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FPayment";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Нэмэлт төлбөр";
            this.Load += new System.EventHandler(this.FPayment_Load);
            this.Shown += new System.EventHandler(this.FPayment_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.senkhiilsenDun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateUgsunOgnoo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateUgsunOgnoo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUldegdel.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
