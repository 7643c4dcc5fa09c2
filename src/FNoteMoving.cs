/*
 * Modal dialog that collects a free-text note in tbNote, which the caller reads once the dialog
 * returns OK.
 */
using DevExpress.XtraEditors;
using PluginInterface;
using System.Windows.Forms;

namespace TelvaTo
{
    public class FNoteMoving : Form
    {
        System.ComponentModel.IContainer components = null;

        private SimpleButton bt_cancel;
        private SimpleButton bt_save;

        public LabelControl lbTitle;
        public MemoEdit tbNote;

        /// <summary>
        /// When true, saving is refused for an empty or whitespace-only note. The cancel button
        /// closes the dialog through its own DialogResult and skips this check.
        /// </summary>
        public bool is_required = true;

        public FNoteMoving()
        {
            this.InitializeComponent();
        }

        void bt_save_Click(object sender, System.EventArgs e)
        {
            if (is_required && this.tbNote.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Шаардлагатай мэдээллийг оруулна уу!");
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region
        private void InitializeComponent()
        {
            this.lbTitle = new DevExpress.XtraEditors.LabelControl();
            this.tbNote = new DevExpress.XtraEditors.MemoEdit();
            this.bt_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.bt_save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lbTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbTitle.Location = new System.Drawing.Point(12, 12);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(583, 16);
            this.lbTitle.TabIndex = 10;
            this.lbTitle.Text = "Энд гарч болзошгүй шилжилт хөдөлгөөнө галт тэрэгний бичиглэлүүдийг оруулна уу:";
            // 
            // tbNote
            // 
            this.tbNote.Location = new System.Drawing.Point(12, 34);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(583, 199);
            this.tbNote.TabIndex = 0;
            // 
            // bt_cancel
            // 
            this.bt_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_cancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Location = new System.Drawing.Point(533, 242);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(62, 23);
            this.bt_cancel.TabIndex = 5;
            this.bt_cancel.Text = "Болих";
            // 
            // bt_save
            // 
            this.bt_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_save.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.bt_save.Location = new System.Drawing.Point(436, 242);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(91, 23);
            this.bt_save.TabIndex = 4;
            this.bt_save.Text = "Хадгалах";
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // FNoteMoving
            // 
            this.AcceptButton = this.bt_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(607, 274);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.tbNote);
            this.Controls.Add(this.lbTitle);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FNoteMoving";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Бичиглэл оруулах";
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
