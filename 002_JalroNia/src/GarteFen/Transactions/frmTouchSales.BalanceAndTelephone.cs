/*
 * Works out the remaining balance on the touch-sales payment screen and listens on a serial port
 * for caller ID data from a telephone device. CometTelephoneSetup runs an external command, takes
 * the first semicolon-separated token of its output as the port name and opens that port with
 * serialPort_DataReceived attached. The handler gathers bytes in the shared buffer and pointer
 * fields. When a read times out, it parses the buffer into TelephoneCallingNumber and resets both
 * fields. Setup and parse failures are written to log files, not shown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using COMET_Parse;
using ZenbeVia;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        //start events
        private void CalculateBalanceToPay()
        {
            try
            {
                Double BalanceAmt = 0;
                Double paymentGrandtotal = Convert.ToDouble(txtGrandtotal.Text);
                Double TotalUPIAmt = General.Val(TotalUPIAmount);
                Double TotalCardAmt = General.Val(TotalCardAmount);
                Double PaymentCashAmt = General.Val(txtPaymentCashRcvd.Text);
                // The balance is the grand total less all three tenders. For a total of 500 with
                // 200 cash, 100 UPI and 50 card it is 150, and it goes negative when more than the
                // total is tendered.
                BalanceAmt = paymentGrandtotal - (PaymentCashAmt + TotalUPIAmt + TotalCardAmt);
                // The card amount box shows UPI and card combined, 150 in that example.
                txtPaymentCardAmt.Text = (TotalUPIAmt + TotalCardAmt).ToString();
                lblPaymentBalance.Text = BalanceAmt.ToString(General.GetNumericFormat());
                // The card and UPI total boxes are both prefilled with the remaining balance.
                txtcardTotal.Text = txtUPITotal.Text = General.Val(BalanceAmt).ToString();
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(
                    ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        //end events

        //start methods
        private void CometTelephoneSetup()
        {
            try
            {
                var commandLine = "<comet-port-query-command>";

                // Only the text before the first semicolon is used. If the command fails,
                // RunProcess returns an empty string, and the port setup error that follows is
                // logged below.
                var portToken = RunProcess(commandLine).Split(new char[] { ';' });
                var portName = portToken[0];

                serialPort = new SerialPort();
                serialPort.PortName = portName;
                serialPort.BaudRate = 1200;
                serialPort.DataBits = 8;
                serialPort.StopBits = StopBits.One;
                serialPort.Parity = Parity.None;
                this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
                // This 100 ms read timeout is what ends a message in serialPort_DataReceived.
                serialPort.ReadTimeout = 100;
                serialPort.Open();
            }
            catch (Exception ex)
            {
                try
                {
                    var sw = new StreamWriter("<comet-setup-error-log>");

                    sw.WriteLine(ex.ToString());
                    sw.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Once a byte has been stored, pointer stays above zero, so the loop keeps calling
                // ReadByte until it times out. That TimeoutException marks the end of a message.
                for (int i = 0; serialPort.BytesToRead > 0 || pointer > 0; i++)
                {
                    int received = serialPort.ReadByte();
                    //read byte by byte from serial port and store it in buffer
                    if (pointer < buffer.Length)
                    {
                        // Bytes that arrive after the buffer is full are read and dropped.
                        buffer[pointer] = received;
                        pointer++;
                        //increment buffer pointer by 1
                    }
                }
            }
            catch (System.TimeoutException)
            {
                try
                {
                    var cometDataBuffer = new COMET_Data(buffer);
                    TelephoneCallingNumber = cometDataBuffer.getCIDNumber();
                    // A fresh buffer and a zero pointer make the next event start a new message.
                    buffer = new int[255];
                    pointer = 0;
                    return;
                }
                catch (Exception ex)
                {
                    // The reset also happens on parse failure, so bad data is not carried into the
                    // next message.
                    buffer = new int[255];
                    pointer = 0;
                    try
                    {
                        var sw = new StreamWriter("<comet-data-error-log>");

                        sw.Write(ex.ToString());
                        sw.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private string RunProcess(string command)
        {
            try
            {
                var pProcess = new System.Diagnostics.Process();
                pProcess.StartInfo.FileName = command;
                pProcess.StartInfo.Arguments = ""; // argument
                pProcess.StartInfo.UseShellExecute = false;
                pProcess.StartInfo.CreateNoWindow = true;
                pProcess.StartInfo.RedirectStandardOutput = true;
                pProcess.Start();
                pProcess.WaitForExit();
                string strOutput = pProcess.StandardOutput.ReadToEnd();
                return strOutput;
            }
            catch (Exception)
            {
            }

            // Any failure starting or reading the process gives an empty string.
            return "";
        }
        //end methods
    }
}
