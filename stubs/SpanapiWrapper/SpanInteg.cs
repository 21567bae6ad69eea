// Stands in for SpanapiWrapper.SpanInteg, the vendor wrapper that drives a card payment terminal (ECR) over a
// serial port. A plain device stand-in: it checks the port the way the caller expects, writes the request
// fields to the port and hands back whatever reply text the terminal sends (the caller parses it as XML).
// appSettings: SpanBaudRate (default 115200), SpanTimeoutSeconds (default 120).
using System;
using System.Configuration;
using System.IO.Ports;
using System.Linq;
using System.Text;

namespace SpanapiWrapper
{
    public class SpanInteg
    {
        /// <summary>0 when the named serial port exists on this machine, 1 when it does not.</summary>
        public int CheckExistance(string portName)
        {
            if (string.IsNullOrEmpty(portName)) return 1;
            return SerialPort.GetPortNames().Any(p => string.Equals(p.Trim(), portName.Trim(), StringComparison.OrdinalIgnoreCase)) ? 0 : 1;
        }

        /// <summary>
        /// Sends one purchase request (the fields joined by ';') and waits for the terminal's reply, which is copied
        /// into response (up to its capacity). Returns 0 when a reply came, -1 when the port failed or timed out.
        /// </summary>
        public int PerformMadaEcrTrx(string portName, string terminalFields, string transactionType, string amount, string extra,
            ref StringBuilder response, ref int responseLength)
        {
            responseLength = 0;
            if (CheckExistance(portName) != 0) return -1;
            int baud = ReadSetting("SpanBaudRate", 115200);
            int timeoutMs = ReadSetting("SpanTimeoutSeconds", 120) * 1000;
            try
            {
                using (var port = new SerialPort(portName.Trim(), baud, Parity.None, 8, StopBits.One))
                {
                    port.ReadTimeout = timeoutMs;
                    port.WriteTimeout = timeoutMs;
                    port.Open();
                    port.WriteLine(string.Join(";", terminalFields ?? "", transactionType ?? "", amount ?? "", extra ?? ""));
                    string reply = port.ReadLine();
                    if (response == null) response = new StringBuilder();
                    int room = response.Capacity > 0 ? Math.Min(reply.Length, response.Capacity) : reply.Length;
                    response.Clear();
                    response.Append(reply, 0, room);
                    responseLength = room;
                    return 0;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        private static int ReadSetting(string key, int fallback)
        {
            int value;
            return int.TryParse(ConfigurationManager.AppSettings[key], out value) && value > 0 ? value : fallback;
        }
    }
}
