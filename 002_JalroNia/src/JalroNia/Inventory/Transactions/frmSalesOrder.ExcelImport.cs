/*
 * Handles sales order form events: a price category change that may need authorisation, loading a
 * spreadsheet into the inventory grid, Enter in the mobile number box and disposal. The Excel
 * import reads the first worksheet into a DataTable, using row 1 as column names, then copies
 * barcode and quantity into grid rows one by one. Each grid row gets its product details from
 * LoadProductDetailsByAutoBarcode, and CalculateRowAmount works out its amount.
 */
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic.FileIO;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.IO;
using System.Data.OleDb;
using System.Reflection;
namespace JalroNia.Inventory.Transactions{public partial class frmSalesOrder:ZenbeVia.Windows.Forms.Form{
private void cbPriceCategory_SelectedIndexChanged(object sender,EventArgs e){
if(ZenbeVia.General.DBID_VALUE == "QAAPPSwfHy"){
// Checked only for this database ID, and only when the party has a default category and the new
// choice differs from it.
if(SelectedPartiesDefaultPriceCategoryID > 0 && SelectedPartiesDefaultPriceCategoryID != Convert.ToInt32(cbPriceCategory.SelectedValue)){

			// Reset before the dialog opens, so a dialog closed without granting access leaves it
			// false and the choice reverts.
			IsAuthorised = false;
			string sAccessID = "UiNUB8KJQA";
			PelneTo.frmAuthorisations objAuth = new PelneTo.frmAuthorisations(this, sAccessID, "Price Category");
			objAuth.ShowDialog();
			if(IsAuthorised == false)
			{
				// Reverting may raise this handler again, but the value now equals the default, so
				// the check above is false and no dialog reopens.
				cbPriceCategory.SelectedValue = SelectedPartiesDefaultPriceCategoryID;
				return;
			}
}
}
		}
		
		
		private void btnLoadExcel_Click(object sender, EventArgs e){
DataTable dtExcel
=new DataTable();
try
{
OpenFileDialog ofd
=new OpenFileDialog();
ofd.
InitialDirectory
=Path.GetDirectoryName(Application.ExecutablePath);

string fname = "";
ofd.
Filter
="";

if (ofd.ShowDialog() == DialogResult.OK) { fname = ofd.FileName; }
else return;
Excel.Application excel =
new Excel.Application();
Excel.Workbook wb = excel.Workbooks.Open(fname, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
Excel.Worksheet sht = (Excel.Worksheet)wb.Sheets[
1];
Excel.Range rng = sht.UsedRange;
// Value2 returns a 1-based two-dimensional array, so header cells sit at [1, col] and data starts
// at row 2.
object[,] usedRange = rng.Value2;

int rowCount = usedRange.GetLength(0);
if (rowCount > 0)
{
int colCount = usedRange.GetLength(1);

if (colCount > 0)
{
for (int i = 1; i <= colCount; i++) dtExcel.Columns.Add(new DataColumn((string)usedRange[1, i]));
for (int rw = 2; rw <= rowCount; rw++)
{
DataRow r = dtExcel.NewRow();
for (int col = 1; col <= colCount; col++)
r[(
string)usedRange[1, col]] = usedRange[rw, col];
dtExcel.Rows.Add(r);
}
}
}

if (wb != null) ((Excel._Workbook)wb).Close(Missing.Value, Missing.Value, Missing.Value);
if (excel != null) excel.Quit();
}
catch (Exception ex)
{
ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
return;
}
try
{


string strRowCount =
"";
// Summary is switched off during the bulk fill and recalculated once at the end, also in the catch
// block.
dgvInventory.
ShowAutoSummary
=
false;
int rCcount = 0;
// Adds the shortfall plus five spare rows; for 20 Excel rows and 12 grid rows it adds 13, giving
// 25.
if (dtExcel.Rows.Count > dgvInventory.Rows.Count)
{
dgvInventory.Rows.Add(dtExcel.Rows.Count - dgvInventory.Rows.Count + 5);
}
// rCcount only advances when the row gets product text, so a row with an empty or unmatched
// barcode is overwritten by the next Excel row.
for (int ecText = 0; ecText < dtExcel.Rows.Count; ecText++)
{
dgvInventory.
CurrentCell
= dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, rCcount];
dgvInventory.
CurrentRow
.Cells[
"AutoBarcode_Col"].Value
= dtExcel.Rows[ecText][Convert.ToInt32(ProductsExcelCols.AutoBarcode_Col)].ToString();
strRowCount = dtExcel.Rows[ecText][Convert.ToInt32(ProductsExcelCols.Quantity_Col)].ToString();
if (dgvInventory.CurrentRow.Cells["AutoBarcode_Col"].Value.ToString() != "")
{
LoadProductDetailsByAutoBarcode(
false);
// Quantity is written only when non-blank and positive; otherwise the value left by the product
// lookup stays.
if (strRowCount.Trim() != "" && Convert.ToDouble(strRowCount.ToString()) > 0)
{
dgvInventory.
CurrentRow
.Cells[
"Quantity_Col"].Value
= strRowCount;
}
CalculateRowAmount(
-1);

if ((dgvInventory.CurrentRow.Cells["ProductText_Col"].FormattedValue) == (object)"")
{
continue;
}
rCcount++;
}
}
dgvInventory.
ShowAutoSummary
=
true;
dgvInventory.
CalculateAutoSummary();

ZenbeVia.
General
.ShowMessageBox(
"Loaded All Products from Excel File Sucessfully!", "",
  MessageBoxButtons.OK,
  MessageBoxIcon.Asterisk,
  MessageBoxDefaultButton.Button1,
  MessageBoxOptions.DefaultDesktopOnly,
  false);
}
catch (Exception ex)
{
dgvInventory.ShowAutoSummary = true;
dgvInventory.CalculateAutoSummary();
ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
}

}

		private void txtMobileNo_KeyDown(object sender, KeyEventArgs e){
// Enter moves focus from the mobile number straight to the grid.
if(e.
KeyCode
==Keys.Return)
				dgvInventory.Focus();
		}

		protected override void Dispose(bool disposing
){
// Any exception raised during disposal is caught and ignored.
try
{
if (disposing && (
components != null))
{
components.Dispose();
}
base.Dispose(
disposing);
}
catch (Exception)
{

}
}

}

}
