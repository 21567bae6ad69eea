/*
 * Fills an e-way bill entry form from a stored transaction, checks it, and sends it to one of two
 * save paths. It also keeps a TaxPro session cached per branch in the M_TaxPro table. TP_LoadData
 * reads the dataset for InvtransactionMasterID into the header fields and the item grid, and
 * IsValid then checks those fields before btnGenerate_Click picks TP_Save or SaveEWayDetails.
 * LoadTaxProData fills EwbSession from the newest M_TaxPro row for the branch and calls
 * TaxProAuthonticatrion when the token is missing or past its expiry. updateTaxPro writes
 * EwbSession's login details back to that row and then calls LoadTaxProData again, so EwbSession
 * and the table stay in step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Net.Http;
using System.Text.RegularExpressions;
using ZenbeVia.Extensions;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmEWayBillEntry : ZenbeVia.Windows.Forms.Form
    {
        #region TaxoPro Eway bill
        /// <summary>
        /// Needs the first table to have at least one row, because every header field is read from
        /// Rows[0]. It also needs a second table, which holds the item lines.
        /// </summary>
        private void TP_LoadData()
        {
            try
            {
                Datas = Accounts.Transactions.EwayBill.GetDtatafortaxpro(InvtransactionMasterID);
                if(Datas.Tables.Count >0)
                {
                    DataTable dt = Datas.Tables[0];
                    textDocNo.Text = dt.Rows[0]["BillNo"].ToString();
                    // DateTime.Parse reads the stored BillDate text using the current culture's
                    // date format.
                    DateDocDate.Value = DateTime.Parse(dt.Rows[0]["BillDate"].ToString());
                    comboSupplyType.SelectedValue = dt.Rows[0]["SupplyType"].ToString();
                    comboSubSupplyType.SelectedValue = dt.Rows[0]["SubSupplyType"].ToString();
                    // A non-empty Doc value wins over the document type stored with the
                    // transaction.
                    if (Doc!="")
                    {
                        comboDocType.SelectedValue = Doc;
                    }
                    else
                    {
                        comboDocType.SelectedValue = dt.Rows[0]["DocType"].ToString();
                    }
                    
                    comboTransactionType.SelectedValue = dt.Rows[0]["Taxapro_Txn_Type"].ToString();
                    textCompName.Text = dt.Rows[0]["CompanyName"].ToString();
                    textCompPin.Text = dt.Rows[0]["CompanyPin"].ToString();
                    textCompGstin.Text = dt.Rows[0]["CompanyGSTIN"].ToString();
                    textCompPlace.Text = dt.Rows[0]["CompanyPlace"].ToString();
                    textAddress1.Text = dt.Rows[0]["CompanyAddress1"].ToString();
                    textAddress2.Text = dt.Rows[0]["CompanyAddress2"].ToString();
                    comboCompState.SelectedValue= dt.Rows[0]["CompanyState"].ToString();
                    comboDispState.SelectedValue = dt.Rows[0]["Dispatch_State"].ToString();
                    textCustName.Text = dt.Rows[0]["CustomerName"].ToString();
                    textCustPIN.Text = dt.Rows[0]["CustomerPin"].ToString();
                    textCustGSTIN.Text = dt.Rows[0]["CustomerGSTIN"].ToString();
                    textCustPlace.Text = dt.Rows[0]["CustomerPlace"].ToString();
                    textCustAddress1.Text = dt.Rows[0]["CustomerAddress1"].ToString();
                    textCustAddress2.Text = dt.Rows[0]["CustomerAddress2"].ToString();
                    comboCustState.SelectedValue= dt.Rows[0]["CustomerState"].ToString(); 
                    comboShiptoState.SelectedValue= dt.Rows[0]["Shipto_State"].ToString(); 
                    textTransName.Text = dt.Rows[0]["TransporterName"].ToString();
                    textVehicleNo.Text = dt.Rows[0]["VehicleNo"].ToString();
                    // The other-value field always starts at zero here and is not read from the
                    // dataset.
                    textOtherValue.Text = (0.00).ToString();
                    textTotalValue.Text = Datas.Tables[0].Rows[0]["TotalValue"].ToString();
                    textCgst.Text = Datas.Tables[0].Rows[0]["CGST"].ToString();
                    textSgst.Text = Datas.Tables[0].Rows[0]["SGST"].ToString();
                    textIgst.Text = Datas.Tables[0].Rows[0]["IGST"].ToString();
                    textCess.Text = Datas.Tables[0].Rows[0]["Cess"].ToString();
                    textNonAdv.Text = Datas.Tables[0].Rows[0]["NonAdv"].ToString();
                    // General.Val turns the text into a number and "N2" formats it with two
                    // decimals and group separators. For example, 12345.6 shows as "12,345.60"
                    // under an English culture.
                    textTotalInvoice.Text = General.Val(Datas.Tables[0].Rows[0]["InvoiceAmount"].ToString()).ToString("N2");
                    // IsValid later reads the Description and Quantity cells of this grid, so the
                    // second table must supply those columns.
                    dgItemDetails.DataSource = Datas.Tables[1];
                }
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace and leaves handling to the caller.
                throw;
            }
        }
        /// <summary>
        /// The checks run in a fixed order and stop at the first failure. Each failure shows a
        /// message and returns false, and some also move focus to the field at fault. Any exception
        /// inside, such as a non-numeric PIN, is caught and reported as a generic message with a
        /// false result.
        /// </summary>
        private bool IsValid()
        {
            try
            {
                if (textDocNo.Text.IsEmpty() )
                {
                    General.ShowMessageBox("Please Enter Document No", "",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                     MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    textDocNo.Focus();
                    return false;
                }
                if (textCompName.Text.IsEmpty())
                {
                    General.ShowMessageBox("Please Enter Company Name", "",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                     MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                if(comboCompState.SelectedIndex < 0 || comboCustState.SelectedIndex <0)
                {
                    General.ShowMessageBox("Please Enter deatals properly", "",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                     MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                // Parsing and then reprinting drops leading zeros, so "012345" becomes "12345"
                // (length 5) and is rejected. Empty or non-numeric PIN text throws and ends in the
                // catch block.
                if (int.Parse(textCompPin.Text).ToString().Length < 6 || int.Parse(textCustPIN.Text).ToString().Length < 6)
                {
                    General.ShowMessageBox("Please Enter deatals properly", "",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                     MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                // A distance under 1 is allowed only when ewbtype is "T".
                if(textDistance.Text.ToDouble() < 1 && ewbtype !="T")
                {
                    General.ShowMessageBox("Please Enter Movement Distance", "",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                     MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    textDistance.Focus();
                    return false;
                }
                // Either a vehicle number or a transporter ID is enough to pass this check.
                if(textVehicleNo.Text.IsEmpty() && textTransID.Text.IsEmpty())
                {
                    General.ShowMessageBox("Please Enter Vehicle Details", "",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                     MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    textVehicleNo.Focus();
                    return false;
                }
                // When the customer GSTIN is exactly "URP", this whole empty and length check is
                // skipped, including the company GSTIN part. The company GSTIN is still matched
                // against the pattern below.
                if(((textCompGstin.Text.IsEmpty() || textCustGSTIN.Text.IsEmpty() || textCompGstin.Text.Length < 15 ||  textCustGSTIN.Text.Length < 15 )) && textCustGSTIN.Text !="URP")
                {
                    General.ShowMessageBox("Please Enter valid GSTIN", "",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                     MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                if (textCompGstin.Text != "" || textCustGSTIN.Text != "")
                {
                    // The pattern needs exactly 15 upper-case characters: 2 digits, 5 letters, 4
                    // digits, 1 letter, 1 character from 1-9 or A-Z, a literal Z, and 1 digit or
                    // letter. Lower-case input fails.
                    if (!Regex.IsMatch(textCompGstin.Text, "^[0-9]{2}[A-Z]{5}[0-9]{4}[A-Z]{1}[1-9A-Z]{1}Z[0-9A-Z]{1}$"))
                    {
                        General.ShowMessageBox("Please Enter valid Company GSTIN", "",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                         MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        textCompGstin.Focus();
                        return false;
                    }
                    // "URP" is accepted in place of a pattern match for the customer only.
                    if (!Regex.IsMatch(textCustGSTIN.Text, "^[0-9]{2}[A-Z]{5}[0-9]{4}[A-Z]{1}[1-9A-Z]{1}Z[0-9A-Z]{1}$") && textCustGSTIN.Text != "URP")
                    {
                        General.ShowMessageBox("Please Enter valid Customer GSTIN (URP for unregister customers)", "",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                         MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        textCustGSTIN.Focus();
                        return false;
                    }
                }
               else
                {
                    // In this branch, each of the four type combos must have a selection.
                    if(comboSupplyType.SelectedIndex < 0)
                    {
                        General.ShowMessageBox("Please Select Supply Type", "",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                         MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    if(comboSubSupplyType.SelectedIndex < 0)
                    {
                        General.ShowMessageBox("Please Select Sub Supply Type", "",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                         MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    if(comboDocType.SelectedIndex < 0)
                    {
                        General.ShowMessageBox("Please Select Dcoument Type", "", 
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, 
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    if(comboTransactionType.SelectedIndex < 0)
                    {
                        General.ShowMessageBox("Please Select Transaction Type", "",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                         MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
                
                // Only rows before FirstFreeRow are checked. The row number in the message is
                // counted from 1, so a problem in grid index 0 is reported as row 1.
                int i = dgItemDetails.FirstFreeRow;
                for (int j = 0; j < i; j++)
                {
                    // A line fails if its formatted description is empty or its quantity evaluates
                    // to zero.
                    if(dgItemDetails.Rows[j].Cells["Description"].FormattedValue.ToString() == "" || General.Val(dgItemDetails.Rows[j].Cells["Quantity"].FormattedValue.ToString()) == 0.00)
                    {
                        General.ShowMessageBox("Item details are not updated in row no. " + (j+1).ToString(), "",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                         MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception EX)
            {
                General.ShowMessageBox("Something Went Wrong, Please check all deatils properly", "",
                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
        }
        #endregion
        #region General
        public void RefreshLoginDetailsDisplay(object sender, EventArgs e)
        {
        }
        private void SaveNewAuthToken(object sender, EventArgs e)
        {
        }
        private void updateTaxPro()
        {
            DataSet _dsTemp = new DataSet();
            long PK_ID = 0;
            // The subquery puts the branch's highest PK_ID on every row, and the descending order
            // makes row 0 the newest row. If the branch has no rows, nothing is returned and no
            // update happens.
            _dsTemp = ZenbeVia.DB.ExecuteQuery(string.Format(@"SELECT ISNULL((SELECT TOP 1 PK_ID FROM M_TaxPro WHERE FK_BranchID ={0} ORDER BY PK_ID DESC),0) PK_ID,ActiveAuthToken,ActiveAppSessionKey FROM M_TaxPro WHERE FK_BranchID ={0} ORDER BY PK_ID DESC", General.BRANCHID));
            if (_dsTemp.Tables[0].Rows.Count > 0)
            {
                string AppkeySEK = _dsTemp.Tables[0].Rows[0]["ActiveAppSessionKey"].ToString();
                string AuthToken = _dsTemp.Tables[0].Rows[0]["ActiveAuthToken"].ToString();
                PK_ID = long.Parse(_dsTemp.Tables[0].Rows[0]["PK_ID"].ToString());
                TaxProEWB.API.EWBAPILoginDetails EWBAPILoginDetails = Newtonsoft.Json.JsonConvert.DeserializeObject<TaxProEWB.API.EWBAPILoginDetails>(AuthToken);
                // The value saved is EwbSession's current login details serialised to JSON, not
                // the token just read from the table.
                string x = Newtonsoft.Json.JsonConvert.SerializeObject(EwbSession.EwbApiLoginDetails);
                if (PK_ID > 0)
                {
                    try
                    {
                        // Single quotes in the JSON are doubled so the text survives inside the
                        // SQL string literal. Only the newest row for the branch is updated.
                        ZenbeVia.DB.ExecuteNonQuery(string.Format(@"UPDATE M_TaxPro SET ActiveAuthToken = '{0}' WHERE FK_BranchID = {1} AND PK_ID = {2} ", x.Replace("'", "''"), General.BRANCHID, PK_ID));
                        // Reloading puts the stored values back into EwbSession. It can also
                        // trigger re-authentication if the stored expiry has already passed.
                        LoadTaxProData(); //UPDATE MEMORY VERSIONS
                    }
                    catch (Exception EVX999)
                    {
                        throw;
                    }
                }
            }             
        }
        #endregion

        /// <summary>
        /// Both paths run IsValid first and save only if it returns true. TP_Save is used only when
        /// ewbtype is "I" and the TaxPro box is checked; every other case goes to SaveEWayDetails.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                if (ewbtype == "I" && chkTaxPro.Checked)
                {
                    if (IsValid()) TP_Save();
                }
                else
                {
                    if (IsValid()) SaveEWayDetails();
                }
            }
            catch (Exception ex)
            {
                // Any exception from validation or either save path ends here as one generic
                // message, and the form stays open.
                General.ShowMessageBox("Something Went Wrong, Please check all deatils properly", "",
                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void LoadTaxProData()
        {
            DataSet _dsTemp = new DataSet();
            // Picks the newest row for the current branch by taking the highest PK_ID.
            _dsTemp = ZenbeVia.DB.ExecuteQuery(string.Format(@"SELECT TOP 1 * FROM M_TaxPro WHERE FK_BranchID ={0}  ORDER BY PK_ID DESC ", General.BRANCHID));
            if (_dsTemp.Tables[0].Rows.Count > 0)
            {
                string EwbApiSetting = _dsTemp.Tables[0].Rows[0]["ActiveAuthSetting"].ToString();
                string EWbLoginSetting = _dsTemp.Tables[0].Rows[0]["ActiveAuthToken"].ToString();
                try
                {
                    // If either JSON value is empty, EwbSession is left as it was and no
                    // authentication is attempted.
                    if (EwbApiSetting != "" && EWbLoginSetting != "")
                    {
                        EwbSession.EwbApiSetting = Newtonsoft.Json.JsonConvert.DeserializeObject<TaxProEWB.API.EWBAPISetting>(EwbApiSetting);
                        EwbSession.EwbApiLoginDetails = Newtonsoft.Json.JsonConvert.DeserializeObject<TaxProEWB.API.EWBAPILoginDetails>(EWbLoginSetting);
                        DateTime? dt4 ;
                        // If reading the expiry throws, the current time is used instead. The
                        // later comparison then takes a slightly later DateTime.Now, so the token
                        // is treated as expired.
                        try
                        {
                            dt4 = EwbSession.EwbApiLoginDetails.EwbTokenExp;
                        }
                        catch
                        {
                            dt4 = DateTime.Now;
                        }
                        // Because && binds tighter than ||, re-authentication happens when the app
                        // key is empty and the SEK and auth token are both null, or when now is
                        // past the expiry. For example, an expiry of 10:00 checked at 10:05 gives
                        // a positive Compare and triggers TaxProAuthonticatrion. A null expiry
                        // makes the (DateTime) cast throw, and that exception is rethrown below.
                        if (EwbSession.EwbApiLoginDetails.EwbAppKey == "" && EwbSession.EwbApiLoginDetails.EwbSEK == null && EwbSession.EwbApiLoginDetails.EwbAuthToken == null || DateTime.Compare(DateTime.Now, (DateTime)dt4) > 0)
                        {
                            TaxProAuthonticatrion();
                        }
                    }
                }
                catch (Exception EX999)
                {
                    throw;
                }
            }
        }
    }
}
