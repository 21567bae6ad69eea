/*
 * Sends email through System.Net.Mail using fixed SMTP hosts, credentials, sender and recipient.
 * The two SendEmailVoucher overloads attach a voucher from a file path or from a stream. SendEmail
 * sends a message built by getMailWithImg, which takes its HTML view and linked image from
 * getEmbeddedImage. SendMessageWithEmbeddedImages builds plain, HTML and tag-stripped HTML views
 * that share one image content ID. Each method creates its own SmtpClient with SSL enabled and
 * sends synchronously, and nothing is kept between calls.
 */
using System;
using System.Text;
using System.Net.Mail;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Net.Mime;
using System.Drawing;

namespace ZenbeVia
{
    public class EmailVoucher
    {
        /// <summary>
        /// Fname is a file path; Attachment opens the file and throws if it is missing. All errors,
        /// including send failures, are passed on to the caller.
        /// </summary>
        public void SendEmailVoucher(string Fname)
        {
            try
            {
                // EnableSsl, set below, makes SmtpClient upgrade the connection with STARTTLS
                // after connecting, so the server on port 25 must offer it.
                SmtpClient SmtpServer = new SmtpClient("smtp.gmail.com", 25);
                NetworkCredential NetCred = new NetworkCredential("<SMTP_USERNAME>", "<SMTP_PASSWORD>");

                MailMessage mail = new MailMessage();
                mail.From = new MailAddress("sender@mail.example");
                mail.To.Add("recipient@mail.example");
                mail.Subject = "This is a test";
                mail.Body = "Text";
                // Attachment takes its Name from the file name in Fname and opens the file at this
                // point, so a missing file throws before anything is sent.
                Attachment att = new Attachment(Fname);
                mail.Attachments.Add(att);


                // Credentials and SSL must be in place before Send, which opens the connection and
                // transmits in one blocking call.
                SmtpServer.Credentials = NetCred;
                SmtpServer.EnableSsl = true;
                SmtpServer.Send(mail);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Like the voucher senders, this lets SMTP and file errors propagate.
        /// </summary>
        public void SendEmail()
        {
            SmtpClient smtpClient = new SmtpClient("smtp.mail.example", 587);
            NetworkCredential basicCredential =
                 new NetworkCredential("mailer@mail.example", "<SMTP_PASSWORD>");
            smtpClient.Credentials = basicCredential;
            smtpClient.EnableSsl = true;

            MailMessage mailMessage = getMailWithImg();
            smtpClient.Send(mailMessage);
        }

        /// <summary>
        /// The linked image travels in the alternate view from getEmbeddedImage, which carries its
        /// own cid reference; Body is set separately.
        /// </summary>
        private MailMessage getMailWithImg()
        {
          
            MailMessage mailMessage = new MailMessage();
            mailMessage.IsBodyHtml = true;
            mailMessage.AlternateViews.Add(
                getEmbeddedImage(@"C:\Briterel\Images\LIC.PNG"));
            mailMessage.From = new MailAddress("mailer@mail.example");
            mailMessage.To.Add("recipient@mail.example");
            mailMessage.Subject = "This e-mail has an embedded image.";
            mailMessage.IsBodyHtml = true;
            mailMessage.Body = @"</head>
               <body><table><tr><td><img src='cid:img'/></td></tr></table></body></html>";

            return mailMessage;
        }

        /// <summary>
        /// Gives the PNG a fresh GUID content ID and builds a one-line HTML view whose img tag
        /// points at it, so the cid: URL always matches; for example, ContentId 'x' yields
        /// src='cid:x'. LinkedResource opens the file at once, so a missing path throws here.
        /// </summary>
        private AlternateView getEmbeddedImage(string filePath)
        {
            LinkedResource res = new LinkedResource(filePath, "image/png");
            res.ContentId = Guid.NewGuid().ToString();
            string htmlBody = @"<img src='cid:" + res.ContentId +
                 @"'/>";
            AlternateView alternateView =
               AlternateView.CreateAlternateViewFromString(htmlBody, null,
                                                "text/html");
            alternateView.LinkedResources.Add(res);
            return alternateView;
        }

        /// <summary>
        /// The image resource is attached to the text/html views, and the text/plain view has
        /// every tag removed by the first regex.
        /// </summary>
        public static void SendMessageWithEmbeddedImages()
        {
            string mailbody =
                "<html><head><style>body {padding-left: 11em; font-family: Tahoma, Geneva, sans-serif;}h1 {color:#336699;background -color:#FFFFFF;}p.serif {color:#000000; font-family: “Times New Roman”, Georgia, Serif;font-size:0.9em;}p.sansserif {color:#000000;font-family: Arial, Helvetica, sans-serif;font-size:0.9em;}</style></head><body><h1>Hiiiiii World!</h1><p class=sansserif>This e-mail has an embedded image. C# Corner is a community of software developers.</p><p><img src=cid:myImageID/></p></body></html>";
            SmtpClient smtpClient = new SmtpClient("smtp.mail.example", 25);
            NetworkCredential basicCredential = new
               NetworkCredential("mailer@mail.example", "<SMTP_PASSWORD>");
            smtpClient.Credentials = basicCredential;
            smtpClient.EnableSsl = true;
            MailMessage message = new MailMessage("mailer@mail.example",
               "recipient@mail.example");
            // The lazy pattern removes each span from '<' to the next '>', across newlines too.
            // Text between tags stays, so the CSS rules inside the style element remain in the
            // plain text along with the heading and paragraph.
            AlternateView plainView =
               AlternateView.CreateAlternateViewFromString
               (Regex.Replace(mailbody, "<(.|\n)*?>", string.Empty), System.Text.Encoding.UTF8, "text/plain");

            AlternateView htmlView =
               AlternateView.CreateAlternateViewFromString(
               mailbody,
               System.Text.Encoding.UTF8, "text/html");
            // The second pattern targets img tags whose src value is double-quoted and that end
            // with a quote, a space and '/>', and removes them.
            AlternateView imageView =
               AlternateView.CreateAlternateViewFromString(
               Regex.Replace(mailbody, @"(<img\ssrc="")[^<>]*(?="")(""\s/>)", string.Empty),
               System.Text.Encoding.UTF8, "text/html");

            string MediaType = MediaTypeNames.Image.Jpeg;
            LinkedResource lk = new LinkedResource(@"C:\Briterel\Images\LIC.PNG", MediaType);
            // This ID matches the cid:myImageID reference in the body, which is how the HTML view
            // finds the image. Base64 keeps the binary content intact in its MIME part.
            lk.ContentId = "myImageID";
            lk.ContentType.MediaType = MediaType;
            lk.TransferEncoding = TransferEncoding.Base64;
            lk.ContentType.Name = lk.ContentId;
            lk.ContentLink = new Uri("cid:" + lk.ContentId);
            htmlView.LinkedResources.Add(lk);
            // imageView gets its own LinkedResource over the same file, with lk's content ID,
            // instead of sharing lk.
            LinkedResource lkImage = new LinkedResource(@"C:\Briterel\Images\LIC.PNG", MediaType);
            lkImage.ContentId = lk.ContentId;
            lkImage.TransferEncoding = TransferEncoding.Base64;
            lkImage.ContentType.Name = lk.ContentId;
            imageView.LinkedResources.Add(lkImage);

            // Multipart/alternative lists versions in rising order of preference, so clients that
            // follow that order choose the last view added, imageView, over htmlView and
            // plainView.
            message.AlternateViews.Add(htmlView);
            message.AlternateViews.Add(plainView);
            message.AlternateViews.Add(imageView);
            message.IsBodyHtml = true;
            message.Subject = "C# - Simple Mail Message";


            smtpClient.Send(message);
        }

        /// <summary>
        /// The stream is read from its current Position, so callers writing a PDF into it must
        /// rewind to 0 first. Failures are passed on, as in the file-path overload.
        /// </summary>
        public  void SendEmailVoucher(MemoryStream pdfStream,string fname)
        {
            try
            {
                SmtpClient SmtpServer = new SmtpClient("smtp.gmail.com", 25);
                NetworkCredential NetCred = new NetworkCredential("<SMTP_USERNAME>", "<SMTP_PASSWORD>");

                MailMessage mail = new MailMessage();
                mail.From = new MailAddress("sender@mail.example");
                mail.To.Add("recipient@mail.example");
                mail.Subject = "This is a test";
                mail.Body = "Text";
                // The attachment's Name comes from fname. The stream is read during Send, so it
                // must stay open until then.
                Attachment att = new Attachment(pdfStream,fname);
                mail.Attachments.Add(att);


                SmtpServer.Credentials = NetCred;
                SmtpServer.EnableSsl = true;
                SmtpServer.Send(mail);
            }
            catch
            {
                throw;
            }
        }

    }
}
