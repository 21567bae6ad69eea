using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TaxProEInvoice;
using ZenbeVia;
using AltaTor.Helper.Models;
using DevExpress.XtraGrid.Views.Grid;
using JalroNia.AltaTor.Helper.Services; 
using AltaTor.Helper.Services;
using ResultSet = AltaTor.Helper.Services.ResultSet;
using JalroNia.AltaTor.Helper.Models;
using JalroNia.Accounts.Transactions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JalroNia.Inventory.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmEWayBillEntry : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Writes the screen values into the permit JSON row. Numeric fields are parsed with
        /// int.Parse, so an empty or non-numeric PIN, distance or combo value throws, and the
        /// caller reports a failed save.
        /// </summary>
        private void ModifyData(ref JToken data)
        {

            data["SellerGSTIN"] = textCompGstin.Text;
            data["DocNo"] = textDocNo.Text;
            // The JSON file uses day/month/year with a four-digit year, e.g. 05/03/2024.
            data["DocDate"] = DateDocDate.Value.ToString("dd/MM/yyyy");
            data["SupTyp"] = comboSupplyType.SelectedValue.ToString();
            data["subSupplyType"] = int.Parse(comboSubSupplyType.SelectedValue.ToString());
            data["InvType"] = comboDocType.SelectedValue.ToString();
            data["TransporterName"] = textTransName.Text.ToString();
            data["transactionType"] = int.Parse(comboTransactionType.SelectedValue.ToString());
            //Seller Details
            data["SellerLglNm"] = textCompName.Text;
            data["SellerPIN"] = int.Parse(textCompPin.Text);
            // SellerPos is filled from the seller state, as in the stored master.
            data["SellerPos"] = int.Parse(comboCompState.SelectedValue.ToString());
            data["SellerTrdNm"] = textCompGstin.Text;
            data["SellerGSTIN"] = textCompGstin.Text;
            data["SellerLoc"] = textCompPlace.Text;
            data["SellerAddr1"] = textAddress1.Text;
            data["SellerAdd2"] = textAddress2.Text;
            data["SellerStCd"] = int.Parse(comboCompState.SelectedValue.ToString());
            data["DispStCd"] = int.Parse(comboDispState.SelectedValue.ToString());
            //Buyer Details
            data["BuyerLglNm"] = textCustName.Text;
            data["BuyerPIN"] = int.Parse(textCustPIN.Text);
            data["BuyerGSTIN"] = textCustGSTIN.Text;
            data["BuyerLoc"] = textCustPlace.Text;
            data["BuyerAddr1"] = textCustAddress1.Text;
            data["BuyerAdd2"] = textCustAddress2.Text;
            data["BuyerStCd"] = int.Parse(comboCustState.SelectedValue.ToString());
            data["ShipStCd"] = int.Parse(comboShiptoState.SelectedValue.ToString());
            //Dispatch Details
            data["DispNm"] = "";
            data["DispTrdNm"] = "";
            //Transportation Details
            data["TransMode"] = int.Parse(comboTransMode.SelectedValue.ToString());
            data["TransDistance"] = int.Parse(textDistance.Text.ToString());
            data["VehNo"] = textVehicleNo.Text;

            // Picks the HSN code with the largest total quantity across item rows, e.g. 5 rows of
            // one code and a single row of 10 of another gives the second code if its 10 exceeds
            // the first's sum. If the item table is empty, FirstOrDefault returns null and reading
            // HSN throws; a non-numeric or over-long code makes int.Parse throw.
            data["MainHsnCode"] = int.Parse(Datas.Tables[1].AsEnumerable().GroupBy(m => m["HSNCode"].ToString()).Select(s => new { HSN = s.Key, Count = s.Sum(c => Convert.ToDecimal(c["Quantity"])) }).OrderByDescending(o => o.Count).FirstOrDefault().HSN);
        }
        /// <summary>
        /// Checks the tax service session. Status 1 needs no action; status 0 opens the
        /// authentication dialog with the parsed response text. Exceptions are swallowed, so a
        /// failed check shows nothing to the user.
        /// </summary>
        private async void TaxProAuthonticatrion()
        {
            try
            {

                var ewayWeb = new EwayWeb();
                var res = await ewayWeb.Authentication();
                if (res.Status == 1)
                {
                }
                else if (res.Status == 0)
                {
                    string authStr = res.ParsedString.ToString();
                    frmAuthentication frmaurh = new frmAuthentication(authStr);
                    frmaurh.ShowDialog();

                }
            }
            catch (Exception ex)
            {
                return;
            }
        }
        private void SaveEWayDetails() {


            try
            {

                var DataString = JsonConvert.SerializeObject(Datas);
                JObject Data = JObject.Parse((DataString).ToString());
                // Takes only the first row of the first table as the permit body; its fields are
                // overwritten from the screen in ModifyData.
                JToken data = Data["Table"].FirstOrDefault();

                string voucherno = textDocNo.Text.Trim();
                ModifyData(ref data);

                // Copies the top-level ExtVendorID value into the permit row; if the serialized
                // data set has no such key, the value is null.
                data["ExtVendorID"] = Data["ExtVendorID"];

                // The local copy is stored as a one-element JSON array, while the file below wraps
                // the same row in a bulk model under billLists.
                String JsonData = "[" + data.ToString() + "]";


                var newData = JsonConvert.SerializeObject(new BulkEWayBillModel { billLists = new List<object> { data } });

                //DownloadEwayBill Json Generated
                JalroNia.Accounts.Transactions.EwayBill.SaveToLocal(InvtransactionMasterID, voucherno, JsonData);
                // The file name is the folder name with the document number appended directly,
                // e.g. document 123 gives a file named EwayBillJson123 in the application folder,
                // not a file inside a folder.
                JalroNia.Accounts.Transactions.EwayBill.CreateFile(AppDomain.CurrentDomain.BaseDirectory + "\\EwayBillJson" + textDocNo.Text.Trim(), newData);
                ZenbeVia.General.ShowMessageBox("Saved Successfully as Json at \\EwayBillJson" + textDocNo.Text.Trim() + "For Upload In Eway Bill Site...!");
                // The form closes only after both the local save and the file write succeed; any
                // exception leaves it open and shows a generic failure message.
                Close();
            }
            catch (Exception ex)
            {

                ZenbeVia.General.ShowMessageBox("Failed To Save...!");
            }
        }


        /// <summary>
        /// Stores the permit master, then the item rows, then asks the tax service to generate the
        /// permit for the stored master ID. Each step runs only if the previous one returned a
        /// positive ID, and each failure shows its own message.
        /// </summary>
        private void TP_Save()
        {
            try
            {

                long masterid = SaveEInvoiceMaster(Datas.Tables[0], PrevInvtransactionMasterID);

                if (masterid > 0)
                {
                    long detailsid = SaveEInvoiceDetails(Datas, masterid);

                    if (detailsid > 0)
                    {

                        // The session is passed by reference so the service can update it and the
                        // form keeps it for later calls.
                        var einvoice = new EwbServices("", "", masterid, ref EwbSession);
                        ResultSet ewbGenerationResult = (einvoice.Generate());
                        if (ewbGenerationResult.status)
                        {
                        }
                        else
                        {
                            ZenbeVia.General.ShowMessageBox("Failed To Generate Eway Bill .." + ewbGenerationResult.msge);
                        }
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("Error In Eway Bill item Listing !.");
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Error In Eway Bill master Saving !..");
                }

            }
            catch (Exception ex)
            {
                throw;
            }
        }



        /// <summary>
        /// Saves one detail record per item row of the second table, taking voucher number, prefix
        /// and voucher type from the first row of the header table.
        /// </summary>
        private long SaveEInvoiceDetails(DataSet data, long invMasterID)
        {
            var dataAddlDocs = data.Tables[0];
            var dataItemList = data.Tables[1];

            // One model instance is reused for every row, with each field overwritten per row
            // before it is saved.
            EwbDetailsModel EwbItems = new EwbDetailsModel();

            long result = 0;
            try
            {
                //save entered details
                foreach (DataRow dr in dataItemList.Rows)
                {

                    // Reset for each row, so a failure on any row returns 0 and the caller treats
                    // the whole item list as failed. Rows already saved before the failure stay
                    // stored.
                    result = 0;
                    EwbItems.InvDetailsID = long.Parse(dr["InvDetailsID"].ToString());
                    EwbItems.BranchID = (int)ZenbeVia.General.BRANCHID;
                    EwbItems.InvMasterID = invMasterID;
                    EwbItems.Voucherno = long.Parse(dataAddlDocs.Rows[0]["Voucherno"].ToString());
                    EwbItems.Prefix = dataAddlDocs.Rows[0]["Prefix"].ToString();
                    EwbItems.PrefixtoVno = "";
                    EwbItems.VoucherType = dataAddlDocs.Rows[0]["VoucherType"].ToString();
                    EwbItems.InvoiceType = "";
                    EwbItems.SlNo = long.Parse(dr["SlNo"].ToString());
                    EwbItems.InvType = comboDocType.SelectedValue.ToString();
                    EwbItems.DocNo = textDocNo.Text;
                    EwbItems.Barcde = dr["Barcode"].ToString();
                    EwbItems.PrdDesc = dr["item"].ToString();
                    EwbItems.IsServc = "N"; //"Y" if the item is service, else "N"
                    // An empty HSN code falls back to a fixed default so Convert.ToInt32 does not
                    // fail on an empty string.
                    EwbItems.hsnCode = Convert.ToInt32(string.IsNullOrEmpty(dr["HSNCode"].ToString()) ? "21064090" : dr["HSNCode"].ToString()); //the valid 8-digit HSN code for the item
                    EwbItems.quantity = Convert.ToDouble(dr["Quantity"].ToString());//absolute or nominal quantity of the item
                    EwbItems.FreeQty = decimal.Parse(dr["FreeQty"].ToString());
                    EwbItems.qtyUnit = dr["Unit"].ToString(); //Valid code for unit to be used.
                    EwbItems.UnitPrice = decimal.Parse(dr["Price"].ToString());
                    EwbItems.TotAmt = decimal.Parse(dr["NetRate"].ToString());
                    EwbItems.Discount = decimal.Parse(dr["Discount"].ToString());
                    EwbItems.PreTaxVal = decimal.Zero; //Any pre-taxable value associated with the item/ equipment etc.
                    EwbItems.AssAmt = decimal.Parse(dr["Amount"].ToString()); //Total assessable value
                    EwbItems.GstRt = decimal.Parse(dr["GstRate"].ToString()); //Rate at which the tax is to be levied for the individual item
                    EwbItems.IgstAmt = decimal.Parse(dr["IGSTAmt"].ToString());  //Total integrated tax amount for the item.
                    EwbItems.CgstAmt = decimal.Parse(dr["CGstAmt"].ToString());  //Total central tax amount for the item
                    EwbItems.SgstAmt = decimal.Parse(dr["SGSTAmt"].ToString());  //Total State/UT tax amount for the item.
                    EwbItems.CesRt = decimal.Parse(dr["CessRate"].ToString());    //Rate at which compensation cess is to be levied advalorem basis
                    EwbItems.CesAmt = decimal.Parse(dr["CESSAmt"].ToString());   //Amount of compensation cess.
                    EwbItems.CesNonAdvlAmt = decimal.Zero;  //Amount of Compensation Cess levied on quantity, if any, for the item.
                    EwbItems.StateCesRt = decimal.Parse(dr["StCessRate"].ToString());  //Rate of State Cess levied on advalorem basis, if any
                    EwbItems.StateCesAmt = decimal.Parse(dr["StCessAmt"].ToString());   //Amount of State Cess levied on advalorem basis, if any
                    EwbItems.StateCesNonAdvlAmt = decimal.Zero;  //Amount of State Cess levied on quantity, if any, for the item.
                    EwbItems.OthChrg = decimal.Parse(dr["OtherCharges"].ToString());
                    EwbItems.TotItemVal = decimal.Parse(dr["TotalItemValue"].ToString());
                    EwbItems.OrdLineRef = 0; //Line Id for the item in the source trasaction. 
                    EwbItems.OrgCntry = ""; //Country of origin of the item
                    // Reads the column as lowercase slno; DataRow lookup by name ignores case when
                    // no exact match exists, so this is the same value as SlNo above.
                    EwbItems.PrdSlNo = long.Parse(dr["slno"].ToString()); //The products serial number / engine number/chasis number / IMEI number.
                    EwbItems.BchNm = dr["BatchNo"].ToString(); //Product wise Batch Name - this will have separate JSON node if required.
                    // Expiry and warranty dates are both set to today for every row.
                    EwbItems.BchExpDt = DateTime.Now.Date; //Product wise Batch expiry date - this will have separate json node if required.
                    EwbItems.BchWrDt = DateTime.Now.Date; //Product wise Batch warranty date - this will have separate json node if required.

                    EwbItems.AttribNm = "";    // Attribute eext.
                    EwbItems.AttribVal = "";  //Atrribute value; 

                    result = JalroNia.Accounts.Transactions.EwayBill.SaveEwbDetails(EwbItems);

                    if (result == 0)
                        return result;
                }
                // Returns the result of the last row saved. With no item rows the loop never runs,
                // 0 is returned, and the caller reports an item listing error.
                return result;

            }
            catch (Exception ex)
            {
                return 0;
            }
        }


        private void textCustGSTIN_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the permit master from the invoice header row and the screen fields. Returns the
        /// saved ID, or 0 on any exception, which the caller reports as a master save error.
        /// </summary>
        private long SaveEInvoiceMaster(DataTable data, long PrevTransactionMasterID)
        {
            long result = 0;
            EWBMasterModel EwbMaster = new EWBMasterModel();
            try
            {
                // The invoice header table must have at least one row; otherwise indexing Rows[0]
                // throws and 0 is returned.
                EwbMaster.InvMasterID = long.Parse(data.Rows[0]["InvMasterID"].ToString());
                EwbMaster.BranchID = (int)ZenbeVia.General.BRANCHID;
                EwbMaster.FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID;
                EwbMaster.Voucherno = long.Parse(data.Rows[0]["Voucherno"].ToString());
                EwbMaster.Voucher = "";
                EwbMaster.VoucherType = data.Rows[0]["VoucherType"].ToString();
                EwbMaster.InvoiceType = "";
                EwbMaster.VoucherPrefix = data.Rows[0]["Prefix"].ToString();
                EwbMaster.PrefixtoVoucherNo = "";
                EwbMaster.SupTyp = comboSupplyType.SelectedValue.ToString();    //Outward supply (B2B, B2C, SEZ, Export, Deemed export), Inward supply (Purchase from Registered, Composition / Unregistered Persons, UIN holders, Reverse Charges, Import)
                EwbMaster.InvType = comboDocType.SelectedValue.ToString(); ; //Tax Invoice (INV), Bill of Supply (BOS), Delivery Challan (CHL), Credit Note (CRN), Debit Note (DBN), Others (OTH)
                EwbMaster.DocNo = textDocNo.Text;
                EwbMaster.transactionType = Convert.ToInt32(comboTransactionType.SelectedValue);
                // The stored document date uses the long text form, e.g. Tuesday, 05 March 2024,
                // unlike the dd/MM/yyyy form in the JSON file.
                EwbMaster.DocDate = DateDocDate.Value.Date.ToString("dddd, dd MMMM yyyy");
                EwbMaster.subSupplyType = comboSubSupplyType.SelectedValue.ToString();

                //Seller details (Supplier)
                EwbMaster.SellerGSTIN = textCompGstin.Text;
                EwbMaster.SellerLglNm = textCompName.Text;
                EwbMaster.SellerTrdNm = textCompName.Text;
                EwbMaster.SellerAddr1 = textAddress1.Text;
                EwbMaster.SellerAdd2 = textAddress2.Text;
                EwbMaster.SellerLoc = textCompPlace.Text;
                EwbMaster.SellerPIN = textCompPin.Text;
                EwbMaster.SellerStCd = comboCompState.SelectedValue.ToString();
                EwbMaster.SellerPos = comboCompState.SelectedValue.ToString();
                EwbMaster.SellerPh = "";
                EwbMaster.SellerEm = "";

                //Buyer details (Receiver)
                EwbMaster.BuyerGSTIN = textCustGSTIN.Text;
                EwbMaster.BuyerLglNm = textCustName.Text;
                EwbMaster.BuyerTrdNm = textCustName.Text;
                EwbMaster.BuyerAddr1 = textCustAddress1.Text;
                EwbMaster.BuyerAdd2 = textCustAddress2.Text;
                EwbMaster.BuyerLoc = textCustPlace.Text;
                EwbMaster.BuyerPIN = textCustPIN.Text;
                EwbMaster.BuyerEm = "";
                EwbMaster.BuyerStCd = comboCustState.SelectedValue.ToString();
                EwbMaster.BuyerPh = "";

                //Dispatch Details
                EwbMaster.DispNm = txtDespName.Text;
                EwbMaster.DispAddr1 = txtDespAddrs1.Text;
                EwbMaster.DispAdd2 = txtDespAddrs2.Text;
                EwbMaster.DispLoc = txtDespLocation.Text;
                EwbMaster.DispPIN = txtDespPIN.Text;
                EwbMaster.DispStCd = txtDespState.Text; //Code for the State through which consignment has been dispatched.
                EwbMaster.DispGSTIN = txtDespGST.Text;

                //Ship To Details
                EwbMaster.ShipGSTIN = txtShipGST.Text;
                EwbMaster.ShipLglNm = txtShipName.Text;
                EwbMaster.ShipTrdNm = txtShipName.Text;
                EwbMaster.ShipAddr1 = txtShipAddrs1.Text;
                EwbMaster.ShipAdd2 = txtShipAddrs2.Text;
                EwbMaster.ShipLoc = txtShipLocation.Text;
                EwbMaster.ShipPIN = txtShipPin.Text;
                EwbMaster.ShipStCd = txtShipState.Text;

                //Transportation Details
                EwbMaster.TransMode = string.IsNullOrEmpty(comboTransMode.SelectedValue.ToString()) ? "1" : comboTransMode.SelectedValue.ToString();         //Mode of transport - Road (1), Rail (2), Air (3), Ship (4)
                EwbMaster.TransDistance = string.IsNullOrEmpty(textDistance.Text.ToString()) ? "0" : textDistance.Text;          //Transport distance in kms
                EwbMaster.TransporterName = string.IsNullOrEmpty(textTransName.Text) ? "" : textTransName.Text;    //Transporter name    -- should not be null if auto generation
                EwbMaster.TransporterId = string.IsNullOrEmpty(textTransID.Text) ? "" : textTransID.Text;     // 15 digit state registration number      -- should not be null if auto generation
                EwbMaster.VehicleType = string.IsNullOrEmpty(comboVehicleType.SelectedValue.ToString()) ? "" : comboVehicleType.SelectedValue.ToString();    //Vehicle Type - Regular or ODC (Over Dimentional Cargo) (Optional)
                EwbMaster.VehicleNo = string.IsNullOrEmpty(textVehicleNo.Text) ? "" : textVehicleNo.Text;//Vehicle number            -- should not be null if auto generation
                EwbMaster.TransDocDate = dateTransDocdate.Value.Date.ToString("dd/MM/yyy"); //Transport document date in dd/mm/yyyy format  -- should not be null if auto generation
                EwbMaster.TransDocNo = string.IsNullOrEmpty(textTransDocNumber.Text) ? "" : textTransDocNumber.Text;//Transport document number  (for PDF GST SHIP Slip)    -- should not be null if auto generation

                // Totals are read from the screen text boxes through General.Val rather than
                // summed from the item rows, so they match the rows only if the screen does.
                EwbMaster.TotAssAmt = (decimal)ZenbeVia.General.Val(textTotalValue.Text);
                EwbMaster.TotCgstAmt = (decimal)ZenbeVia.General.Val(textCgst.Text);
                EwbMaster.TotSgstAmt = (decimal)ZenbeVia.General.Val(textSgst.Text);
                EwbMaster.TotIgstAmt = (decimal)ZenbeVia.General.Val(textIgst.Text);
                EwbMaster.TotCesAmt = (decimal)ZenbeVia.General.Val(textCess.Text);
                EwbMaster.TotStCesAmt = (decimal)ZenbeVia.General.Val(textNonAdv.Text);
                EwbMaster.Discount = (decimal)ZenbeVia.General.Val(0d);   //Discount if any
                EwbMaster.OthChrg = (decimal)ZenbeVia.General.Val(textOtherValue.Text);  //Any other amount not included in the total assessable value but must be added to get the invoice value, such as, freight, packing and forwarding charges, etc.
                EwbMaster.RndOffAmt = (decimal)ZenbeVia.General.Val(0d);  //Rounding up /deducting amount, if any, to be added or subtracted from total invoice value
                EwbMaster.TotInvVal = (decimal)ZenbeVia.General.Val(textTotalInvoice.Text); //Total invoice value (also includes Total central tax, Total state/UT tax, Total integrated tax, Total cess and any other amount in INR) in INR
                EwbMaster.TotInvValFc = decimal.Zero;

                EwbMaster.Status = "";
                EwbMaster.IsActive = true;

                // The existing permit master for this invoice and branch is removed first, so
                // saving again after an edit replaces the record instead of adding a second one.
                JalroNia.Accounts.Transactions.EwayBill.DeleteEInvoiceInvMaster(EwbMaster.InvMasterID, ZenbeVia.General.BRANCHID);

                // Passing true when a previous transaction master ID exists lets the save know
                // this permit replaces an earlier one for the same invoice.
                result = JalroNia.Accounts.Transactions.EwayBill.SaveEWBMaster(EwbMaster, (PrevTransactionMasterID > 0 ? true : false));

                return result;

            }
            catch (Exception ex)
            {
                return 0;
            }
        }
    }
}
