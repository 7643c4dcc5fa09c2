/*
 * Event handlers and refresh routines for one sell order, keyed by order_id, using the shared
 * dataset ds and its grids. The three _...Refresh methods load order rows, supply documents and
 * payments into named ds tables. They also keep the totals unitsPriceSum (sales), zasahDunSum
 * (delivered) and NumberToTextSum (their difference). Handlers check ExtendedBtnEdit._choosed_id
 * (-1 means no customer chosen) and the first row of the lendMovingsTableName table, then write
 * through SqlCommand on conn_Orion, DBRes or the webapi_ helpers, or open a popup. After any write
 * they set IsDBChanged and reload the affected tables. _RefreshData must run before
 * _SupplyDataRefresh, since the latter subtracts from the unitsPriceSum that the former sets.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using PluginInterface;

namespace TelvaTo
{
    public partial class Manage : FormPlugin
    {
        #region My functions

        /// <summary>
        /// Loads the order's rows into the movingsTableName table of ds. With onlyDataSource false
        /// it also rebinds gcMovingItems and recomputes the sales and remaining totals.
        /// </summary>
        void _RefreshData(bool onlyDataSource)
		{
            // The parameters are queued on DBRes before the Fill that uses them; ro is passed as
            // the readOnly bit.
            DBRes.AddParam(new System.Data.SqlClient.SqlParameter("order_id", System.Data.SqlDbType.Int)).Value = order_id;
            DBRes.AddParam(new SqlParameter("readOnly", SqlDbType.Bit)).Value = ro;

            // When Fill reports failure the method returns at once, so the grid keeps its old
            // binding and both totals keep their previous values.
            if (! DBRes.Fill(ds, "TelvaTo.Sp_sell_order_supply_rows",
                movingsTableName, CommandType.StoredProcedure, false, conn_Orion, null))
            {
                return;
            }
            // When only the dataset is refreshed, the grid binding and totals are left alone. The
            // caller must then update unitsPriceSum and NumberToTextSum itself.
            if (onlyDataSource == false)
            {
                // Binding here is what makes the szm_with_tax column summary read below reflect
                // the freshly loaded rows.
                gcMovingItems.DataSource = ds.Tables[movingsTableName];
                // The sales total is taken from the grid column summary. The remaining amount is
                // sales minus deliveries (NumberToTextSum = unitsPriceSum - zasahDunSum). For example, 1,000 sold and 700 delivered
                // gives 300.
                unitsPriceSum.Value = System.Convert.ToDecimal(vGcMovingItems.Columns["szm_with_tax"].SummaryItem.SummaryValue);
                NumberToTextSum.Value = unitsPriceSum.Value - zasahDunSum.Value;
            }
		}

        /// <summary>
        /// Reloads the supply documents, keeps the focused row where possible and recomputes the
        /// delivered total and the remainder.
        /// </summary>
        private void _SupplyDataRefresh()
        {
            // The focused row handle is saved before the reload so the user's position can be
            // restored after the rebind.
            int prevFocus = vGcSupplies.FocusedRowHandle;
            // Filter and sort are cleared so that row handles after the rebind count rows in plain
            // load order.
            vGcSupplies.ActiveFilter.Clear();
            vGcSupplies.SortInfo.Clear();
            DBRes.AddParam(new System.Data.SqlClient.SqlParameter("order_id", System.Data.SqlDbType.Int)).Value = order_id;
            // Unlike _RefreshData, the result of this Fill is not checked; the grid is rebound
            // whatever it returns.
            DBRes.Fill(ds, "TelvaTo.sp_order_Sell_SupplyMoving", suppliesTableName);
            gcSupplies.DataSource = ds.Tables[suppliesTableName];
            // A saved handle of -1 means no row was focused, and then focus is left to the grid.
            if (prevFocus > -1)
            {
                if (vGcSupplies.RowCount > prevFocus)
                {
                    vGcSupplies.FocusedRowHandle = prevFocus;
                }
                else
                {
                    // If the list shrank, focus falls to the last row. For example, a saved handle
                    // of 5 with 3 rows left focuses handle 2.
                    vGcSupplies.FocusedRowHandle = vGcSupplies.RowCount - 1;
                }
            }
            // The delivered total is recomputed after the rebind. NumberToTextSum uses the unitsPriceSum value from the
            // last _RefreshData call.
            zasahDunSum.Value = System.Convert.ToDecimal(vGcSupplies.Columns["szm_with_tax"].SummaryItem.SummaryValue);
            NumberToTextSum.Value = unitsPriceSum.Value - zasahDunSum.Value;
        }

        void _PaymentDataRefresh(bool onlyDataSource)
		{
            DBRes.AddParam(new SqlParameter("order_id", SqlDbType.Int)).Value = order_id;
			DBRes.Fill(ds, "select * from  TelvaTo.v_sell_order_Payment where sell_order_id = @order_id", paymentTableName, CommandType.Text, false, conn_Orion, null);
            if (onlyDataSource == false)
            {
                gcPayment.DataSource = ds.Tables[paymentTableName];
            }
		}

        /// <summary>
        /// Sets DialogResult to OK only after a successful save; a failed save leaves the form open
        /// with the error shown.
        /// </summary>
        void ON_Save(object sender, EventArgs e)
        {
            if (!_SaveSellOder())
            {
                return;
            }
            DialogResult = DialogResult.OK;
        }

		/// <summary>
		/// Saves the chosen customer and the note for the order through a stored procedure. Returns
		/// false on a validation or database error and true on success.
		/// </summary>
		bool _SaveSellOder()
		{
            string err_msg = string.Empty;

            // Validation messages accumulate in err_msg, one per line; the only check here is that
            // a customer has been chosen.
            if (ExtendedBtnEdit._choosed_id == -1)
            {
				err_msg += "Үйлчлүүлэгч сонгоогүй байна.\r\n";
			}

            #region Save query
            if (err_msg != string.Empty)
            {
                SetOrShowErrMsg(err_msg);
                return false;
            }

            // The command runs on the shared conn_Orion connection and is disposed on both the
            // error and the success path.
            SqlCommand comWrite = new SqlCommand("TelvaTo.sp_sto_sell_order_change", conn_Orion);
            comWrite.CommandType = CommandType.StoredProcedure;
            comWrite.Parameters.Add("order_id", System.Data.SqlDbType.Int).Value = order_id;
            comWrite.Parameters.Add("customer_id", SqlDbType.Int).Value = ExtendedBtnEdit._choosed_id;
            // The note is trimmed and passed through ConvertAsciiToUnicode before being stored,
            // with a limit of 500 characters.
            comWrite.Parameters.Add("description", SqlDbType.NVarChar, 500).Value = ConvertAsciiToUnicode(memoNote.Text.Trim());
            comWrite.Parameters.Add("edit_user_id", SqlDbType.Int).Value = UserID;
            comWrite.Parameters.Add("edit_user_login_name", SqlDbType.NVarChar, 50).Value = UserLoginName;
            try
            {
                comWrite.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                comWrite.Parameters.Clear();
                comWrite.Dispose();

                // The database exception text is appended to the message, and the method returns
                // false without setting IsDBChanged.
                SetOrShowErrMsg("Засварлах үед алдаа гарлаа :" + ex.Message);
                return false;
            }
            comWrite.Parameters.Clear();
            comWrite.Dispose();
            #endregion

            // IsDBChanged is set only after ExecuteNonQuery returns without an exception.
            IsDBChanged = true;
            return true;
        }
		
		/// <summary>
		/// Asks for a new description of the delivery document and saves it through the web API,
		/// then closes the form on success.
		/// </summary>
		void ON_NoteMoving(object sender, EventArgs e)
		{
            string note_changed = string.Empty;
            FNoteMoving frm = new FNoteMoving();
            frm.lbTitle.Text = "Тайлбар засварлах";

            // The note dialog is disposed on both branches; cancelling returns before any
            // parameter is queued.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                note_changed = ConvertAsciiToUnicode(frm.tbNote.Text.Trim());
                frm.Dispose();
            }
            else
            {
                frm.Dispose();
                return;
            }

            // Parameters are queued on the webapi helper in the order the procedure call below
            // consumes them. The description is capped at 300 characters.
            webapi_add_sql_param("order_id", "int", 0).value = order_id;
            webapi_add_sql_param("edit_user_id", "int", 0).value = UserID;
            webapi_add_sql_param("edit_user_login_name", "nvarchar", 50).value = UserLoginName;
            webapi_add_sql_param("pos_move_description", "nvarchar", 300).value = note_changed;
            Common_Output odResult = webapi_dbres_fill(ds, "order_sell.sp_order_sell_pos_move_desc_save", "bool", "message", "Тайлбар хадгалж байна...");
            // On failure, an empty msg means nothing is shown and the method just returns; the
            // form stays open.
            if (!odResult.is_succeeded)
            {
                if(odResult.msg!=string.Empty)
                {
                    SetOrShowErrMsg(odResult.msg);
                }
                return;
            }
            IsDBChanged = true;

            // Setting DialogResult closes the form when it is shown modally, so the caller sees
            // the change through IsDBChanged.
            DialogResult = DialogResult.OK;
		}

        /// <summary>
        /// Confirms (books) the order's delivery document after collecting a note. It refuses when
        /// there is no document or when it is already booked.
        /// </summary>
        private void ON_book_confirm_pos_move(object sender, EventArgs e)
        {
            int pm_warehouse_id = -1;
            string pm_type = string.Empty;
            bool is_booked = false;
            // Only the first row of the lendMovingsTableName table is read; when there are no rows
            // or pos_move_warehouse_id is null, the defaults below stay in place.
            if (ds.Tables[lendMovingsTableName].Rows.Count > 0
                && !NULL.Contains(ds.Tables[lendMovingsTableName].Rows[0]["pos_move_warehouse_id"])
            )
            {
                pm_warehouse_id = System.Convert.ToInt32(ds.Tables[lendMovingsTableName].Rows[0]["pos_move_warehouse_id"]);
                pm_type = ds.Tables[lendMovingsTableName].Rows[0]["pos_move_type"].ToString();
                is_booked = System.Convert.ToBoolean(ds.Tables[lendMovingsTableName].Rows[0]["exp_booked"]);
            }
            // A warehouse id of -1, an empty pos_move_type or one specific status text all count
            // as no delivery document.
            if (pm_warehouse_id == -1 || pm_type == string.Empty || pm_type == "Компани гүйцэтгэж байна.")
            {
                SetOrShowErrMsg("Гүйцэтгэх баримт хоосон байна.");
                return;
            }
            if (is_booked)
            {
                SetOrShowErrMsg("Баримт өмнө нь батлагдсан байна. Шинээр батлагдах боломжгүйг анхаарна уу.");
                return;
            }
            else
            {
                string note_message = string.Empty;
                FNoteMoving frm = new FNoteMoving();
                frm.lbTitle.Text = "Гүйцэтгэл батлах тайлбар";
                if(frm.ShowDialog() == DialogResult.OK)
                {
                    note_message = ConvertAsciiToUnicode(frm.tbNote.Text.Trim());
                    frm.Dispose();
                }
                else
                {
                    frm.Dispose();
                    return;
                }

                // The booking runs inside ShowLoading with the collected note captured by the
                // delegate. DialogResult is set to OK right after ShowLoading returns.
                ShowLoading(new FLoadingForm.TheProcess(delegate { this.HandlerConfirmMoveButton(note_message); }), "Гүйцэтгэх баримтыг батлаж байна...");
                DialogResult = DialogResult.OK;
            }
        }
		
		/// <summary>
		/// Validates and runs the chief confirmation of the order, with extra customer verification
		/// for the v_sto_order_tatah list type.
		/// </summary>
		void ON_Payment(object sender, EventArgs e)
		{
			#region - Validation -
			string err_msg=string.Empty;
			// Both ids start at -1 and stay -1 when the lend table has no rows or the column is
			// null.
			int order_warehouse_id=-1,order_order_warehouse_id=-1;


            if (ds.Tables[lendMovingsTableName].Rows.Count > 0)
			{
				if(! NULL.Contains(ds.Tables[lendMovingsTableName].Rows[0]["order_warehouse_id"]))
				{
		            order_warehouse_id = System.Convert.ToInt32(ds.Tables[lendMovingsTableName].Rows[0]["order_warehouse_id"]);
				}
				if(! NULL.Contains(ds.Tables[lendMovingsTableName].Rows[0]["pos_move_warehouse_id"]))
				{
		            order_order_warehouse_id = System.Convert.ToInt32(ds.Tables[lendMovingsTableName].Rows[0]["pos_move_warehouse_id"]);
				}
			}

			// The order and delivery warehouses must differ. For example, 5 and 5 fails, 5 and -1
			// passes, and -1 always fails.
			if(order_warehouse_id==-1 || order_warehouse_id==order_order_warehouse_id)
			{
				err_msg+="Гүйцэтгэх баримт хоосон байна.\r\n";
			}

			if(orderListViewName=="TelvaTo.v_sto_order_borluulsan")
			{
				// For the v_sto_order_borluulsan list, a delivered total of zero or less blocks
				// the confirmation.
				if(zasahDunSum.Value<=0)
				{
					err_msg += "Дүн тэг буюу, сөрөг байна.\nЗаавал дүн оруулна уу.\r\n";
				}
			}
			if(err_msg!=string.Empty)
			{
				// All collected validation messages are shown together in one MessageBox before
				// returning.
				MessageBox.Show(err_msg);
				return;
			}
			#endregion

			#region " Тооцоо ".
            // For this list type, an unpaid remainder (NumberToTextSum above 0) is only a warning. The user may
            // still continue.
            if (orderListViewName == "TelvaTo.v_sto_order_borluulsan" && NumberToTextSum.Value > 0)
            {
                if(MessageBox.Show("Тооцоот дүн дутуу байна.\r\nЦаашид үргэлжлүүлэх үү?" , "Зөвшөөрнө үү?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)!=System.Windows.Forms.DialogResult.Yes)
				{
					return;
				}
			}
			#endregion

			// For the v_sto_order_tatah list the customer is verified first by name plus the
			// company register number com_regno. If that returns no rows, it is verified again by
			// name alone through a second procedure.
			if(orderListViewName=="TelvaTo.v_sto_order_tatah")
			{
				webapi_add_sql_param("customer_name", "nvarchar", 50).value = txtCustomerCode.Text.Trim();
				webapi_add_sql_param("verify_regno", "nvarchar", 50).value = PluginInterface.FormPlugin.com_regno;

				Common_Output odResult ;
				odResult = webapi_dbres_fill(ds, "order_sell.sp_order_sell_verify_customer", "bool", "message", "Үйлчлүүлэгч шалгаж байна...");
				if(!odResult.is_succeeded)
				{
                    if (odResult.msg != string.Empty)
                    {
                        SetOrShowErrMsg(odResult.msg);
                    }
					return;
				}

				// The first verification's result is cleared before odResult may be reused by the
				// second call.
				odResult = null;

				// When the first check returns rows, only the first row's verify_description is
				// shown, and the user must answer Yes to continue.
				if(ds.Tables["message"].Rows.Count>0)
				{
					string str_show_msg;
					str_show_msg="Тайлбар:.";
					if(ds.Tables["message"].Rows[0]["verify_description"].ToString().Trim()!=string.Empty)
					{
						str_show_msg+="\r\n" + ds.Tables["message"].Rows[0]["verify_description"].ToString().Trim()+".";;
					}
                    str_show_msg += "\r\nБаримтыг боловсруулж, батлахад итгэлтэй байна уу ?";
                    if (MessageBox.Show(this, str_show_msg, "Зөвшөөрөх үү?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
					{
						return;
					}
				}
				else
				{
					webapi_add_sql_param("customer_name", "nvarchar", 50).value = txtCustomerCode.Text.Trim();
					odResult = webapi_dbres_fill(ds, "order_sell.sp_order_sell_verify_customer_by_regno", "bool", "message", "Үйлчлүүлэгч шалгаж байна...");
					if(!odResult.is_succeeded)
					{
                        if (odResult.msg != string.Empty)
                        {
                            SetOrShowErrMsg(odResult.msg);
                        }
						return;
					}

					// If the second check also returns no rows, no question is asked and the
					// confirmation goes ahead.
					if(ds.Tables["message"].Rows.Count>0)
					{
						string str_show_msg, str_desc_values;
						str_show_msg="Тайлбар:.";
						str_desc_values = string.Empty;

						// Every non-blank verify_description is joined, each followed by a period;
						// blank ones are skipped.
						foreach (DataRow dr in ds.Tables["message"].Rows)
						{
							if(dr["verify_description"].ToString().Trim()!=string.Empty)
							{
								str_desc_values += dr["verify_description"].ToString().Trim() +".";
							}
						}
						if(str_desc_values !=string.Empty)
						{
							str_show_msg+="\r\n" + str_desc_values +".";
						}
						
                        str_show_msg += "\r\nБаримтыг боловсруулж, батлахад итгэлтэй байна уу ?";

						if (MessageBox.Show(this , str_show_msg, "Зөвшөөрөх үү?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)!=System.Windows.Forms.DialogResult.Yes)
						{
							return;
						}
					}
				}
			}
            // HandlerChiefConfirmButton runs under the loading form, and ReLoad_Hurungu_TooDun is
            // passed as the action for the success case.
            ShowLoading(this.HandlerChiefConfirmButton, new FLoadingForm.TheActionIfSucceed(this.ReLoad_Hurungu_TooDun), "Баталгаажилт хийж байна...");
		}

		void ON_OpenExcel(object sender, EventArgs e)
		{
			// Exports the gcMovings grid to Excel under the report name passed here.
			ToExcel("TelvaTo_Report_3000", gcMovings);
		}

		/// <summary>
		/// Opens the Sto_Order_Reports module for the chosen customer, covering the first day of
		/// the month three months back up to now.
		/// </summary>
		void ON_SellBuyerCountOpen(object sender, EventArgs e)
		{
			if(ExtendedBtnEdit._choosed_id==-1)
			{
				MessageBox.Show("Үйлчлүүлэгч сонгоогүй байна.");
				return;
			}

			object[] param;

			// The start date is built from the year and month of now minus three months with day
			// 1, so a run in month M starts on the first day of month M-3. The trailing false is
			// passed as the last module argument.
			param = 
				new object[] 
				{
				null, ExtendedBtnEdit._choosed_id, new System.DateTime(System.DateTime.Now.AddMonths(-3).Year,System.DateTime.Now.AddMonths(-3).Month,1)
				, System.DateTime.Now , false
				};


			object[] ar_obj;
			ar_obj = (object[])  FormPlugin.ShowModule("Sto_Order_Reports", param).resultList;

            // Only a null resultList produces the empty-report message; a non-null result is not
            // used further.
            if (ar_obj == null)
            {
                MessageBox.Show("Тайлан үзэхэд хоосон байна.");
                return;
            }
		}
		
		/// <summary>
		/// Adding goes through the same path as editing: ON_Edit with null arguments.
		/// </summary>
		void ON_Add(object sender, EventArgs e)
		{
			ON_Edit(null, null);
		}
		
		/// <summary>
		/// Opens FSupply to create a delivery for the order. If the popup changed data, it may run
		/// the full-row procedure and then reloads the rows and supplies.
		/// </summary>
		void ON_Edit(object sender, EventArgs e)
        {
            #region - Validation -
			// Returns early when no customer is chosen, before any table is built or popup opened.
			if(ExtendedBtnEdit._choosed_id==-1)
			{
				MessageBox.Show("Борлуулагч сонгоогүй байна.");
				return;
			}
			// When nothing remains to deliver (NumberToTextSum is zero or less), the user must confirm before
			// picking goods from the seller's warehouse.
			if(NumberToTextSum.Value<=0)
			{
                if (MessageBox.Show("Борлуулсан агуулахын барааг сонгох гэж байна", "Зөвшөөрнө үү?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
			}
			#endregion

            // Builds a two-column table of product name and quantity from the order rows; a copy
            // of it is handed to the popup as the seller's remainders.
            DataTable dt_uldegdel_xlsx = new DataTable();
            dt_uldegdel_xlsx.Columns.Add("product_name", typeof(string));
            dt_uldegdel_xlsx.Columns.Add("remainder", typeof(decimal));

            foreach (DataRow r in ds.Tables[movingsTableName].Rows)
            {
                DataRow rr;
                rr = dt_uldegdel_xlsx.NewRow();
                rr["product_name"] = r["product_name"];
                rr["remainder"] = r["product_qty"];

                dt_uldegdel_xlsx.Rows.Add(rr);
            }

            FSupply popup = new FSupply();
            popup.Conn = base.Conn;
            popup.order_id = this.order_id;
            popup.order_code = this.txtOrderNumber.EditValue.ToString();
            popup.from_warehouse_id = this.fromWarehouseId;
            popup.buyer_id_on_seller = ExtendedBtnEdit._choosed_id;
            popup.isEditable = this.isEditable;

            popup.tbPartnerName.EditValue = ExtendedBtnEdit.Text;
            // The register number comes from the chosen customer's reg_no when it has at least 7
            // characters; otherwise the typed txtCustomerCode is used.
            if (ExtendedBtnEdit._GetColumnValue("reg_no").ToString().Length >= 7)
            {
                popup.partner_regno = ExtendedBtnEdit._GetColumnValue("reg_no").ToString();
            }
            else
            {
                popup.partner_regno = txtCustomerCode.Text.Trim();
            }
            popup.tbCode.EditValue = this.txtOrderNumber.EditValue;
            popup.dt_uldegdel_seller = dt_uldegdel_xlsx.Copy();

            // is_buyer_products_on_seller is only set when the main row holds a non-null value;
            // otherwise the popup keeps its own default.
            if (!NULL.Contains(main_row["is_buyer_product_on_seller"]))
            {
                popup.is_buyer_products_on_seller = System.Convert.ToBoolean(main_row["is_buyer_product_on_seller"]);
            }

            popup.ShowDialog();

            // Nothing is reloaded when the popup reports no database change; the popup is still
            // disposed below.
            if (popup.IsDBChanged)
            {
                // For this list type, the full-row procedure runs only when the popup produced a
                // full_id. If full_id is empty, the popup's change is still flagged and the grids
                // reloaded.
                if (orderListViewName == "TelvaTo.v_sto_order_tatah")
                {
                    if (popup.full_id != string.Empty)
                    {
                        SqlCommand comWR;
                        // The full-row procedure runs on FormPlugin.conn_Orion with the order id
                        // and the editing user.
                        comWR = new SqlCommand(string.Empty, FormPlugin.conn_Orion);
                        comWR.CommandText = "TelvaTo.sp_TelvaTo_order_full_set";
                        comWR.CommandType = CommandType.StoredProcedure;
                        comWR.Parameters.Add("order_id", System.Data.SqlDbType.Int).Value = this.order_id;
                        comWR.Parameters.Add("edit_user_id", System.Data.SqlDbType.Int).Value = UserID;
                        comWR.Parameters.Add("edit_user_login_name", System.Data.SqlDbType.NVarChar, 50).Value = UserLoginName;
                        try
                        {
                            comWR.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            comWR.Parameters.Clear();
                            comWR.Dispose();
                            // On failure the popup is disposed here and the handler returns
                            // without reloading or setting IsDBChanged.
                            SetOrShowErrMsg("Бүрэн мөр үүсгэх явцад алдаа гарлаа :" + ex.Message);
                            popup.Dispose();
                            return;
                        }
                        comWR.Parameters.Clear();
                        comWR.Dispose();

                        IsDBChanged = true;
                        // _RefreshData runs first so that _SupplyDataRefresh computes the
                        // remainder from the new sales total.
                        this._RefreshData(false);
                        this._SupplyDataRefresh();
                        // After a successful full-row run, the view switches to xtraTabPage3 so
                        // the reloaded supplies are visible.
                        if (tcPage.SelectedTabPage != xtraTabPage3)
                        {
                            tcPage.SelectedTabPage = xtraTabPage3;
                        }
                    }
                    else
                    {
                        IsDBChanged = true;
                        this._RefreshData(false);
                        this._SupplyDataRefresh();
                    }
                }
                else
                {
                    this.IsDBChanged = true;
                    this._RefreshData(false);
                    this._SupplyDataRefresh();
                    if (tcPage.SelectedTabPage != xtraTabPage3)
                    {
                        tcPage.SelectedTabPage = xtraTabPage3;
                    }
                }
            }
            popup.Dispose();
        }
		
		/// <summary>
		/// Opens FSupply for the focused supply document, identified by its full_id and move date.
		/// Reloads the rows and supplies if it changed data.
		/// </summary>
		void ON_Supply_Edit(object sender, EventArgs e)
        {
            string full_id = string.Empty;

            // Any exception while reading full_id, such as when no supply row is focused, ends the
            // handler silently.
            try
            {
                full_id = vGcSupplies.GetFocusedDataRow()["full_id"].ToString();
            }
            catch
            {
                return;
            }
            if (ExtendedBtnEdit._choosed_id == -1)
            {
                MessageBox.Show("Борлуулагч сонгоогүй байна.");
                return;
            }

            FSupply popup = new FSupply();
            popup.Conn = base.Conn;
            popup.order_id = this.order_id;
            popup.order_code = this.txtOrderNumber.EditValue.ToString();
            popup.buyer_id_on_seller = ExtendedBtnEdit._choosed_id;
            popup.from_warehouse_id = this.fromWarehouseId;
            popup.full_id = full_id;
            // The move date is read from the focused row; a null pmd_move_date would throw from
            // Convert.ToDateTime here.
            popup.date_pos_move = System.Convert.ToDateTime(vGcSupplies.GetFocusedDataRow()["pmd_move_date"]);
            popup.isEditable = this.isEditable;

            popup.tbPartnerName.EditValue = ExtendedBtnEdit.Text;
            if (ExtendedBtnEdit._GetColumnValue("reg_no").ToString().Length >= 7)
            {
                popup.partner_regno = ExtendedBtnEdit._GetColumnValue("reg_no").ToString();
            }
            else
            {
                popup.partner_regno = txtCustomerCode.Text.Trim();
            }
            popup.tbCode.EditValue = this.txtOrderNumber.EditValue;
            if (!NULL.Contains(main_row["is_buyer_product_on_seller"]))
            {
                popup.is_buyer_products_on_seller = System.Convert.ToBoolean(main_row["is_buyer_product_on_seller"]);
            }

            popup.ShowDialog();

            // Unlike ON_Edit, no seller remainder table is passed and the tab is not switched
            // after the reload.
            if (popup.IsDBChanged)
            {
                this.IsDBChanged = true;
                this._RefreshData(false);
                this._SupplyDataRefresh();
            }
            popup.Dispose();
		}

		void ON_Supply_Rightclick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Editing proceeds only when _static._MouseCheck returns true for this mouse event on
			// vGcSupplies.
			if (!_static._MouseCheck(e, vGcSupplies))
			{
				return;
			}
			ON_Supply_Edit(null, null);
		}
		
		/// <summary>
		/// These click handlers only forward to the matching handler with null arguments.
		/// </summary>
		void ON_Supply_Open(object sender, EventArgs e)
		{
			ON_Supply_Edit(null, null);
		}
		
		void ON_Supply_OpenClick(object sender, EventArgs e)
		{
			ON_Supply_Open_Btn(null, null);
		}
		
		void ON_Open_structureClick(object sender, EventArgs e)
		{
			ON_Open_structure(null, null);
		}

		void ON_Open_structure_extClick(object sender, EventArgs e)
		{
			ON_Open_structure_ext(null, null);
		}
		
		/// <summary>
		/// Opens the external VAT supply entry form for the focused supply's full_id and marks the
		/// order changed if OpenExtForm returns true. No grid is reloaded here.
		/// </summary>
		void ON_Supply_Open_Btn(object sender, EventArgs e)
		{
			string full_id = string.Empty;

			try
			{
				full_id = vGcSupplies.GetFocusedDataRow()["full_id"].ToString();
			}
			catch
			{
				return;
			}
			if(this.OpenExtForm(full_id, "TelvaTo.form_vat_supply_entry"))
			{
				this.IsDBChanged = true;
			}
		}
		
		void ON_SuppliesEdit_addProducts(object sender, EventArgs e)
		{
			string full_id = string.Empty;

			try
			{
				full_id = vGcSupplies.GetFocusedDataRow()["full_id"].ToString();
			}
			catch
			{
				return;
			}

			// Matching ordered goods to the seller requires is_buyer_product_on_seller to be true;
			// a null or false value stops with a message.
			if(NULL.Contains(main_row["is_buyer_product_on_seller"]) || System.Convert.ToBoolean(main_row["is_buyer_product_on_seller"])==false )
			{
				MessageBox.Show("Бүрэн мөр үүсгэсэн. Захиалсан барааг борлуулагч дээр тулгаж болохгүй.");
				return;
			}

			FSetBuyerProduct popup = new FSetBuyerProduct();
			popup.Conn = base.Conn;
			popup.full_id = full_id;
			popup.order_id = this.order_id;
			popup.tbCode.EditValue = this.txtOrderNumber.EditValue;
			// The partner name comes from the chosen customer's name column rather than from the
			// edit box text.
			popup.tbPartnerName.EditValue = ExtendedBtnEdit._GetColumnValue("name");
			popup.isEditable = this.isEditable;

			popup.ShowDialog();

			if(popup.IsDBChanged)
			{
				this.IsDBChanged = true;
				// Only the supplies are reloaded, so the order rows and the sales total stay as
				// they were.
				this._SupplyDataRefresh();
			}
			popup.Dispose();
		}
		
		void ON_EditClick_Payment(object sender, EventArgs e)
		{
			ON_Edit_Payment(null, null);
		}
		
		void ON_DeleteClick_Payment(object sender, EventArgs e)
		{
			ON_Delete_Payment(null, null);
		}
		
		/// <summary>
		/// Opens FPayment for the focused payment's iid. After OK it reloads the payments and
		/// refocuses the same iid.
		/// </summary>
		void ON_Edit_Payment(object sender, EventArgs e)
        {
            int iid = -1;
            try
            {
                // A missing focused row or a null iid throws, and the catch ends the handler
                // without opening anything.
                iid = System.Convert.ToInt32(vGcPayment.GetFocusedDataRow()["iid"]);
            }
            catch
            {
                return;
            }
            FPayment popup = new FPayment();
            popup.iID = iid;
            popup.Conn = base.Conn;
            popup.order_id = this.order_id;
            popup.isEditable = this.isEditable;
            if(popup.ShowDialog()==DialogResult.OK)
            {
                this.IsDBChanged = true;
                this._PaymentDataRefresh(false);
                this.SetFocusNewRow_OnGrid(vGcPayment, this.ds.Tables[paymentTableName], iid, "iid");
            }
            popup.Dispose();
		}
		
		/// <summary>
		/// Deletes the focused payment by iid after a Yes/No confirmation, then reloads the payment
		/// grid.
		/// </summary>
		void ON_Delete_Payment(object sender, EventArgs e)
		{
			int iid = -1;
			try
			{
				iid = System.Convert.ToInt32(vGcPayment.GetFocusedDataRow()["iid"]);
			}
			catch
			{
				return;
			}
			if(MessageBox.Show("Устгахдаа итгэлтэй байна уу?", "Зөвшөөрнө үү?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)!=System.Windows.Forms.DialogResult.Yes)
			{
				return;
			}
			SqlCommand comWrite;
			// The delete is a parameterized text command on conn_Orion; on error the message is
			// shown and the grid is not reloaded.
			comWrite = new SqlCommand ("delete from TelvaTo.sell_order_Payment where iid = @iid", conn_Orion);
			comWrite.Parameters.Add("iid", SqlDbType.Int).Value = iid;
			try
			{
				comWrite.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				comWrite.Dispose();
				MessageBox.Show("Устгах үед алдаа гарлаа :" + ex.Message);
				return;
			}
			comWrite.Dispose();

			this.IsDBChanged=true;
			this._PaymentDataRefresh(false);
			this.SetFocusNewRow_OnGrid(vGcPayment, this.ds.Tables[paymentTableName], iid, "iid");
		}
		
		void ON_Payment_Rightclick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!_static._MouseCheck(e, vGcPayment))
			{
				return;
			}
			ON_Edit_Payment(null, null);
		}
		
		/// <summary>
		/// Opens FPayment for a new payment. It prefills the unpaid remainder as the delivered
		/// total minus the payments already in the grid.
		/// </summary>
		void ON_Add_Event_PayMove(object sender, EventArgs e)
        {
            FPayment popup = new FPayment();
            popup.Conn = base.Conn;
            popup.order_id = this.order_id;
            popup.isEditable = this.isEditable;

            decimal too_tulult = 0;
            // A null too_tulult summary, as with no payment rows, leaves the paid amount at 0.
            if (!NULL.Contains(this.vGcPayment.Columns["too_tulult"].SummaryItem.SummaryValue))
            {
                too_tulult = System.Convert.ToDecimal(this.vGcPayment.Columns["too_tulult"].SummaryItem.SummaryValue);
            }

            if (zasahDunSum.Value - too_tulult > 0) //бүтэн төлөх дутуу үлдэгдэл байгаа бол
            {
                // For example, 1,000 delivered and 400 paid prefills 600. With 1,200 paid the
                // difference is negative and the field keeps its default.
                popup.tbUldegdel.Value = zasahDunSum.Value - too_tulult;
            }

            if(popup.ShowDialog()==DialogResult.OK)
            {
                this.IsDBChanged = true;
                this._PaymentDataRefresh(false);
                // The new payment is focused by the iID the popup holds after saving.
                this.SetFocusNewRow_OnGrid(this.vGcPayment, this.ds.Tables[paymentTableName], popup.iID, "iid");
            }
            popup.Dispose();
		}
		
		/// <summary>
		/// Refresh reloads only the supplies; the remainder uses the sales total from the last
		/// _RefreshData.
		/// </summary>
		void ON_SellRefresh(object sender, EventArgs e)
		{
			this._SupplyDataRefresh();
		}
		
		/// <summary>
		/// Looks up the customer id by the register number typed in txtCustomerCode. When none is
		/// found, it offers to import the partner through FOdooERP_Tatah_1.
		/// </summary>
		void ON_BtnEditValueChanged(object sender, EventArgs e)
		{
			// A customer that is already chosen (id above -1) stops the lookup; the user must
			// clear the choice first.
			if(ExtendedBtnEdit._choosed_id>-1)
			{
				MessageBox.Show("Үйлчлүүлэгч сонгогдсон байна.\nТоо сольж хайх шаардлагагүй.");
				return;
			}

			// Register numbers shorter than 7 characters after trimming are rejected before any
			// query runs.
			if(txtCustomerCode.Text.Trim().Length<7)
			{
				MessageBox.Show("Дутуу тэмдэгттэй байна.\nТоо оруулан дахин хайна уу.");
				return;
			}
			DBRes.AddParam(new System.Data.SqlClient.SqlParameter("reg_no", System.Data.SqlDbType.NVarChar, 50)).Value = txtCustomerCode.Text.Trim();
			DBRes.Fill(ds, "TelvaTo.sp_sto_sell_order_get_odoo_customer_id", "message");
			
			if(ds.Tables["message"].Rows.Count>0)
			{
				// The first column of the first returned row becomes the chosen customer id.
				ExtendedBtnEdit._choosed_id = System.Convert.ToInt32(ds.Tables["message"].Rows[0][0]);
				return;
			}
			if (MessageBox.Show("Дараах регистр:"+txtCustomerCode.Text.Trim()+" код ODOO системийн үйлчлүүлэгчгүй байна.\nНэмж оруулах уу?", "Зөвшөөрнө үү?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)!=System.Windows.Forms.DialogResult.Yes)
			{
				return;
			}

			FOdooERP_Tatah_1 frm_anket = new FOdooERP_Tatah_1();
			frm_anket.Conn = this.Conn;
			frm_anket.the_regno=txtCustomerCode.Text.Trim();
			frm_anket.action_type = FOdooERP_Tatah_1.OdooERP_action_type.Partner_tatah;

			// Only OK and Abort are handled; any other result closes the form with no change.
			DialogResult dr = frm_anket.ShowDialog();
			if(dr==System.Windows.Forms.DialogResult.OK)
			{
				// The list is reloaded before setting the id so that the new partner_id exists
				// among its entries.
				ExtendedBtnEdit.LoadData();
				ExtendedBtnEdit._choosed_id = frm_anket.partner_id;
			}

			if(dr==System.Windows.Forms.DialogResult.Abort)
			{
				SetOrShowErrMsg("ODOO системд үйлчлүүлэгч нэмэх явцад алдаа гарлаа.");
			}

			frm_anket.Dispose();
		}

        /// <summary>
        /// Sends the focused delivery document on. The route depends on whether the current
        /// database is the one named by Briririx_OdooERP.db_name_briririx.
        /// </summary>
        void ON_ladata_receive(object sender, EventArgs e)
        {
            string full_id = string.Empty;
            try
            {
                full_id = vGcSupplies.GetFocusedDataRow()["full_id"].ToString();
            }
            catch
            {
                return;
            }
            
            // The database names are compared case-insensitively; any other database goes through
            // FOdooERP_Tatah_1 with the Borluulalt_ilgeeh action.
            if (this.Conn.Database.ToLower()!= Briririx_OdooERP.db_name_briririx.ToLower())
            {
                FOdooERP_Tatah_1 frm_anket = new FOdooERP_Tatah_1();
                frm_anket.Conn = this.Conn;
                frm_anket.posmove_full_id = full_id;
                frm_anket.action_type = FOdooERP_Tatah_1.OdooERP_action_type.Borluulalt_ilgeeh;
                if (frm_anket.ShowDialog() == DialogResult.OK)
                {
                    _SupplyDataRefresh();
                }
                frm_anket.Dispose();
            }
            else
            {
                string ladata_table = "ladata_item_list";
                // The delivery's item rows are loaded into ladata_item_list first, because
                // HandlerReceiveInvoice reads them from that table.
                DBRes.AddParam(new System.Data.SqlClient.SqlParameter("full_id", System.Data.SqlDbType.NVarChar, 50)).Value = full_id;
                DBRes.Fill(ds, "TelvaTo.sp_ladata_receive_invoice_posmoid_by_fullid", ladata_table);

                // On success the supplies are reloaded and the same full_id is refocused through
                // HandlerReceiveInvoiceSucceed.
                ShowLoading(new FLoadingForm.TheProcess(delegate { this.HandlerReceiveInvoice(full_id, ladata_table); }), new FLoadingForm.TheActionIfSucceed(delegate { this.HandlerReceiveInvoiceSucceed(full_id); }));
            }
        }

        void ON_ladata_receiveClick(object sender, EventArgs e)
        {
            ON_ladata_receive(null, null);
        }

		/// <summary>
		/// Looks up the partner for the typed register number under a loading form and shows the
		/// result. An empty register number is rejected first.
		/// </summary>
		void ON_SearchOdooPartner(object sender, EventArgs e)
		{
            if (txtCustomerCode.Text.Trim().Length == 0)
            {
                SetOrShowErrMsg("Регистрийн дугаар оруулна уу.");
                return;
            }
            string result_msg = string.Empty;
            // result_msg is assigned inside the delegate; the message below shows whatever value
            // it holds when ShowLoading returns.
            ShowLoading(new FLoadingForm.TheProcess(delegate { result_msg = this.HandlerSearchOdooPartner(); }), "ODOO Үйлчлүүлэгч хайж байна...");
            SetOrShowErrMsg("Хайлтын үр дүн: " + result_msg);
		}

        /// <summary>
        /// Shows the document structure for the focused supply. Sent-status data is included when
        /// the row has an EDI send time.
        /// </summary>
        void ON_Open_structure(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string full_id = string.Empty;
            try
            {
                full_id = vGcSupplies.GetFocusedDataRow()["full_id"].ToString();
            }
            catch
            {
                return;
            }
            bool boolIncludeSentStatus = false;
            // A null send time converts to an empty string here, so it counts as not sent.
            if (vGcSupplies.GetFocusedDataRow()["pmd_edi_send_time"].ToString().Trim() != string.Empty)
            {
                boolIncludeSentStatus = true;
            }
            PluginForms.SharedActions.ShowPosMoveBarimt(full_id, boolIncludeSentStatus, false, -1);
        }

        /// <summary>
        /// Shows the same document view with the opposite pair of flags (false, true) for the
        /// focused full_id.
        /// </summary>
        void ON_Open_structure_ext(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string full_id = string.Empty;
            try
            {
                full_id = vGcSupplies.GetFocusedDataRow()["full_id"].ToString();
            }
            catch
            {
                return;
            }
            PluginForms.SharedActions.ShowPosMoveBarimt(full_id, false, true, -1);
        }

        void ON_SetBuyerProducts(object sender, EventArgs e)
        {
            ON_SuppliesEdit_addProducts(null, null);
        }

        /// <summary>Books the order's delivery document with the confirming note.</summary>
        void HandlerConfirmMoveButton(string note_message)
        {
            // The four parameters match those of the description save in ON_NoteMoving, but the
            // call goes to the confirm procedure.
            webapi_add_sql_param("order_id", "int", 0).value = order_id;
            webapi_add_sql_param("edit_user_id", "int", 0).value = UserID;
            webapi_add_sql_param("edit_user_login_name", "nvarchar", 50).value = UserLoginName;
            webapi_add_sql_param("pos_move_description", "nvarchar", 300).value = note_message;
            Common_Output odResult = webapi_dbres_fill(ds, "order_sell.sp_order_sell_pos_move_confirm", "bool", "message", "Гүйцэтгэх баримтыг батлаж байна...");
            // On failure IsDBChanged is left unchanged; an empty msg shows nothing.
            if (!odResult.is_succeeded)
            {
                if (odResult.msg != string.Empty)
                {
                    SetOrShowErrMsg(odResult.msg);
                }
                return;
            }
            IsDBChanged = true;
        }

        /// <summary>Sends the items of the delivery full_id (loaded into item_table) to the Briririx
        /// ERP as an order of the customer.</summary>
        void HandlerReceiveInvoice(string full_id, string item_table)
        {
            // The order date is the local time at the moment of sending, formatted as
            // year-month-day hours:minutes:seconds.
            Briririx_Create_Bor_Input data_in = new Briririx_Create_Bor_Input();
            data_in.partner_vat = txtCustomerCode.Text.Trim();
            data_in.date_order = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            data_in.partner_name = ExtendedBtnEdit.Text;
            data_in.origin = full_id;
            data_in.order_line = new System.Collections.Generic.List<Briririx_Create_Bor_Input_Line>();
            // One order line is added per row of item_table; an empty table yields an order with
            // no lines. A null product_qty would throw from Convert.ToDecimal.
            foreach (DataRow d_r in ds.Tables[item_table].Rows)
            {
                Briririx_Create_Bor_Input_Line line = new Briririx_Create_Bor_Input_Line();
                line.product_barcode = d_r["product_barcode"].ToString();
                line.product_qty = System.Convert.ToDecimal(d_r["product_qty"]);
                data_in.order_line.Add(line);
            }
            // A failed create shows the returned msg and leaves IsDBChanged untouched.
            Briririx_Common_OutPut output_create = new Briririx_OdooERP().Create_Bor(data_in);
            if (!output_create.is_succeeded)
            {
                SetOrShowErrMsg(output_create.msg);
                return;
            }
            IsDBChanged = true;
        }

        /// <summary>
        /// Runs after a successful send: it reloads the supplies and then focuses the row whose
        /// full_id was sent.
        /// </summary>
        void HandlerReceiveInvoiceSucceed(string full_id)
        {
            _SupplyDataRefresh();
            SetFocusNewRow_OnGrid(vGcSupplies, ds.Tables[suppliesTableName], full_id, "full_id");
        }

        /// <summary>The Odoo partner pulled for the register number typed in txtCustomerCode.</summary>
        string HandlerSearchOdooPartner()
        {
            // Returns the first partner_id found, or a fixed not-found text when the odoo_partner
            // table comes back empty.
            DBRes.AddParam(new SqlParameter("regno", SqlDbType.NVarChar, 50)).Value = txtCustomerCode.Text.Trim();
            DBRes.Fill(ds, "Check_count_regno_enough", "odoo_partner");
            if (ds.Tables["odoo_partner"].Rows.Count == 0)
            {
                return "олдсонгүй.";
            }
            return ds.Tables["odoo_partner"].Rows[0]["partner_id"].ToString();
        }
		#endregion
	}
}
