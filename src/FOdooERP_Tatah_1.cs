/*
 * Waits for an Odoo exchange to finish. It first deletes earlier request or log rows for the given
 * key, then polls the database once a second. The caller sets action_type and either the_regno or
 * posmove_full_id before showing the form. Shown starts backgroundWorker1, whose DoWork does the
 * delete, and RunWorkerCompleted then starts the timer, so polling begins only after the delete
 * has run. A tick that finds a row sets is_succeeded and closes with OK. After ten empty checks
 * the form deletes result rows and closes with Abort.
 */
using Newtonsoft.Json;
using PluginInterface;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TelvaTo
{
    public class FOdooERP_Tatah_1 : FormPlugin
    {
        /// <summary>
        /// Set only when a poll finds a row. FormClosed reads it to decide whether the send logs
        /// are deleted.
        /// </summary>
        public bool is_succeeded;

        public enum OdooERP_action_type
        {
            Partner_tatah = 0,
            Borluulalt_ilgeeh = 1
        }

        /// <summary>
        /// Every step branches on this value. If it is left unset it is Partner_tatah, the enum's
        /// zero value.
        /// </summary>
        public OdooERP_action_type action_type;

        System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton bt_cancel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraEditors.LabelControl lbCheckNumeric;
        private DevExpress.XtraEditors.LabelControl lbMdServer;
        private DevExpress.XtraEditors.LabelControl lbTitle;

        /// <summary>
        /// Counts timer ticks. With a maximum of 10 and a 1000 ms interval, polling gives up after
        /// about ten seconds.
        /// </summary>
        private int check_count = 0;
        private int check_count_max = 10;

        public string the_regno = string.Empty;

        /// <summary>
        /// Stays -1 unless a partner poll returns a row. In that case it holds the first column of
        /// that row.
        /// </summary>
        public int partner_id = -1;

        public string posmove_full_id = string.Empty;

        public FOdooERP_Tatah_1()
        {
            this.InitializeComponent();
        }

        private void FOdooERP_Tatah_1_Load(object sender, EventArgs e)
        {
            if (action_type == OdooERP_action_type.Partner_tatah)
            {
                this.lbTitle.Text = " Odoo-с хэрэглэгчийн id тооцож байна.";
            }

            if (action_type == OdooERP_action_type.Borluulalt_ilgeeh)
            {
                this.lbTitle.Text = "Odoo-н систем рүү баримт борлуулалт ажиглаж байна.";
            }
        }

        private void FOdooERP_Tatah_1_Shown(object sender, EventArgs e)
        {
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Runs however the form closes, including Cancel and timeout. For a partner lookup the
        /// result rows are always deleted; on success partner_id has already been copied out. For a
        /// sales send, the call_pos_order_odoo rows are deleted only when no success was seen.
        /// </summary>
        private void FOdooERP_Tatah_1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (action_type == OdooERP_action_type.Partner_tatah)
            {
                ClearCache2();
            }

            if (action_type == OdooERP_action_type.Borluulalt_ilgeeh && !is_succeeded)
            {
                ClearPosmoveCache2();
            }
        }

        /// <summary>
        /// Runs on a worker thread. The delete methods' boolean result is not checked here, and
        /// RunWorkerCompleted starts the timer either way.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (action_type == OdooERP_action_type.Partner_tatah)
            {
                ClearCache();
            }

            if (action_type == OdooERP_action_type.Borluulalt_ilgeeh)
            {
                ClearPosmoveCache();
            }
        }

        /// <summary>
        /// Starting the timer only after DoWork has finished means the first poll runs after the
        /// old rows are gone.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.timer.Start();
        }
        
        /// <summary>
        /// Кэш цэвэрлэнэ.
        /// </summary>
        private bool ClearCache()
        {
            // Deletes the earlier partner request rows matching the_regno and the database name of
            // this.Conn, using the conn_Orion connection. On a SqlException it reports the message
            // and returns false; otherwise it returns true.
            SqlCommand command;

            // Зорилтот байгууллагын Odoo системд явуулсан харилцагчийн хүсэлтээ устгана.
            command = new SqlCommand("DELETE FROM odoo_erp_getpartners_request_logs WHERE regno = @regno AND (db_name = @db_name)",
                                PluginInterface.FormPlugin.conn_Orion);
            command.Parameters.Add("@regno", System.Data.SqlDbType.NVarChar, 50).Value = the_regno;
            command.Parameters.Add("@db_name", System.Data.SqlDbType.NVarChar, 50).Value = this.Conn.Database;
            try
            {
                command.ExecuteNonQuery();
            }
            catch (SqlException err)
            {
                command.Parameters.Clear();
                command.Dispose();
                PluginInterface.FormPlugin.SetOrShowErrMsg("ERROR: FOdooERP_Tatah_1.cs - ClearCache (S2): " + err.Message);
                return false;
            }
            command.Parameters.Clear();
            command.Dispose();

            return true;
        }

        /// <summary>
        /// Кэш цэвэрлэх 2.
        /// </summary>
        private bool ClearCache2()
        {
            // Deletes the partner result rows for the same regno and database pair. It is called
            // on every close of a partner lookup and on timeout.
            SqlCommand command;

            command = new SqlCommand("DELETE FROM odoo_erp_getpartners_1 WHERE regno = @regno AND (db_name = @db_name)",
                                PluginInterface.FormPlugin.conn_Orion);
            command.Parameters.Add("@regno", System.Data.SqlDbType.NVarChar, 50).Value = the_regno;
            command.Parameters.Add("@db_name", System.Data.SqlDbType.NVarChar, 50).Value = this.Conn.Database;
            try
            {
                command.ExecuteNonQuery();
            }
            catch (SqlException err)
            {
                command.Parameters.Clear();
                command.Dispose();
                PluginInterface.FormPlugin.SetOrShowErrMsg("ERROR: FOdooERP_Tatah_1.cs - ClearCache (S2): " + err.Message);
                return false;
            }
            command.Parameters.Clear();
            command.Dispose();

            return true;
        }

        /// <summary>
        /// Шилжилт хөдөлгөөн илгээсэн кэш цэвэрлэнэ.
        /// </summary>
        private bool ClearPosmoveCache()
        {
            // Deletes the do_transfer log rows for posmove_full_id before polling. Unlike the
            // partner deletes, it runs on this.Conn rather than conn_Orion.
            SqlCommand command;

            // Шилжилт хөдөлгөөний явуулсан мэдээг устгана.
            command = new SqlCommand("DELETE FROM odoo_erp_logs_1 WHERE object_id = @posmove_full_id AND action_type = 'do_transfer'",
                                this.Conn);
            command.Parameters.Add("@posmove_full_id", System.Data.SqlDbType.NVarChar, 50).Value = posmove_full_id;
            try
            {
                command.ExecuteNonQuery();
            }
            catch (SqlException err)
            {
                command.Parameters.Clear();
                command.Dispose();
                PluginInterface.FormPlugin.SetOrShowErrMsg("ERROR: FOdooERP_Tatah_1.cs - ClearPosmoveCache (S1): " + err.Message);
                return false;
            }
            command.Parameters.Clear();
            command.Dispose();

            return true;
        }

        /// <summary>
        /// Борлуулалт таталт явуулсан кэш цэвэрлэнэ.
        /// </summary>
        private bool ClearPosmoveCache2()
        {
            // Deletes the call_pos_order_odoo log rows for posmove_full_id. It runs on timeout and
            // on a close without success.
            SqlCommand command;

            // Борлуулалт татаж авсан файлын мэдээг устгана.
            command = new SqlCommand("DELETE FROM odoo_erp_logs_1 WHERE object_id = @posmove_full_id AND action_type = 'call_pos_order_odoo'",
                                this.Conn);
            command.Parameters.Add("@posmove_full_id", System.Data.SqlDbType.NVarChar, 50).Value = posmove_full_id;
            try
            {
                command.ExecuteNonQuery();
            }
            catch (SqlException err)
            {
                command.Parameters.Clear();
                command.Dispose();
                PluginInterface.FormPlugin.SetOrShowErrMsg("ERROR: FOdooERP_Tatah_1.cs - ClearPosmoveCache2 (S1): " + err.Message);
                return false;
            }
            command.Parameters.Clear();
            command.Dispose();

            return true;
        }

        /// <summary>
        /// Үр дүн ирсэн эсэхийг секунд тутамд шалгана.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // The counter rises before the comparison, so ticks 1 to 10 each poll, and the 11th
            // tick takes the timeout branch.
            check_count++;

            if (check_count <= check_count_max)
            {
                this.lbCheckNumeric.Text = " Үзэж байна...(" + check_count.ToString() + "/" + check_count_max.ToString() + ")";

                DataSet ds = new DataSet();

                // Илгээсэн регистрээр харилцагчийн id - г олно.
                if (action_type == OdooERP_action_type.Partner_tatah)
                {
                    FormPlugin.DBRes.AddParam(new SqlParameter("@regno", SqlDbType.NVarChar, 50)).Value = the_regno;
                    // The @regno parameter is added just before the fill, which consumes it.
                    FormPlugin.DBRes.Fill(ds, "Check_count_regno_enough", "ds_asdfasdf");

                    // Any returned row counts as success. Its first column is converted to the
                    // partner id, and stopping the timer prevents further ticks while the form
                    // closes.
                    if (ds.Tables["ds_asdfasdf"].Rows.Count > 0)
                    {
                        partner_id = Convert.ToInt32(ds.Tables["ds_asdfasdf"].Rows[0][0]);
                        is_succeeded = true;
                        this.DialogResult = DialogResult.OK;
                        this.timer.Stop();
                    }
                }

                // For a sales send only the presence of a row matters; no value is read from it.
                if (action_type == OdooERP_action_type.Borluulalt_ilgeeh)
                {
                    FormPlugin.DBRes.AddParam(new SqlParameter("@posmove_full_id", SqlDbType.NVarChar, 50)).Value = posmove_full_id;
                    FormPlugin.DBRes.Fill(ds, "Check_posmove_send", "ds_asdfasdf");

                    // Илгээсэн файл Odoo системд бүрэн орсон бол.
                    if (ds.Tables["ds_asdfasdf"].Rows.Count > 0)
                    {
                        is_succeeded = true;
                        this.DialogResult = DialogResult.OK;
                        this.timer.Stop();
                    }
                }
            }
            else
            {
                // On timeout the result rows are deleted and the dialog ends with Abort.
                // FormClosed then runs its own cleanup as well.
                if (action_type == OdooERP_action_type.Partner_tatah)
                {
                    ClearCache2();
                }

                if (action_type == OdooERP_action_type.Borluulalt_ilgeeh)
                {
                    ClearPosmoveCache2();
                }

                this.DialogResult = DialogResult.Abort;
                this.timer.Stop();
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bt_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.lbCheckNumeric = new DevExpress.XtraEditors.LabelControl();
            this.lbMdServer = new DevExpress.XtraEditors.LabelControl();
            this.lbTitle = new DevExpress.XtraEditors.LabelControl();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.bt_cancel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 171);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(376, 46);
            this.panel3.TabIndex = 0;
            // 
            // bt_cancel
            // 
            this.bt_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_cancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Location = new System.Drawing.Point(286, 10);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(77, 23);
            this.bt_cancel.TabIndex = 4;
            this.bt_cancel.Text = "Болих";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // lbCheckNumeric
            // 
            this.lbCheckNumeric.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbCheckNumeric.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lbCheckNumeric.Location = new System.Drawing.Point(156, 111);
            this.lbCheckNumeric.Name = "lbCheckNumeric";
            this.lbCheckNumeric.Size = new System.Drawing.Size(65, 19);
            this.lbCheckNumeric.TabIndex = 146;
            this.lbCheckNumeric.Text = "Үзэж байна...";
            // 
            // lbMdServer
            // 
            this.lbMdServer.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbMdServer.Location = new System.Drawing.Point(128, 62);
            this.lbMdServer.Name = "lbMdServer";
            this.lbMdServer.Size = new System.Drawing.Size(120, 19);
            this.lbMdServer.TabIndex = 147;
            this.lbMdServer.Text = " Odoo сервэрээс үзэж байна...";
            // 
            // lbTitle
            // 
            this.lbTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbTitle.Location = new System.Drawing.Point(12, 12);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(352, 19);
            this.lbTitle.TabIndex = 148;
            this.lbTitle.Text = "Odoo-н систем рүү баримт борлуулалт илгээж байна.";
            // 
            // FOdooERP_Tatah_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_cancel;
            this.ClientSize = new System.Drawing.Size(376, 217);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.lbMdServer);
            this.Controls.Add(this.lbCheckNumeric);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FOdooERP_Tatah_1";
            this.ShowIcon = false;
            this.Text = "Odoo систем файл илгээж байна.";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FOdooERP_Tatah_1_FormClosed);
            this.Load += new System.EventHandler(this.FOdooERP_Tatah_1_Load);
            this.Shown += new System.EventHandler(this.FOdooERP_Tatah_1_Shown);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
