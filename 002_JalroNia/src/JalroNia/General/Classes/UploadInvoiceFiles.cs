/*
 * Takes the PDF bytes held in General.INV_TO_SMS_PDF_FILE_CONTENT and stores them through
 * RegWebService under a generated name with ".pdf" added. It then builds a link from
 * General.HOST_LINK, sets it on the message and sends the message.
 */
using System.Net;
using System.Windows.Forms;
using Registration.Briterel.com;

namespace JalroNia.General.Classes
{
    using ZenbeVia;

    public class UploadInvoiceFiles
    {
        // Default Constructor        
        public UploadInvoiceFiles()
        {
        }

        public void UploadInvFiles(BriterelSMS sms)
        {
            byte[] file = General.INV_TO_SMS_PDF_FILE_CONTENT;
            RegWebService wsReg = new RegWebService();
            string fileName = wsReg.GetRandomFileName(6);
            wsReg.CreateFileAsync(file, fileName + ".pdf");

            string invURL = "";
            // The name goes in without the extension, so a generated name "abc123" gives HOST_LINK
            // + "GetInv?recPath=abc123".
            invURL = General.HOST_LINK + "GetInv?recPath=" + fileName;

            sms.InvoiceURL = invURL;

            sendSMS(sms);
        }

        private void sendSMS(BriterelSMS sms)
        {
            // The recipient is the message's own ToMobileNumber, so it must be set before
            // UploadInvFiles is called.
            sms.SendSMS("Sent", sms.ToMobileNumber, true);
        }        

        private void Wc_UploadFileCompleted(object sender, UploadFileCompletedEventArgs e)
        {
            
        }

        private void Wc_UploadProgressChanged(object sender, UploadProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 100)
            {
                

            }
        }
    }
}
