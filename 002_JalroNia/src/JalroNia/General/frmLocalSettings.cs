/*
 * Lets the user set, for this workstation, a file name, a printer name and an installed printer
 * for barcode, barcode tag and voucher printing, plus a sync server IP and port. Each group is
 * kept as one line in a .dat file beside the executable. The constructor fills the three printer
 * lists and then reads each file into the boxes, and each Save button writes its group back. Read
 * failures are ignored and leave the boxes as they were. A link reports the sync server connection
 * through SyncFramework.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.General
{
    public partial class frmLocalSettings : Form
    {
        public frmLocalSettings()
        {
            // InitializeComponent must run first because every later call writes to controls it
            // creates; the printer lists are filled before the reads set the combo text.
            InitializeComponent();
            LoadPriterCombo();
            ReadBarcodePrn();
            ReadVoucherPrn();
            ReadSyncUrl();
        }

        /// <summary>
        /// Only the first write inside SaveBarcodePrn rethrows; failures of its later writes,
        /// including the tag file, are swallowed and the Saved message still appears.
        /// </summary>
        private void btnSaveBarcodePrint_Click(object sender, EventArgs e)
        {
            try
            {
                SaveBarcodePrn();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // A failure of the first write is shown above and returns before this message.
            ZenbeVia.General.ShowMessageBox("Saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }
        /// <summary>
        /// Loads both the barcode file and the barcode tag file, each in its own try, so a failure
        /// in one leaves the other's boxes unaffected.
        /// </summary>
        private void ReadBarcodePrn()
        {
            try
            {
                // Only the first line is read. A missing file throws FileNotFoundException, which
                // the outer catch swallows, so all three barcode boxes keep their current text.
                StreamReader _sr = new StreamReader(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Barcode_Printer.dat");
                string line = String.Empty;
                line = _sr.ReadLine();
                _sr.Close();
                // Example: "BarcodeFile> lbl.prn> ZP1> Office" loses its prefix to give "lbl.prn>
                // ZP1> Office", which splits into "lbl.prn", " ZP1" and " Office" before each
                // piece is trimmed.
                line = line.Replace("BarcodeFile> ", "").Trim();
                string[] strEachLine = line.Split('>');

                txtBarcodeFileName.Text = strEachLine[0].Trim();
                txtBarcodePrinter.Text = strEachLine[1].Trim();

                // A line with only two fields makes index 2 throw; it is caught here, so the file
                // name and printer name already set are kept and the combo is left unchanged.
                try
                {
                    cbPrinterBarcode.Text = strEachLine[2].Trim();
                }
                catch (Exception es)
                {
                }
            }
            catch (Exception exo) { }
            // The tag file uses the same BarcodeFile prefix and '>' layout as the barcode file.
            try
            {
                StreamReader _sr = new StreamReader(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Barcode_Printer_Tag.dat");
                string line = String.Empty;
                line = _sr.ReadLine();
                _sr.Close();
                line = line.Replace("BarcodeFile> ", "").Trim();
                string[] strEachLine = line.Split('>');

                txtBarcodeTagFileName.Text = strEachLine[0].Trim();
                txtTagBarcodePrinter.Text = strEachLine[1].Trim();
                try
                {
                    cbPrinterBarcodeTag.Text = strEachLine[2].Trim();
                }
                catch (Exception es)
                {
                }
            }
            catch (Exception exo) { }
        }
        /// <summary>
        /// InstalledPrinters yields printer names as strings, and each name is added to all three
        /// lists in the same order. A failure partway keeps whatever was added before it.
        /// </summary>
        private void LoadPriterCombo()
        {
            try
            {
                foreach (var printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    cbPrinterBarcode.Items.Add((object)(printer.ToString()));
                    cbPrinterBarcodeTag.Items.Add((object)(printer.ToString()));
                    cbPrinterVoucher.Items.Add((object)(printer.ToString()));
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void ReadVoucherPrn()
        {
            try
            {
                // An empty file makes ReadLine return null, so the Replace below throws and the
                // outer catch swallows it with nothing loaded.
                StreamReader _sr = new StreamReader(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Voucher_Print.dat");
                string line = String.Empty;
                line = _sr.ReadLine();
                _sr.Close();

                line = line.Replace("VoucherFile> ", "").Trim();
                string[] strEachLine = line.Split('>');
                txtVoucherFileName.Text = strEachLine[0].Trim();
                txtVoucherPrinter.Text = strEachLine[1].Trim();
                try
                {
                    cbPrinterVoucher.Text = strEachLine[2].Trim();
                }
                catch (Exception es)
                {
                }
            }
            catch (Exception exo) { }
        }
        /// <summary>
        /// Writes the barcode file with any failure rethrown, then writes the same content to the
        /// same file again with failures ignored, then writes the tag file with failures ignored.
        /// Each StreamWriter overwrites its file.
        /// </summary>
        private void SaveBarcodePrn()
        {
            try
            {
                StreamWriter sw = new StreamWriter(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Barcode_Printer.dat");
                // Line format: the prefix, then each value preceded by "> ", which is what
                // ReadBarcodePrn strips and splits.
                sw.WriteLine("BarcodeFile> " + txtBarcodeFileName.Text + "> " + txtBarcodePrinter.Text + "> " + cbPrinterBarcode.Text);
                sw.Close();
            }

            catch (Exception exw)
            { throw; }
            try
            {
                StreamWriter sw = new StreamWriter(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Barcode_Printer.dat");
                sw.WriteLine("BarcodeFile> " + txtBarcodeFileName.Text + "> " + txtBarcodePrinter.Text + "> " + cbPrinterBarcode.Text);
                sw.Close();
            }

            catch (Exception exw)
            { }
            try
            {
                StreamWriter sw = new StreamWriter(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Barcode_Printer_Tag.dat");
                sw.WriteLine("BarcodeFile> " + txtBarcodeTagFileName.Text + "> " + txtTagBarcodePrinter.Text + "> " + cbPrinterBarcodeTag.Text);
                sw.Close();
            }
            catch (Exception exw)
            { }
        }
        private void SaveVoucherPrn()
        {
            try
            {
                // Failures are rethrown so btnSaveVoucher_Click can show the error and skip the
                // Saved message.
                StreamWriter sw = new StreamWriter(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Voucher_Print.dat");
                sw.WriteLine("VoucherFile> " + txtVoucherFileName.Text + "> " + txtVoucherPrinter.Text + "> " + cbPrinterVoucher.Text);
                sw.Close();
            }

            catch (Exception exw)
            { throw; }
        }
        private void SaveSyncUrl()
        {
            try
            {
                StreamWriter sw = new StreamWriter(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Sync_Url.dat");
                sw.WriteLine("Ip:" + txtSyncIP.Text + ":Port:" + txtSyncPort.Text.Trim() + ":<");
                sw.Close();
            }

            catch (Exception exw)
            { throw; }
        }
        private void ReadSyncUrl()
        {
            try
            {
                StreamReader _sr = new StreamReader(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Sync_Url.dat");
                string line = String.Empty;
                line = _sr.ReadLine();
                _sr.Close();
                line = line.Replace("Ip:", "").Trim();
                line = line.Replace(":Port:", ":").Trim();
                string[] strEachLine = line.Split(':');
                txtSyncIP.Text = strEachLine[0].Trim();
                txtSyncPort.Text = strEachLine[1].Trim();
            }
            catch (Exception exo) { }
        }
        private void btnSaveVoucher_Click(object sender, EventArgs e)
        {
            try
            {
                SaveVoucherPrn();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            ZenbeVia.General.ShowMessageBox("Saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }

        private void btnSyncUrlSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveSyncUrl();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            ZenbeVia.General.ShowMessageBox("Saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }

        /// <summary>
        /// Builds one message from the SyncFramework results: "Connected.", then either the
        /// database name or a bare line break, then the server time zone text when the zones
        /// differ.
        /// </summary>
        private void lnkCheckconnection_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string strmsg = "";
            SyncFramework objSync = new SyncFramework("");
            if (objSync.IsServerConnected)
            {
                strmsg = "Connected.";
                string connectedDb = "";
                // The database name is fetched only when the connected name matches
                // ZenbeVia.General.SYSTEMCODE; otherwise connectedDb stays empty and the else
                // branch adds a line break.
                if (ZenbeVia.General.SYSTEMCODE == objSync.GetConnectedDBName())
                {
                    connectedDb = objSync.Get_ConnectedDB();
                }
                if (connectedDb != "")
                {
                    strmsg += "\n You are connected to " + connectedDb;
                }
                else
                {
                    strmsg += Environment.NewLine;
                }

                // The time zone text comes from a second SyncFramework built with the
                // parameterless constructor, not from objSync.
                if (!objSync.IsServerTimeZoneEqual())
                    strmsg += "\n" + new SyncFramework().GetServerTimeZone();

                ZenbeVia.General.ShowMessageBox(strmsg, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
                ZenbeVia.General.ShowMessageBox("Server Not connected", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }

        private void btnSaveBarcodeTagPrinter_Click(object sender, EventArgs e)
        {
            // SaveBarcodePrintTag swallows its own errors, so the Saved message shows whether or
            // not the write succeeded.
            SaveBarcodePrintTag();
            ZenbeVia.General.ShowMessageBox("Saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }

        private void SaveBarcodePrintTag()
        {
            try
            {
                StreamWriter sw = new StreamWriter(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Barcode_Printer_Tag.dat");
                sw.WriteLine("BarcodeFile> " + txtBarcodeTagFileName.Text + "> " + txtTagBarcodePrinter.Text + "> " + cbPrinterBarcodeTag.Text);
                sw.Close();
            }

            catch (Exception exw)
            { }
        }
    }
}
