/*
 * Handles the payment-entry side of the touch sales form and a caller-ID link to a telephone
 * device. The UPI and cash buttons read amounts from their text boxes, pass each payment to
 * AddtoDgvSettlement as a settlement row with a ledger ID, then reset their inputs. When the
 * second display is enabled, the UPI button also shows a payment QR code there. The two "more"
 * check boxes move and resize the shared settlement panel to make room for a longer UPI or card
 * list. CometTelephoneSetup opens the serial port whose name COMET.exe reports and wires
 * serialPort_DataReceived, which gathers bytes into the shared buffer and pointer and stores the
 * parsed caller number in TelephoneCallingNumber.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Web.UI;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;

using ZenleTo;


namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Events.
        /// <summary>
        /// A UPI payment is added only when a UPI name is chosen and the amount parses above zero;
        /// otherwise a message names what is missing. After the row is added, the UPI fields are
        /// emptied and the amount box is refilled from lblPaymentBalance as it stands after
        /// AddtoDgvSettlement.
        /// </summary>
        private void touchButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (lblUPIname.Text != "")
                {
                    if (General.Val(txtUPIAmt.Text) > 0)
                    {
                        this.AddtoDgvSettlement(this.lblUPIname.Text + " - " + this.txtUPIdetailes.Text, this.lblUPIname.Text, General.Val(this.txtUPIAmt.Text), "false,UPI-Payment", true, UPILedgerID, PaymentTypeIDS);
                        // The customer display shows the payment as a UPI QR code: a upi://pay link with the UPI
                        // details entered as the payee address, the chosen UPI's name and the amount.
                        try
                        {
                            // Any failure while updating the second display is swallowed, so it
                            // cannot undo or block the payment row that was already added.
                            if (ZenbeVia.Settings.MainSettings.EnableSecondDisplay)
                            {
                                // The amount is written with two decimals in the invariant
                                // culture, so 150 becomes am=150.00 whatever the machine's decimal
                                // separator. Payee and name are URI-escaped so that spaces or
                                // ampersands cannot split the query string.
                                SDWPF.UPIPanel.QRData = "upi://pay?pa=" + System.Uri.EscapeDataString(txtUPIdetailes.Text.Trim()) + "&pn=" + System.Uri.EscapeDataString(lblUPIname.Text) + "&am=" + ZenbeVia.General.Val(txtUPIAmt.Text).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + "&cu=INR";
                                SDWPF.UPIPanel.Desc1 = lblUPIname.Text + " " + txtUPIAmt.Text;
                                SDWPF.pnlQr.IsOpen = true;
                            }
                        }
                        catch { }
                        this.lblUPIname.Text = this.txtUPIdetailes.Text = "";
                        this.txtUPIAmt.Text = this.lblPaymentBalance.Text;
                    }
                    else
                    {
                        General.ShowMessageBox("Please Enter the Amount..!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    General.ShowMessageBox("Please Select the Bank Name..!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception exc)
            {
                General.ShowMessageBox(exc.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnApplyCash_Click(object sender, EventArgs e)
        {
            try
            {
                // Cash is booked against the party selected in cbParty with payment type 0. If no
                // party is selected, SelectedValue is null and Convert.ToInt64 gives 0. No amount
                // check is made here, unlike the UPI path.
                this.AddtoDgvSettlement("Cash - " + this.txtcashdescrption.Text, "Cash", General.Val(this.totalQuickCash.Text), "true,Cash", true, Convert.ToInt64(cbParty.SelectedValue), 0);
                this.txtcashdescrption.Text = "";
                this.totalQuickCash.Text = "";
            }
            catch (Exception exc)
            {

                General.ShowMessageBox(exc.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            
        }
        #endregion Events
        #region Function
        /// <summary>
        /// Clears both the bank card and UPI grids, hides their panels, and zeroes the running
        /// indices and totals together, so a later entry starts again from index 0 with empty
        /// totals. CheckdataGrid then runs against this cleared state, and any exception is
        /// rethrown to the caller.
        /// </summary>
        private void ClearUPI_Cards()
        {
            try
            {
                this.dgvBankcard.Rows.Clear();
                this.dgvUPI.Rows.Clear();
                this.pnlcard.Visible = this.PnlUPI.Visible = this.pnlsettlmenttype.Visible = false;
                this.pnlsettlmenttype.SendToBack();
                BankUPIIndex = 0;
                BankCardIndex = 0;
                TotalUPIAmount = 0;
                TotalCardAmount = 0;
                CheckdataGrid();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion Function

        /// <summary>
        /// Checking enlarges the settlement panel to 397 high near the top of the form (y -2) and
        /// hides the card panel, so the UPI panel gets the whole area. Unchecking returns the panel
        /// to 214 high at y 185 but does not show the card panel again.
        /// </summary>
        private void chkmoreUPI_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkmoreUPI.Checked == true)
                {
                    pnlcard.Visible = false;
                    pnlsettlmenttype.Width = 293;
                    pnlsettlmenttype.Height = 397;
                    pnlsettlmenttype.Location = new System.Drawing.Point(5, -2);
                    PnlUPI.Location = new System.Drawing.Point(9, 9);
                }
                else
                {
                    pnlsettlmenttype.Width = 293;
                    pnlsettlmenttype.Height = 214;
                    pnlsettlmenttype.Location = new System.Drawing.Point(5, 185);
                }
            }
            catch (Exception exc)
            {
                General.ShowMessageBox(exc.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Works like the UPI toggle: checking hides the UPI panel and gives the card panel the
        /// enlarged area, and unchecking restores the shorter layout.
        /// </summary>
        private void chkmoreCard_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkmoreCard.Checked == true)
                {
                    PnlUPI.Visible = false;
                    pnlsettlmenttype.Width = 293;
                    pnlsettlmenttype.Height = 397;
                    pnlsettlmenttype.Location = new System.Drawing.Point(5, -2);
                    pnlcard.Location = new System.Drawing.Point(9, 9);
                }
                else
                {
                    pnlsettlmenttype.Width = 293;
                    pnlsettlmenttype.Height = 214;
                    pnlsettlmenttype.Location = new System.Drawing.Point(5, 185);
                }
            }
            catch (Exception exc)
            {
                General.ShowMessageBox(exc.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void CometTelephoneSetup()
        {
            try
            {
                // COMET.exe's output is read as semicolon-separated fields whose first field is
                // the port name, so "COM3;..." yields COM3. If the tool cannot run, RunProcess
                // returns an empty string and the port setup below throws. That error is written
                // to Log.txt and never shown to the user.
                string COM = RunProcess("COMET.exe");

                string[] temp = COM.Split(';');

                COM = temp[0];

                serialPort = new SerialPort();
                serialPort.PortName = COM;
                // The port settings of 1200 baud, 8 data bits, one stop bit and no parity must
                // match the device.
                serialPort.BaudRate = 1200;
                serialPort.DataBits = 8;
                serialPort.StopBits = StopBits.One;
                serialPort.Parity = Parity.None;
                serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
                // The 100 ms read timeout is what ends one message: the receive handler keeps
                // reading until ReadByte times out.
                serialPort.ReadTimeout = 100;

                serialPort.Open();
            }
            catch (Exception exc)
            {
                try
                {
                    StreamWriter sw = new StreamWriter("Log.txt");
                    sw.WriteLine(exc.ToString());
                    sw.Close();
                }
                catch (Exception)
                { }
            }
        }

        void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Bytes are read until the timeout breaks the loop. Once pointer reaches the
                // buffer's length, further bytes are still read but not stored.
                while (true)
                {
                    int b = serialPort.ReadByte();
                    if (pointer < buffer.Length)
                    {
                        buffer[pointer] = b;
                        pointer++;
                    }
                }
            }
            catch (System.TimeoutException)
            {
                try
                {
                    // The whole buffer is handed to the parser, including slots never filled in
                    // this message, and the number it returns replaces TelephoneCallingNumber.
                    // This runs on the serial port's event thread, not the UI thread.
                    COMET_Parse.COMET_Data COMET_Data = new COMET_Parse.COMET_Data(buffer);
                    TelephoneCallingNumber = COMET_Data.getCIDNumber();
                    // A fresh buffer of 255 and pointer 0 start the next message; bytes beyond
                    // 255 in one message are dropped.
                    buffer = new int[255];
                    pointer = 0;
                }
                catch (Exception exc)
                {
                    // A parse failure resets the buffer and pointer in the same way, so a bad
                    // message is not carried into the next one. The error is then written to
                    // Log.txt.
                    buffer = new int[255];
                    pointer = 0;
                    try
                    {
                        StreamWriter sw = new StreamWriter("Log.txt");
                        sw.Write(exc.ToString());
                        sw.Close();
                    }
                    catch (Exception)
                    { }
                }
            }
        }

        /// <summary>
        /// Starts the given executable with no window and waits for it to exit, then returns all of
        /// its standard output. Any failure to start or read gives an empty string.
        /// </summary>
        private string RunProcess(string command)
        {
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = command;
                process.StartInfo.Arguments = @"";
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.RedirectStandardOutput = true;
                process.Start();
                process.WaitForExit();
                return process.StandardOutput.ReadToEnd();
            }
            catch (Exception)
            {
            }
            return "";
        }
    }
}
