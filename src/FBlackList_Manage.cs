/*
 * A dialog that adds or edits one record. When the form is shown, it loads a status lookup and the
 * detail row for iID into the shared DataSet dsBase, then fills the editors from that row. The
 * fields can also be filled from a row picked in FBlackList_LanrorioPartners, or from the module
 * opened through ShowModule. btnCommit_Click checks three required fields before handing any_save
 * to ShowLoading. any_save then runs an insert or an update procedure, depending on whether iID is
 * still -1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PluginInterface;

namespace TelvaTo
{
    public class FBlackList_Manage : FormPlugin
    {
        private IContainer components = null;
        private SimpleButton btnCancel;
        private SimpleButton btnCommit;
        private MemoEdit memoRemark;
        private LabelControl lbRemark;
        private LabelControl lbCNo;
        private LabelControl lbGroupName;
        private Panel panelBottom;
        private TextEdit txtCNo;
        private TextEdit txtGroupName;
        private TextEdit txtAgent;
        private LabelControl lbAgent;
        private MemoEdit txtR;
        private LabelControl lbStatus;
        private LookUpEdit cboxGrayBlackListStatus;
        private LookUpEdit txtAcademy;
        private CheckBox checkBoxEdit1;
        private SimpleButton btnChoosePartners_Copy;
        private SimpleButton btnChoosePartners;
        private LabelControl lbInfo_Copy_Copy;
        private LabelControl lbInfo;
        private MemoEdit memoInfo;

        /// <summary>
        /// -1 marks a new record, and any other value is the id whose detail row is loaded. Callers
        /// set it before the form is shown, because loading starts on Shown. After a successful
        /// insert, any_save overwrites it with the id that comes back.
        /// </summary>
        public int iID = -1;
        /// <summary>
        /// Shared by loading, the lookups and the copy path. Each Fill writes a named table here,
        /// and the lookup editors are bound to these tables.
        /// </summary>
        private DataSet dsBase = new DataSet();
        /// <summary>
        /// Names of the dsBase tables that back the status lookup and the second lookup.
        /// </summary>
        private string statusTableName = "TAC";
        private string academyTableName = "TBC";

        public FBlackList_Manage()
        {
            InitializeComponent();
            
            // The commit button's image is read by name from _static.rm.
            btnCommit.Image = (Image)_static.rm.GetObject("全爱网.png");
        }


        private void FBlackList_Manage_Load(object sender, EventArgs e)
        {

        }

        private void FBlackList_Manage_Shown(object sender, EventArgs e)
        {
            // Loading starts on Shown rather than Load. ActionAfter_Process reads the tables that
            // any_process fills, and ActionAfter_ProcessError closes the dialog as cancelled.
            ShowLoading(any_process, ActionAfter_Process, ActionAfter_ProcessError);
        }

        private void btnCommit_Click(object sender, EventArgs e)
        {
            // Each empty required field adds its own line, so all missing fields are reported at
            // once. txtAgent and the lookups are not checked here.
            string strWarrning = string.Empty;

            if (txtCNo.Text.Trim() == string.Empty)
            {
                strWarrning += "ⷢǾ\r\n";
            }
            
            if (txtGroupName.Text.Trim() == string.Empty)
            {
                strWarrning += "㷢鰭Ʋ\r\n";
            }

            if (memoRemark.Text.Trim() == string.Empty)
            {
                strWarrning += "㷢עϢ\r\n";
            }

            // Any warning stops the commit before anything is saved.
            if (strWarrning != string.Empty)
            {
                SetOrShowErrMsg(strWarrning);
                return;
            }

            // any_save reports its own SQL errors and returns without setting IsDBChanged.
            // ActionAfter_Commit closes the dialog with OK.
            ShowLoading(any_save, ActionAfter_Commit);
        }


        #region
        /// <summary>
        /// Runs on every status change, including the changes made by ActionAfter_Process and
        /// btnChoosePartners_Click, so the second lookup's rows always follow the current status.
        /// </summary>
        private void cboxGrayBlackListStatus_EditValueChanged(object sender, EventArgs e)
        {
            if (!NULL.Contains(cboxGrayBlackListStatus.EditValue))
            {
                // An empty selection sends DBNull, so @CNo reaches the procedure as SQL NULL
                // rather than being left out.
                DBRes.AddParam(new SqlParameter("@CNo", SqlDbType.NVarChar, 50)).Value = cboxGrayBlackListStatus.EditValue;
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@CNo", SqlDbType.NVarChar, 50)).Value = DBNull.Value;
            }
            DBRes.Fill(dsBase, "TABLE1", academyTableName, System.Data.CommandType.StoredProcedure, false, conn_Orion);

            // Rebinding the data source makes the lookup show the rows that were just filled.
            txtAcademy.Properties.DataSource = dsBase.Tables[academyTableName];
        }

        private void btnChoosePartners_Copy_Click(object sender, EventArgs e)
        {
            // -1 and the current UserID are passed to FAuthorize, and its resultList is read back
            // as an object array.
            object[] al1 = new object[] { -1, UserID };
            object[] al2 = ShowModule("FAuthorize", al1).resultList;
            // A null result is reported as an error. An empty array, or a first item of zero or
            // less, leaves the fields unchanged without a message.
            if (al2 == null)
            {
                SetOrShowErrMsg("覨ôųɹ");
                return;
            }
            if ((al2.Length != 0 && !NULL.Contains(al2[0])) && Convert.ToInt32(al2[0]) > 0)
            {
                // The id returned by the module is appended to the exec text. The first returned
                // row fills four editors, and no rows leaves the form as it was.
                DBRes.Fill(dsBase, "exec TABLE2 " + al2[0].ToString(), "TABLE3");

                if (dsBase.Tables["TABLE3"].Rows.Count == 0)
                {
                    return;
                }
                DataRow row1 = dsBase.Tables["TABLE3"].Rows[0];
                txtCNo.EditValue = row1["fcom_no"];
                txtGroupName.EditValue = row1["fdep_name"];
                txtAgent.EditValue = row1["TABLE4"];
                txtR.EditValue = row1["TABLE5"];
            }
        }

        private void btnChoosePartners_Click(object sender, EventArgs e)
        {
            FBlackList_LanrorioPartners frmPartners = new FBlackList_LanrorioPartners();
            frmPartners.Conn = this.Conn;
            // The picker shares this form's connection. On OK, four editors are copied from
            // choosed_row. The two lookups are copied only when their columns hold a value, so a
            // blank value keeps the current selection.
            if (frmPartners.ShowDialog() == DialogResult.OK)
            {
                txtCNo.EditValue = frmPartners.choosed_row["fcom_no"];
                txtGroupName.EditValue = frmPartners.choosed_row["fdep_name"];
                txtAgent.EditValue = frmPartners.choosed_row["TABLE4"];
                txtR.EditValue = frmPartners.choosed_row["TABLE5"];
                if (!NULL.Contains(frmPartners.choosed_row["TABLE7"]))
                {
                    cboxGrayBlackListStatus.EditValue = frmPartners.choosed_row["TABLE7"];
                }
                if (!NULL.Contains(frmPartners.choosed_row["TABLE8"]))
                {
                    txtAcademy.EditValue = frmPartners.choosed_row["TABLE8"];
                }
            }
            // The picker is disposed after its row has been read, whatever the dialog result.
            frmPartners.Dispose();
        }
        #endregion

        #region
        private void any_process()
        {
            DBRes.Fill(dsBase, "TABLE6", statusTableName, System.Data.CommandType.Text, false, conn_Orion);
            // The detail query runs for every iID, including -1.
            DBRes.Fill(dsBase, "exec GetS3638_detail_List " + iID.ToString(), "TABLE3", System.Data.CommandType.Text, false, conn_Orion);
        }

        private void ActionAfter_Process()
        {
            this.cboxGrayBlackListStatus.Properties.DataSource = dsBase.Tables[this.statusTableName];

            // A new record keeps the designer defaults. An existing record has every editor filled
            // from the first detail row, and both pickers are disabled, so a saved record's
            // partner cannot be swapped.
            if (iID == -1)
            {
                this.Text = "";
            }
            else
            {
                this.Text = "鿴";
                DataRow theRow = dsBase.Tables["TABLE3"].Rows[0];
                this.txtCNo.EditValue = theRow["fcom_no"];
                this.txtGroupName.EditValue = theRow["fdep_name"];
                this.txtAgent.EditValue = theRow["TABLE4"];
                this.memoRemark.EditValue = theRow["TABLE13"];
                // Setting the status fires cboxGrayBlackListStatus_EditValueChanged, which loads
                // the second lookup's rows before the next line sets its value.
                this.cboxGrayBlackListStatus.EditValue = theRow["TABLE7"];
                this.txtAcademy.EditValue = theRow["TABLE8"];
                this.txtR.EditValue = theRow["TABLE5"];

                // When the column is empty, the checkbox keeps its designer default of checked.
                if (!NULL.Contains(theRow["TABLE9"]))
                {
                    this.checkBoxEdit1.Checked = Convert.ToBoolean(theRow["TABLE9"]);
                }
                this.memoInfo.EditValue = theRow["TABLE10"];

                this.btnChoosePartners.Enabled = false;
                this.btnChoosePartners_Copy.Enabled = false;
                this.lbInfo_Copy_Copy.Enabled = false;
            }

            // When isEditable is false, the form still loads, but saving is disabled.
            if (!isEditable)
            {
                btnCommit.Enabled = false;
            }

            // isLoading is cleared only after every editor has been filled.
            isLoading = false;
        }
        
        private void ActionAfter_ProcessError()
        {
            this.DialogResult = DialogResult.Cancel;
        }


        private void any_save()
        {

            // Builds one stored-procedure command on conn_Orion. The insert procedure takes no id
            // and returns the new id through ExecuteScalar. The edit procedure takes id and runs
            // with ExecuteNonQuery.
            SqlCommand cmd = new SqlCommand(string.Empty, conn_Orion);
            cmd.CommandType = CommandType.StoredProcedure;

            if (iID == -1)
            {
                cmd.CommandText = "ADD6414";
            }
            else
            {
                cmd.CommandText = "sp_S3638_Edit";
                cmd.Parameters.Add("id", SqlDbType.Int).Value = iID;
            }
            // com_regno is sent alongside the typed fields. Each text field is trimmed and passed
            // through ConvertAsciiToUnicode before it is bound.
            cmd.Parameters.Add("icom_no", SqlDbType.NVarChar, 50).Value = com_regno;
            cmd.Parameters.Add("fcom_no", SqlDbType.NVarChar, 50).Value = this.ConvertAsciiToUnicode(this.txtCNo.Text.Trim());
            cmd.Parameters.Add("fdep_name", SqlDbType.NVarChar, 200).Value = this.ConvertAsciiToUnicode(this.txtGroupName.Text.Trim());
            cmd.Parameters.Add("agent", SqlDbType.NVarChar, 200).Value = this.ConvertAsciiToUnicode(this.txtAgent.Text.Trim());
            cmd.Parameters.Add("Remark", SqlDbType.NVarChar, 500).Value = this.ConvertAsciiToUnicode(this.memoRemark.Text.Trim());
            // Empty lookups send DBNull, so the procedure receives SQL NULL.
            if (!NULL.Contains(this.cboxGrayBlackListStatus.EditValue))
            {
                cmd.Parameters.Add("GrayBlackListStatus", SqlDbType.NVarChar, 50).Value = this.cboxGrayBlackListStatus.EditValue;
            }
            else
            {
                cmd.Parameters.Add("GrayBlackListStatus", SqlDbType.NVarChar, 50).Value = DBNull.Value;
            }
            if (!NULL.Contains(this.txtAcademy.EditValue))
            {
                cmd.Parameters.Add("学院", SqlDbType.NVarChar, 50).Value = this.txtAcademy.EditValue;
            }
            else
            {
                cmd.Parameters.Add("学院", SqlDbType.NVarChar, 50).Value = DBNull.Value;
            }
            cmd.Parameters.Add("TABLE10", SqlDbType.NVarChar, 300).Value = this.ConvertAsciiToUnicode(this.txtR.Text.Trim());
            cmd.Parameters.Add("TABLE11", SqlDbType.Bit).Value = this.checkBoxEdit1.Checked;
            cmd.Parameters.Add("TABLE12", SqlDbType.Int).Value = UserID;

            try
            {
                if (this.iID == -1)
                {
                    // Storing the returned id means a second save from this form would run the
                    // edit procedure for that id.
                    this.iID = Convert.ToInt32(cmd.ExecuteScalar());
                }
                else
                {
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                // On failure, the command is cleared and disposed before the message is shown, and
                // IsDBChanged stays unset.
                cmd.Parameters.Clear();
                cmd.Dispose();
                SetOrShowErrMsg("ִ֣" + e.Message);
                return;
            }
            cmd.Parameters.Clear();
            cmd.Dispose();
            // Set only when the procedure ran without an exception.
            IsDBChanged = true;
        }


        private void ActionAfter_Commit()
        {
            // Returning OK ends the modal dialog and tells the caller that the save ran.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container before the base cleanup runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. It wires btnCommit, both picker buttons, the status
        /// lookup, and the form's Load and Shown events. btnCommit is the accept button, and
        /// btnCancel, whose DialogResult is Cancel, is the cancel button.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new SimpleButton();
            this.btnCommit = new SimpleButton();
            this.memoRemark = new MemoEdit();
            this.lbRemark = new LabelControl();
            this.lbCNo = new LabelControl();
            this.lbGroupName = new LabelControl();
            this.panelBottom = new Panel();
            this.txtCNo = new TextEdit();
            this.txtGroupName = new TextEdit();
            this.txtAgent = new TextEdit();
            this.lbAgent = new LabelControl();
            this.txtR = new MemoEdit();
            this.lbStatus = new LabelControl();
            this.cboxGrayBlackListStatus = new LookUpEdit();
            this.txtAcademy = new LookUpEdit();
            this.checkBoxEdit1 = new CheckBox();
            this.btnChoosePartners_Copy = new SimpleButton();
            this.btnChoosePartners = new SimpleButton();
            this.lbInfo_Copy_Copy = new LabelControl();
            this.lbInfo = new LabelControl();
            this.memoInfo = new MemoEdit();
            ((ISupportInitialize)this.memoRemark.Properties).BeginInit();
            this.panelBottom.SuspendLayout();
            ((ISupportInitialize)this.txtCNo.Properties).BeginInit();
            ((ISupportInitialize)this.txtGroupName.Properties).BeginInit();
            ((ISupportInitialize)this.txtAgent.Properties).BeginInit();
            ((ISupportInitialize)this.txtR.Properties).BeginInit();
            ((ISupportInitialize)this.cboxGrayBlackListStatus.Properties).BeginInit();
            ((ISupportInitialize)this.txtAcademy.Properties).BeginInit();
            ((ISupportInitialize)this.memoInfo.Properties).BeginInit();
            this.SuspendLayout();

            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.ButtonStyle = BorderStyles.Flat;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(400, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(62, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "";

            this.btnCommit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCommit.ButtonStyle = BorderStyles.Flat;
            this.btnCommit.Location = new Point(303, 11);
            this.btnCommit.Name = "btnCommit";
            this.btnCommit.Size = new Size(91, 23);
            this.btnCommit.TabIndex = 0;
            this.btnCommit.Text = "";
            this.btnCommit.Click += new EventHandler(this.btnCommit_Click);

            this.memoRemark.Location = new Point(157, 185);
            this.memoRemark.Name = "memoRemark";
            this.memoRemark.Size = new Size(251, 92);
            this.memoRemark.TabIndex = 3;

            this.lbRemark.Location = new Point(44, 166);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Size = new Size(243, 13);
            this.lbRemark.TabIndex = 9;
            this.lbRemark.Text = "";

            this.lbCNo.Location = new Point(21, 91);
            this.lbCNo.Name = "lbCNo";
            this.lbCNo.Size = new Size(130, 13);
            this.lbCNo.TabIndex = 11;
            this.lbCNo.Text = "";

            this.lbGroupName.Location = new Point(44, 117);
            this.lbGroupName.Name = "lbGroupName";
            this.lbGroupName.Size = new Size(107, 13);
            this.lbGroupName.TabIndex = 13;
            this.lbGroupName.Text = "";

            this.panelBottom.BorderStyle = BorderStyle.FixedSingle;
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Controls.Add(this.btnCommit);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Location = new Point(0, 527);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(474, 47);
            this.panelBottom.TabIndex = 7;

            this.txtCNo.Location = new Point(157, 88);
            this.txtCNo.Name = "txtCNo";
            this.txtCNo.Size = new Size(135, 20);
            this.txtCNo.TabIndex = 0;

            this.txtGroupName.Location = new Point(157, 114);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new Size(251, 20);
            this.txtGroupName.TabIndex = 1;

            this.txtAgent.Location = new Point(157, 140);
            this.txtAgent.Name = "txtAgent";
            this.txtAgent.Size = new Size(251, 20);
            this.txtAgent.TabIndex = 2;

            this.lbAgent.Location = new Point(44, 143);
            this.lbAgent.Name = "lbAgent";
            this.lbAgent.Size = new Size(107, 13);
            this.lbAgent.TabIndex = 19;
            this.lbAgent.Text = "";

            this.txtR.Location = new Point(157, 328);
            this.txtR.Name = "txtR";
            this.txtR.Properties.NullText = "";
            this.txtR.Size = new Size(251, 44);
            this.txtR.TabIndex = 6;

            this.lbStatus.Location = new Point(50, 283);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new Size(158, 13);
            this.lbStatus.TabIndex = 21;
            this.lbStatus.Text = "";

            this.cboxGrayBlackListStatus.Location = new Point(157, 302);
            this.cboxGrayBlackListStatus.Name = "cboxGrayBlackListStatus";
            this.cboxGrayBlackListStatus.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboxGrayBlackListStatus.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("fdep_name", "") });
            this.cboxGrayBlackListStatus.Properties.DisplayMember = "fdep_name";
            this.cboxGrayBlackListStatus.Properties.NullText = "";
            this.cboxGrayBlackListStatus.Properties.ValueMember = "TABLE14";
            this.cboxGrayBlackListStatus.Size = new Size(128, 20);
            this.cboxGrayBlackListStatus.TabIndex = 4;
            this.cboxGrayBlackListStatus.EditValueChanged += new EventHandler(this.cboxGrayBlackListStatus_EditValueChanged);

            this.txtAcademy.Location = new Point(291, 302);
            this.txtAcademy.Name = "txtAcademy";
            this.txtAcademy.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.txtAcademy.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("fdep_name", "") });
            this.txtAcademy.Properties.DisplayMember = "fdep_name";
            this.txtAcademy.Properties.NullText = "";
            this.txtAcademy.Properties.ValueMember = "TABLE14";
            this.txtAcademy.Size = new Size(117, 20);
            this.txtAcademy.TabIndex = 5;

            this.checkBoxEdit1.AutoSize = true;
            this.checkBoxEdit1.Checked = true;
            this.checkBoxEdit1.CheckState = CheckState.Checked;
            this.checkBoxEdit1.Location = new Point(157, 385);
            this.checkBoxEdit1.Name = "checkBoxEdit1";
            this.checkBoxEdit1.Size = new Size(287, 17);
            this.checkBoxEdit1.TabIndex = 22;
            this.checkBoxEdit1.Text = "";
            this.checkBoxEdit1.UseVisualStyleBackColor = true;

            this.btnChoosePartners_Copy.ButtonStyle = BorderStyles.Flat;
            this.btnChoosePartners_Copy.Location = new Point(157, 11);
            this.btnChoosePartners_Copy.Name = "btnChoosePartners_Copy";
            this.btnChoosePartners_Copy.Size = new Size(135, 23);
            this.btnChoosePartners_Copy.TabIndex = 23;
            this.btnChoosePartners_Copy.Text = "";
            this.btnChoosePartners_Copy.Click += new EventHandler(this.btnChoosePartners_Copy_Click);

            this.btnChoosePartners.ButtonStyle = BorderStyles.Flat;
            this.btnChoosePartners.Location = new Point(157, 59);
            this.btnChoosePartners.Name = "btnChoosePartners";
            this.btnChoosePartners.Size = new Size(135, 23);
            this.btnChoosePartners.TabIndex = 24;
            this.btnChoosePartners.Text = "";
            this.btnChoosePartners.Click += new EventHandler(this.btnChoosePartners_Click);

            this.lbInfo_Copy_Copy.Location = new Point(50, 41);
            this.lbInfo_Copy_Copy.Name = "lbInfo_Copy_Copy";
            this.lbInfo_Copy_Copy.Size = new Size(185, 13);
            this.lbInfo_Copy_Copy.TabIndex = 25;
            this.lbInfo_Copy_Copy.Text = "";

            this.lbInfo.Location = new Point(44, 410);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new Size(165, 13);
            this.lbInfo.TabIndex = 27;
            this.lbInfo.Text = "";

            this.memoInfo.Location = new Point(157, 429);
            this.memoInfo.Name = "memoInfo";
            this.memoInfo.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(255, 255, 192);
            this.memoInfo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.memoInfo.Properties.ReadOnly = true;
            this.memoInfo.Size = new Size(251, 92);
            this.memoInfo.TabIndex = 26;

            this.AcceptButton = this.btnCommit;
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(474, 574);
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.memoInfo);
            this.Controls.Add(this.lbInfo_Copy_Copy);
            this.Controls.Add(this.btnChoosePartners);
            this.Controls.Add(this.btnChoosePartners_Copy);
            this.Controls.Add(this.checkBoxEdit1);
            this.Controls.Add(this.txtAcademy);
            this.Controls.Add(this.cboxGrayBlackListStatus);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.txtR);
            this.Controls.Add(this.lbAgent);
            this.Controls.Add(this.txtAgent);
            this.Controls.Add(this.txtGroupName);
            this.Controls.Add(this.txtCNo);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.lbGroupName);
            this.Controls.Add(this.lbCNo);
            this.Controls.Add(this.lbRemark);
            this.Controls.Add(this.memoRemark);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FBlackList_Manage";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new EventHandler(this.FBlackList_Manage_Load);
            this.Shown += new EventHandler(this.FBlackList_Manage_Shown);
            ((ISupportInitialize)this.memoRemark.Properties).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((ISupportInitialize)this.txtCNo.Properties).EndInit();
            ((ISupportInitialize)this.txtGroupName.Properties).EndInit();
            ((ISupportInitialize)this.txtAgent.Properties).EndInit();
            ((ISupportInitialize)this.txtR.Properties).EndInit();
            ((ISupportInitialize)this.cboxGrayBlackListStatus.Properties).EndInit();
            ((ISupportInitialize)this.txtAcademy.Properties).EndInit();
            ((ISupportInitialize)this.memoInfo.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
