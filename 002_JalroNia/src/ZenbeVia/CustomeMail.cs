/*
 * Builds an invoice summary as HTML, renders it to an A4 PDF with iTextSharp and emails it as an
 * attachment, and separately sends HTML emails to comma-separated recipients. SendPDFEmail drives
 * the PDF path through shared fields: LoadInvData fills dtTranMaster and dtTransDetails from two
 * stored procedures, SetDataTablesFormat swaps dtTransDetails for a reshaped table of display
 * columns, and SetEmailFormat reads both to build the markup, sum two columns and send. Each step
 * reads what the previous one left in the fields, so the steps must run in that order on one
 * instance.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Web.UI;
using iTextSharp.text;
using iTextSharp.text.html.simpleparser;
using iTextSharp.text.pdf;

namespace ZenbeVia
{
    public class CustomeMail
    {
        MailMessage message;
        SmtpClient smtp;
        DataTable dtTranMaster;
        DataTable dtTransDetails;
        DataTable dtSODetails;
        DataTable dtPODetails;
        DataTable dtPIDetails;
        DataTable dtGRDetails;

        void SetDataTablesFormat()
        {
            dtSODetails = new DataTable();
            dtSODetails.Columns.Add("ID", typeof(int));
            dtSODetails.Columns.Add("Supp", typeof(string));
            dtSODetails.Columns.Add("SONo", typeof(string));
            dtSODetails.Columns.Add("Amount", typeof(string));
            dtSODetails.Columns.Add("Received", typeof(string));
            dtSODetails.Columns.Add("Outstand", typeof(string));
            for (int i = 0; i < dtTransDetails.Rows.Count; i++)
            {
                // Rows.Add() appends a blank row, so index i in the new table matches row i of the
                // source.
                dtSODetails.Rows.Add();
                dtSODetails.Rows[i]["Supp"] = dtTransDetails.Rows[i]["Customer"];
                dtSODetails.Rows[i]["SONo"] = dtTransDetails.Rows[i]["InvoiceNo"];
                dtSODetails.Rows[i]["Amount"] = Convert.ToDouble(dtTransDetails.Rows[i]["NetAmount"]).ToString("0.00");
                dtSODetails.Rows[i]["Received"] = Convert.ToDouble(dtTransDetails.Rows[i]["Received"]).ToString("0.00");
                dtSODetails.Rows[i]["Outstand"] = Convert.ToDouble(dtTransDetails.Rows[i]["outstanding"]).ToString("0.00");
            }
            // The loaded rows are dropped and the field now points at the reshaped table, which is
            // the one SetEmailFormat reads for its grid.
            dtTransDetails.Clear();
            dtTransDetails = dtSODetails;
        }

        /// <summary>
        /// The PDF step reads row 0 of the master table, so an invoice whose first procedure
        /// returns no rows fails there with IndexOutOfRangeException.
        /// </summary>
        public void SendPDFEmail(long InvTransMasterID, string VOUCHERTYPE)
        {
            LoadInvData(InvTransMasterID, VOUCHERTYPE);
            SetDataTablesFormat();
            SetEmailFormat(dtTranMaster, dtTransDetails);
        }
        /// <summary>
        /// Any failure in either query is passed on to the caller, so no later step runs on
        /// stale or missing tables.
        /// </summary>
        void LoadInvData(long InvTransMasterID, string VOUCHERTYPE)
        {
            DataSet ds = new DataSet();
            try
            {
                // The invoice ID is bound to @BRANCHID and General.BRANCHID to @COMPANYID; both
                // procedures receive the same pair.
                object[,] sParms = {
                                   {"@BRANCHID",InvTransMasterID },
                                   {"@COMPANYID", General.BRANCHID}
                               };
                ds = DB.ExecuteQuery_SP("SP_RPT_GetSalesInvoice", sParms);
                // When a procedure returns no tables, the field keeps whatever it already held
                // from an earlier call, or null on a new instance.
                if (ds.Tables.Count > 0)
                {
                    dtTranMaster = ds.Tables[0];
                }
                sParms = new object[,] {
                                   {"@BRANCHID", InvTransMasterID },
                                   {"@COMPANYID", General.BRANCHID }

                               };
                ds = DB.ExecuteQuery_SP("SP_RPT_GetSalesInvoiceDetails", sParms);
                if (ds.Tables.Count > 0)
                {
                    dtTransDetails = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Builds the markup in a StringBuilder in four parts: a header from master row 0 and the
        /// HeaderFooter strings, one header cell per details column, one row per details row, and a
        /// footer row of totals. The markup is then parsed into an in-memory PDF and mailed to the
        /// master row's Email.
        /// </summary>
        void SetEmailFormat(DataTable dtMaster, DataTable dtDetails)
        {
            using (StringWriter sw = new StringWriter())
            {
                using (HtmlTextWriter hw = new HtmlTextWriter(sw))
                {
                    string header1 = HeaderFooter.Header1;
                    string header2 = HeaderFooter.Header2;
                    string header3 = HeaderFooter.Header3;
                    double total = 0;
                    double totalR = 0;
                    StringBuilder sb = new StringBuilder();
                    /*********EmailHeader*******/
                    sb.Append("<!DOCTYPE html><html lang=\"en\"><head>");
                    sb.Append("<meta name=\"viewport\" content=\"width=device-width, initial-scale=1\">");
                    sb.Append(header1);
                    sb.Append("<meta charset=\"utf-8\"> <style>body{   font-family: Arial, Helvetica, sans-serif;");
                    sb.Append(header2);
                    sb.Append("./w3schools.css\">");
                    sb.Append(header3);
                    sb.Append("<meta charset=\"utf-8\"> <style>body{   font-family: Arial, Helvetica, sans-serif;");
                    sb.Append("div { padding: 25px; border: 2px solid #ccc;}     .p1{  color: blue;  text-align: left; }");
                    sb.Append(".p2{  color: blue;  text-align: right; }    .digi { font-style: italic; font-weight: bold;}");
                    sb.Append(".cmp { font-weight: bold;}</style></head><body>");
                    // Voucher type, invoice number, company name and date all come from row 0 of
                    // the master table; any further master rows are ignored.
                    sb.Append(dtMaster.Rows[0]["VoucherType"].ToString());
                    sb.Append("  &nbsp;&nbsp; &nbsp;&nbsp;   &nbsp;&nbsp;   &nbsp;&nbsp;     &nbsp;&nbsp;     &nbsp;&nbsp;      &nbsp;&nbsp;     &nbsp;&nbsp;    &nbsp;&nbsp; No. : ");
                    sb.Append(dtMaster.Rows[0]["InvoiceNo"].ToString());
                    sb.Append("  </br> ");
                    sb.Append(dtMaster.Rows[0]["CompanyName"].ToString());
                    sb.Append(" <br>   Date. : ");
                    // Convert.ToDateTime throws InvalidCastException if InvoiceDate is DBNull.
                    sb.Append(Convert.ToDateTime(dtMaster.Rows[0]["InvoiceDate"]).ToString("dd/MM/yyyy"));
                    sb.Append("</td></tr></tbody></table></th><hr>");
                    sb.Append("<thead><tr><th><table width=\"100%\" class=\"table-small\"><tbody>");
                    /*********EmailHeader*******/

                    /*****ItemGridHeader**********/
                    foreach (DataColumn dc in dtTransDetails.Columns)
                    {
                        // Column names become the header text as they stand, so the reshaped
                        // names, ID included, appear in the PDF.
                        sb.Append("<th style=\"background-color: #c1c8e4; border: 1px solid #dddddd;text-align: left;padding: 8px;\">");
                        sb.Append(dc.ColumnName);
                        sb.Append("</th>");
                    }
                    sb.Append("</tr></tbody></table></th></tr></thead>");
                    /*****ItemGridHeader**********/

                    /*****ItemGridData Loop**********/
                    foreach (DataRow dr in dtTransDetails.Rows)
                    {
                        sb.Append("<tr>");
                        foreach (DataColumn dc in dtTransDetails.Columns)
                        {
                            string sqty = dc.ColumnName;

                            // Supp cells are blue and left-aligned, the three money columns are
                            // brown and right-aligned, and every other column, including ID and
                            // SONo, gets the plain left-aligned style.
                            switch (sqty)
                            {
                                case "Supp":
                                    sb.Append("<td style=\"border: 1px solid #dddddd;text-align: left;padding: 8px; color: blue;\">");
                                    sb.Append(dr[dc]);
                                    sb.Append("</td>");
                                    break;
                                case "Outstand":
                                case "Amount":
                                case "Received":
                                    sb.Append("<td style=\"border: 1px solid #dddddd;text-align: right;padding: 8px; color: brown;\">");
                                    sb.Append(dr[dc]);
                                    sb.Append("</td>");
                                    // Received values add into total and Outstand values into
                                    // totalR through General.Val; Amount is shown but not summed.
                                    if (sqty == "Received")
                                        total += General.Val(dr[dc]);
                                    if (sqty == "Outstand")
                                        totalR += General.Val(dr[dc]);
                                    break;
                                default:
                                    sb.Append("<td style=\"border: 1px solid #dddddd;text-align: left;padding: 8px;\">");
                                    sb.Append(dr[dc]);
                                    sb.Append("</td>");
                                    break;
                            }
                        }
                        sb.Append("</tr>");
                    }
                    /*****ItemGridData Loop**********/

                    /*****ItemGridFooter (TotalAmount)**********/
                    sb.Append("<tfoot><tr>");
                    // Footer cells line up with the grid columns: only Outstand and Received carry
                    // sums, each printed with two decimals, and every other column gets an empty
                    // cell.
                    foreach (DataColumn dc in dtTransDetails.Columns)
                    {
                        string stxt = dc.ColumnName;
                        switch (stxt)
                        {
                            case "Outstand":
                                sb.Append("<td style=\"text-align:right; border: 1px solid #dddddd;padding: 8px;\">");
                                sb.Append(General.Val(totalR).ToString("0.00"));
                                sb.Append("</td>");
                                break;
                            case "Received":
                                sb.Append("<td style=\"text-align:right; border: 1px solid #dddddd;padding: 8px;\">");
                                sb.Append(General.Val(total).ToString("0.00"));
                                sb.Append("</td>");
                                break;
                            default:
                                sb.Append("<td style=\"border: 1px solid #dddddd;text-align: left;padding: 8px;\">");
                                sb.Append("");
                                sb.Append("</td>");
                                break;
                        }
                    }
                    sb.Append("</tr></tfoot></table></th></tr></th></tr></thead>");
                    /*****ItemGridFooter (TotalAmount)**********/

                    /********End of PDF File********/
                    sb.Append("</div>&nbsp;<br/> ");
                    sb.Append("</body></html>");
                    // HtmlWorker parses the markup into pdfDoc while PdfWriter writes the PDF into
                    // memoryStream.
                    StringReader sr = new StringReader(sb.ToString());
                    Document pdfDoc = new Document(PageSize.A4, 10f, 10f, 10f, 0f);
                    HtmlWorker htmlparser = new HtmlWorker(pdfDoc);
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        PdfWriter writer = PdfWriter.GetInstance(pdfDoc, memoryStream);
                        pdfDoc.Open();
                        htmlparser.Parse(sr);
                        pdfDoc.Close();
                        // pdfDoc.Close finishes the PDF, so the bytes are read only after it;
                        // MemoryStream.ToArray works even once a stream is closed.
                        byte[] bytes = memoryStream.ToArray();
                        memoryStream.Close();

                        /********Email********/
                        string toEmail = dtMaster.Rows[0]["Email"].ToString();
                        // The sender comes from the FromMail setting through the older
                        // ConfigurationSettings API; a missing key makes ToString throw
                        // NullReferenceException.
                        string FromEmail = System.Configuration.ConfigurationSettings.AppSettings["FromMail"].ToString();
                        MailMessage mailMessage = new MailMessage(FromEmail, toEmail);
                        mailMessage.Subject = "Invoice details";
                        mailMessage.Body = "Hi, PFA Invoice";
                        // The attachment name joins PartyCode and VOUCHERTYPE, so P01 and Sales
                        // give P01_Sales.pdf.
                        string filename = dtMaster.Rows[0]["PartyCode"].ToString() + "_" + dtMaster.Rows[0]["VOUCHERTYPE"].ToString() + ".pdf";
                        // A fresh stream over the byte array is needed because memoryStream was
                        // closed above.
                        mailMessage.Attachments.Add(new System.Net.Mail.Attachment(new MemoryStream(bytes), filename));
                        mailMessage.IsBodyHtml = true;
                        // This path uses a fixed host, port 587 and SSL, and passes the
                        // FromMailPwd setting as read, whereas SendEmail takes host and port from
                        // settings and runs the password through General.DecryptNew.
                        var smtpClient = new SmtpClient();
                        smtpClient.Host = "smtp.gmail.com";
                        smtpClient.EnableSsl = true;
                        NetworkCredential networkCred = new NetworkCredential();
                        networkCred.UserName = System.Configuration.ConfigurationSettings.AppSettings["FromMail"].ToString();
                        networkCred.Password = System.Configuration.ConfigurationSettings.AppSettings["FromMailPwd"].ToString();
                        // Setting UseDefaultCredentials to true replaces Credentials with the
                        // default network credentials, so networkCred has to be assigned after it;
                        // reversing the two lines would discard it.
                        smtpClient.UseDefaultCredentials = true;
                        smtpClient.Credentials = networkCred;
                        smtpClient.Port = 587;
                        // Send blocks until the server accepts the message, and nothing here
                        // catches an SmtpException.
                        smtpClient.Send(mailMessage);
                        /********Email********/
                    }
                }
            }
        }
        /// <summary>
        /// Sends one HTML message to every address in a comma-separated list; a null or empty
        /// ToAddress sends nothing and raises no error. Host, port, sender and the decrypted
        /// password all come from app settings.
        /// </summary>
        public void SendEmail(string ToAddress, string Subject, string Body)
        {
            var inputStringValue = ToAddress;
            if (!string.IsNullOrEmpty(inputStringValue))
            {
                // A missing FromSmtpServer or FromMail setting makes ToString throw
                // NullReferenceException before any message is built.
                SmtpClient objSmtpClient = new SmtpClient(ConfigurationManager.AppSettings["FromSmtpServer"].ToString(), Convert.ToInt32(ConfigurationManager.AppSettings["FromSmtpServerPort"]));
                objSmtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                objSmtpClient.EnableSsl = true;
                objSmtpClient.Credentials = new NetworkCredential(ConfigurationManager.AppSettings["FromMail"].ToString(), General.DecryptNew(ConfigurationManager.AppSettings["FromMailPwd"].ToString()));
                var toaddsplit = ToAddress.Split(',');

                // The first split address goes to the constructor, so an unparsable first entry
                // throws FormatException here, outside the try below; the loop then adds every
                // split address, the first one included.
                MailMessage objMailMessage = new MailMessage(ConfigurationManager.AppSettings["FromMail"].ToString(), toaddsplit[0]);
                try
                {
                    // An address that fails to parse ends the loop and the error is discarded:
                    // addresses before it stay, later ones are dropped, and the message is still
                    // sent.
                    foreach (string add in toaddsplit)
                    {
                        objMailMessage.To.Add(add);
                    }

                }
                catch (Exception ex)
                {

                }


                objMailMessage.IsBodyHtml = true;
                objMailMessage.Subject = Subject;
                objMailMessage.Body = Body;
                try
                {
                    // Send waits until the server accepts the message, and any failure is
                    // passed on to the caller.
                    objSmtpClient.Send(objMailMessage);
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
        }

    }
}
