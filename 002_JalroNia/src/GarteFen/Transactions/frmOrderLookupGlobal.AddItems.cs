/*
 * Handles the Add Items button on the order lookup form. It checks that an order is shown and
 * still open, then copies that order's type, number, customer, address and token onto the shared
 * objTouchSales object, logs the action and closes the form. Take Away and Dine In orders are sent
 * with a blank table, while all other types also carry table number, table tag and seat. If
 * validation fails, the details are cleared and the lookup is reloaded instead.
 */
using System;
using System.Web;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Web.Configuration;

using ZenbeVia;
using Microsoft.VisualBasic;
using Newtonsoft.Json.Linq;
using ZenbeVia.Windows.Forms;
using WpfSecondDisplay;

namespace GarteFen.Transactions
{
    public partial class frmOrderLookupGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void btnAddItems_Click(object sender, EventArgs e)
        {
            // An empty total label is treated as no order selected, so the click does nothing.
            if (lblTotal.Text == "")
                return;
            // When ValidateTrans fails, the order is reported as billed, objTouchSales is left
            // unchanged and the form stays open with a refreshed list.
            if (!ValidateTrans())
            {
                ZenbeVia.General.ShowMessageBox("Billed, Please Add New Order", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);

                ClearDetails();
                ReloadOrderLookup();
                return;
            }

            // The type is set before the branch and set again with the same value inside each try
            // block.
            objTouchSales.SalesOrderType = lblType.Text;
            // Only these two exact type strings skip the table details; any other text, including
            // a misspelt type, takes the table path.
            if (lblType.Text == "Take Away" || lblType.Text == "Dine In")
            {
                objTouchSales.TableNo = "";
                objTouchSales.TableTag = "";
                ZenbeVia.General.SaveUserActions(
                    " opened order " +
                    lblType.Text +
                    ":  Name: " +
                    lblName.Text +
                    ":  Address" +
                    Address1 +
                    ": token :" +
                    lblToken.Text, "", FormCode
                    );

                // Any exception here is swallowed, and the form still closes with whatever fields
                // were assigned before the failure.
                try
                {
                    objTouchSales.SalesOrderNo = lblOrderNo.Text;
                    objTouchSales.SalesOrderType = lblType.Text;
                    objTouchSales.PartyLedgerID = PartyLedgerID;
                    objTouchSales.DelName = lblName.Text;
                    objTouchSales.DelAdd1 = Address1;
                    objTouchSales.DelAdd4 = Address4;
                    objTouchSales.DelAdd2 = Address2;
                    objTouchSales.DelAdd3 = Address3;
                    objTouchSales.SaveDelAddress = false;
                    objTouchSales.SelectCustomer = false;
                    objTouchSales.FrmClose = false;
                    objTouchSales.SelectPartySearch = false;
                    objTouchSales.SelectItemSearch = false;
                    // The token label is stored as the delivery phone number on both paths.
                    objTouchSales.DelPhoneNo = lblToken.Text;
                }
                catch (Exception)
                {
                }
                Close();
            }
            else
            {
                // Table number and a blank tag are set outside the try block, so they hold even if
                // a later assignment throws.
                objTouchSales.TableNo = lblTableNo.Text;
                objTouchSales.TableTag = "";
                ZenbeVia.General.SaveUserActions(
                    " opened order " +
                    lblType.Text +
                    ":  table no:" +
                    lblTableNo.Text +
                    ":  seat" +
                    lblSeatNo.Text, "", FormCode
                    );
                try
                {
                    objTouchSales.SalesOrderNo = lblOrderNo.Text;
                    objTouchSales.SalesOrderType = lblType.Text;
                    objTouchSales.TableNo = lblTableNo.Text;
                    // A label with no tag leaves TableTag blank as set above.
                    objTouchSales.TableTag = lblTableNo.Tag?.ToString() ?? "";
                    objTouchSales.PartyLedgerID = PartyLedgerID;
                    objTouchSales.DelName = lblName.Text;
                    objTouchSales.DelAdd1 = Address1;
                    objTouchSales.DelAdd4 = Address4;
                    objTouchSales.DelAdd2 = Address2;
                    objTouchSales.DelAdd3 = Address3;
                    // SeatNo is set only on this path; the Take Away and Dine In path leaves it as
                    // it was.
                    objTouchSales.SeatNo = lblSeatNo.Text;
                    objTouchSales.DelPhoneNo = lblToken.Text;
                    objTouchSales.SaveDelAddress = false;
                    objTouchSales.SelectCustomer = false;
                    objTouchSales.FrmClose = false;
                    objTouchSales.SelectPartySearch = false;
                    objTouchSales.SelectItemSearch = false;
                }
                catch (Exception)
                {
                }
                Close();
            }
        }
    }
}
