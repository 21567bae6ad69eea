/*
 * Runs a Windows Forms test window that exchanges typed messages with a SignalR hub. The
 * constructor builds the controls and then opens the hub connection. It registers callbacks that
 * pass incoming MessageDto values to ProcessReceivedMessage, which picks a branch by Type. The
 * button handlers pack text, an image, a document or a sample contact into a MessageDto and invoke
 * the hub's SendMessageToClient method. The image, document and contact sends target
 * _connectionId, which is stored only after the Login button starts the connection, so sends made
 * before that carry a null target.
 */
#region Using directives


using System.IO;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Drawing;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json;

#endregion



namespace JalroNia
{
    public class frmTest : Form
    {
        /// <summary>
        /// Proxy and connection are created once in ConnectToSignalR and shared by every handler;
        /// _connectionId is filled only by startConnectionsAsync.
        /// </summary>
        private IHubProxy _hubProxy;
        private HubConnection _connection;
        private string _connectionId;

        /// <summary>
        /// Base64 payloads and the file name of the last picked image or document, kept as fields
        /// after each send.
        /// </summary>
        private string _selectedImageBase64;
        private string _selectedDocumentBase64;
        private string _selectedDocumentName;

        private IContainer components = null;
        private System.Windows.Forms.TextBox txtMessage;
        private ZenbeVia.Windows.Forms.Button btnSendToClient;
        private System.Windows.Forms.ListBox lstMessages;
        private System.Windows.Forms.TextBox txtClientMessage;
        private ZenbeVia.Windows.Forms.PictureBox picBox;
        private ZenbeVia.Windows.Forms.Button btnChooseImage;
        private ZenbeVia.Windows.Forms.Button btnChooseDocument;
        private ZenbeVia.Windows.Forms.Button btnSendContact;
        private System.Windows.Forms.TextBox txtMyId;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnLogin;

        public frmTest()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the hub callbacks write into lstMessages and
            // picBox, which must exist by then.
            ConnectToSignalR();
        }

        private async void ConnectToSignalR()
        {
            _connection = new HubConnection("https://hub.sample-server.example/");
            _hubProxy = _connection.CreateHubProxy("ProductivitySignalRHub");
            // SignalR callbacks run off the UI thread, so Invoke moves the list update onto the
            // thread that owns lstMessages.
            _hubProxy.On<string>("ReceiveMessage", (message) => { lstMessages.Invoke(new Action(() => lstMessages.Items.Add(message))); });

            try
            {
                // Failures are only reported in a message box, so the handler registrations below
                // run whether or not Start succeeded.
                await _connection.Start();
                MessageBox.Show("Connected");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }


            _hubProxy.On<MessageDto>("ReceiveFileNameBlockPrint", (message) => { ProcessReceivedMessage(message); });
            _hubProxy.On<string>("receiveConnectionId", (cid) => { receiveConnectionId(cid); });
            // The incoming message is handled first, then a "QRCobarcode" message also gets a
            // "Response" text sent back to the stored connection ID.
            _hubProxy.On<MessageDto>("GetProductFromQR", async (message) =>
            {
                ProcessReceivedMessage(message);
                if (message.Type == "QRCobarcode")
                {

                    string barcode = "Received the barcode from mobile - " + message.Content;
                    MessageDto responseMessage = new MessageDto
                    {
                        Type = "Response",
                        Content = barcode,

                    };
                    await _hubProxy.Invoke("SendMessageToClient", _connectionId, responseMessage);
                }
            });


        }

        private void btnSendToClient_Click(object sender, EventArgs e)
        {
            var receivedMessage = txtClientMessage.Text;
            var receivedFile = new MessageDto
            {
                Type = "FileNameBlockPrint",
                Content = "Response from Server - " + _connectionId
            };
            // The target passed to the hub is whatever is typed in txtClientMessage, while the
            // content names this form's own connection ID.
            _hubProxy.Invoke("SendMessageToClient", receivedMessage, receivedFile);
        }
        private void btnChooseImage_Click(object sender, EventArgs e)
        {


            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.gif;*.bmp";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    Image selectedImage = Image.FromFile(openFileDialog.FileName);
                    picBox.Image = selectedImage;

                    using (MemoryStream ms = new MemoryStream())
                    {
                        // Saving with RawFormat re-encodes in the file's own format, so a PNG is
                        // sent as PNG bytes rather than converted.
                        selectedImage.Save(ms, selectedImage.RawFormat);
                        byte[] imageBytes = ms.ToArray();
                        _selectedImageBase64 = Convert.ToBase64String(imageBytes);
                    }

                    var sentImage = new MessageDto
                    {
                        Type = "Image",
                        Content = _selectedImageBase64,
                        AdditionalInfo = Path.GetFileName(openFileDialog.FileName)
                    };

                    _hubProxy.Invoke("SendMessageToClient", _connectionId, sentImage);
                }
            }
        }
        private void btnChooseDocument_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Document Files|*.pdf;*.doc;*.docx;*.xls;*.xlsx;*.txt;*.html";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The whole file is read into memory, and base64 adds a third: 300,000 bytes
                    // become 400,000 characters.
                    byte[] documentBytes = File.ReadAllBytes(openFileDialog.FileName);
                    _selectedDocumentBase64 = Convert.ToBase64String(documentBytes);
                    _selectedDocumentName = Path.GetFileName(openFileDialog.FileName); // Get the file name


                    var sentDocument = new MessageDto
                    {
                        Type = "Document",
                        Content = _selectedDocumentBase64,
                        AdditionalInfo = _selectedDocumentName // Add the file name to AdditionalInfo
                    };

                    _hubProxy.Invoke("SendMessageToClient", _connectionId, sentDocument);
                }
            }
        }
        private void btnSendContact_Click(object sender, EventArgs e)
        {
            // The property names Name, Address and Email are the ones the CONTACT branch of
            // ProcessReceivedMessage reads back from the JSON.
            var contactInfo = new
            {
                Name = "John Doe",
                Address = "123 Main Street",
                Email = "john.doe@example.com"
            };

            var response = new MessageDto
            {
                Type = "CONTACT",
                Content = JsonConvert.SerializeObject(contactInfo)
            };

            _hubProxy.Invoke("SendMessageToClient", _connectionId, response);
        }
        private void receiveConnectionId(string cid)
        {
        }
        /// <summary>
        /// Routes a received message by its Type string. Unmatched types, including null, reach the
        /// default branch and show a notice.
        /// </summary>
        private void ProcessReceivedMessage(MessageDto message)
        {
            switch (message.Type)
            {
                case "Text":
                    lstMessages.Invoke(new Action(() => lstMessages.Items.Add(message.Content)));
                    break;
                case "Image":
                    byte[] imageBytes = Convert.FromBase64String(message.Content);
                    using (MemoryStream ms = new MemoryStream(imageBytes))
                    {
                        // Control.Invoke blocks until the delegate finishes, so the MemoryStream
                        // is still open while Image.FromStream reads it. The Bitmap copy lets the
                        // stream-backed image be disposed at once.
                        picBox.Invoke(new Action(() =>
                        {
                            using (Image receivedImage = Image.FromStream(ms))
                            {
                                picBox.Image = new Bitmap(receivedImage);
                            }
                        }));
                    }
                    break;
                case "Document":
                    byte[] documentBytes = Convert.FromBase64String(message.Content);
                    string documentFolder = Path.GetFullPath("efsd/wwroot");
                    // The sender's file name is resolved against the fixed folder before writing.
                    string documentPath = Path.GetFullPath(Path.Combine(documentFolder, message.AdditionalInfo));
                    // The trailing separator keeps a sibling folder from passing the check. For a
                    // folder ending in wwroot, a resolved path in wwroot2 does not start with
                    // "wwroot\".
                    string documentFolderPrefix = documentFolder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                    // A name such as "..\x.txt" resolves outside the folder and is rejected with a
                    // message box. The comparison ignores case, as Windows paths do.
                    if (!documentPath.StartsWith(documentFolderPrefix, StringComparison.OrdinalIgnoreCase))
                    {
                        MessageBox.Show("Received document with invalid name: " + message.AdditionalInfo);
                        break;
                    }
                    File.WriteAllBytes(documentPath, documentBytes);
                    MessageBox.Show("Received document: " + message.AdditionalInfo);
                    break;
                case "CONTACT":
                    var contactInfo = JsonConvert.DeserializeObject<dynamic>(message.Content);
                    MessageBox.Show($"Received Contact Information:\nName: {contactInfo.Name}\nAddress: {contactInfo.Address}\nEmail: {contactInfo.Email}");
                    break;

                default:
                    MessageBox.Show("Received unknown type");
                    break;
            }
        }

        // Send a message to the server
        private void btnSend_Click(object sender, EventArgs e)
        {
            _hubProxy.Invoke("SendMessageToClient", txtMessage.Text);
        }
        /// <summary>
        /// Type selects the branch in ProcessReceivedMessage. Content holds text, base64 bytes or
        /// JSON, and AdditionalInfo carries a file name for images and documents.
        /// </summary>
        public class MessageDto
        {
            public string Type { get; set; }
            public string Content { get; set; }
            public string AdditionalInfo { get; set; }
        }

        private async void btnLogin_Click(object sender, EventArgs e)
        {
            // Trimming first means a whitespace-only ID counts as blank and stops before any hub
            // call.
            if (txtMyId.Text.Trim().Length == 0)
            {
                ZenbeVia.General.ShowMessageBox("ID can not be blank", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // The ID is sent trimmed, so leading or trailing spaces never reach the hub.
            _hubProxy.Invoke("Login", txtMyId.Text.Trim());

            // The start attempt is awaited, so the UI thread stays free while it completes and
            // the connection ID dialog appears once it finishes.
            await startConnectionsAsync();
        }

        private async Task startConnectionsAsync()
        {
            try
            {
                await _connection.Start();

                // ConnectionId is read only after Start completes, so it is the ID the hub
                // assigned to this connection.
                _connectionId = _connection.ConnectionId;

                MessageBox.Show(" Connection ID: " + _connectionId);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error : " + ex.Message);
            }

        }

        /// <summary>
        /// Only the designer container is disposed here. The hub connection is not touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires Click handlers for the Send, Image, Document,
        /// Contact and Login buttons. BeginInit and EndInit bracket the picture box setup, while
        /// SuspendLayout defers layout until every control has been added.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lstMessages = new System.Windows.Forms.ListBox();
            this.btnSendToClient = new ZenbeVia.Windows.Forms.Button();
            this.txtClientMessage = new System.Windows.Forms.TextBox();
            this.picBox = new ZenbeVia.Windows.Forms.PictureBox();
            this.btnChooseImage = new ZenbeVia.Windows.Forms.Button();
            this.btnChooseDocument = new ZenbeVia.Windows.Forms.Button();
            this.btnSendContact = new ZenbeVia.Windows.Forms.Button();
            this.txtMyId = new System.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnLogin = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(30, 24);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(207, 20);
            this.txtMessage.TabIndex = 0;
            // 
            // lstMessages
            // 
            this.lstMessages.FormattingEnabled = true;
            this.lstMessages.Location = new System.Drawing.Point(30, 50);
            this.lstMessages.Name = "lstMessages";
            this.lstMessages.Size = new System.Drawing.Size(317, 381);
            this.lstMessages.TabIndex = 2;
            // 
            // btnSendToClient
            // 
            this.btnSendToClient.ButtonValue = null;
            this.btnSendToClient.ControlCode = null;
            this.btnSendToClient.Location = new System.Drawing.Point(610, 24);
            this.btnSendToClient.Name = "btnSendToClient";
            this.btnSendToClient.Size = new System.Drawing.Size(92, 27);
            this.btnSendToClient.TabIndex = 1;
            this.btnSendToClient.Text = "Send";
            this.btnSendToClient.UseVisualStyleBackColor = true;
            this.btnSendToClient.Click += new System.EventHandler(this.btnSendToClient_Click);
            // 
            // txtClientMessage
            // 
            this.txtClientMessage.Location = new System.Drawing.Point(385, 27);
            this.txtClientMessage.Name = "txtClientMessage";
            this.txtClientMessage.Size = new System.Drawing.Size(207, 20);
            this.txtClientMessage.TabIndex = 0;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(385, 53);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(207, 140);
            this.picBox.TabIndex = 3;
            this.picBox.TabStop = false;
            // 
            // btnChooseImage
            // 
            this.btnChooseImage.ButtonValue = null;
            this.btnChooseImage.ControlCode = null;
            this.btnChooseImage.Location = new System.Drawing.Point(610, 68);
            this.btnChooseImage.Name = "btnChooseImage";
            this.btnChooseImage.Size = new System.Drawing.Size(92, 27);
            this.btnChooseImage.TabIndex = 1;
            this.btnChooseImage.Text = "Image";
            this.btnChooseImage.UseVisualStyleBackColor = true;
            this.btnChooseImage.Click += new System.EventHandler(this.btnChooseImage_Click);
            // 
            // btnChooseDocument
            // 
            this.btnChooseDocument.ButtonValue = null;
            this.btnChooseDocument.ControlCode = null;
            this.btnChooseDocument.Location = new System.Drawing.Point(610, 101);
            this.btnChooseDocument.Name = "btnChooseDocument";
            this.btnChooseDocument.Size = new System.Drawing.Size(92, 27);
            this.btnChooseDocument.TabIndex = 1;
            this.btnChooseDocument.Text = "Document";
            this.btnChooseDocument.UseVisualStyleBackColor = true;
            this.btnChooseDocument.Click += new System.EventHandler(this.btnChooseDocument_Click);
            // 
            // btnSendContact
            // 
            this.btnSendContact.ButtonValue = null;
            this.btnSendContact.ControlCode = null;
            this.btnSendContact.Location = new System.Drawing.Point(610, 134);
            this.btnSendContact.Name = "btnSendContact";
            this.btnSendContact.Size = new System.Drawing.Size(92, 27);
            this.btnSendContact.TabIndex = 1;
            this.btnSendContact.Text = "Contact";
            this.btnSendContact.UseVisualStyleBackColor = true;
            this.btnSendContact.Click += new System.EventHandler(this.btnSendContact_Click);
            // 
            // txtMyId
            // 
            this.txtMyId.Location = new System.Drawing.Point(385, 1);
            this.txtMyId.Name = "txtMyId";
            this.txtMyId.Size = new System.Drawing.Size(207, 20);
            this.txtMyId.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(344, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "My ID";
            // 
            // btnLogin
            // 
            this.btnLogin.ButtonValue = null;
            this.btnLogin.ControlCode = null;
            this.btnLogin.Location = new System.Drawing.Point(610, -3);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(92, 27);
            this.btnLogin.TabIndex = 1;
            this.btnLogin.Text = "Login";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // frmTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 460);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picBox);
            this.Controls.Add(this.lstMessages);
            this.Controls.Add(this.btnSendContact);
            this.Controls.Add(this.btnChooseDocument);
            this.Controls.Add(this.btnChooseImage);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnSendToClient);
            this.Controls.Add(this.txtMyId);
            this.Controls.Add(this.txtClientMessage);
            this.Controls.Add(this.txtMessage);
            this.Name = "frmTest";
            this.Text = "frmTest";
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
