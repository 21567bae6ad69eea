/*
 * Manages the list of e-invoice system codes and takes each one through getting a compliance CSID
 * and then a production certificate. A four-digit OTP is emailed and must be validated before the
 * system-code group box is enabled. Codes are then added or deleted through EinvSysCodes, and
 * LoadList rebuilds the grid after every change. The compliance step either requests a CSR online
 * or, on the support route, registers a request and collects the signed CSR on a later click;
 * GenerateComplianceCSID2 stores issued results through the shared EGSCertifiacate members. The
 * production step posts default vouchers for a compliance check, then requests the production CSID
 * with the stored compliance token and secret.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using System.Linq;
using System.Text;
using JalroNia.EInvoice.KSA;
using System.Drawing;
using System.Web.UI;
using Registration.Briterel.com;
using Newtonsoft.Json;

namespace JalroNia.EInvoice
{
    using General = ZenbeVia.General;
    public partial class frmEinvoiceSysCodes : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Business type text that replaces {6} in the CSR template. Only the first constructor
        /// sets it, so a form built with the second constructor substitutes an empty string.
        /// </summary>
        string Businestype = "";
        bool blnCsrRecevied = false;
        bool ComplianceCheckCompleted = false;
        /// <summary>
        /// Per-instance toggle for the support route. False means the next click submits CSR
        /// requests; true means the next click polls for the signed ones.
        /// </summary>
        bool IsSubmittedForCsr = false;
        /// <summary>
        /// LoadList runs before Businestype is assigned, which does no harm because LoadList does
        /// not read it. isSimulation sets the environment radio button, which every CSID call
        /// reads.
        /// </summary>
        public frmEinvoiceSysCodes(string _BusinesType, bool isSimulation)
        {
            InitializeComponent();
            LoadList();
            Businestype = _BusinesType;
            rdSimulation.Checked = isSimulation;
        }
        /// <summary>
        /// When LoadCurrentSystemCode is true, the text box is prefilled with the running
        /// installation's system code, ready for the Add button.
        /// </summary>
        public frmEinvoiceSysCodes(bool LoadCurrentSystemCode)
        {
            InitializeComponent();
            LoadList();
            if (LoadCurrentSystemCode)
            {
                txtSystemCode.Text = General.SYSTEMCODE;
            }
        }
        /// <summary>
        /// Builds the CSR configuration text by filling the placeholders {0} to {7} in the hidden
        /// multiline text box's resource template with company profile values. {7} gets a fresh
        /// GUID on each call, so two calls for the same code return different text.
        /// </summary>
        string GetZATCACsrConfig(string SystemCode)
        {

            string csrZatcaProperties = txtcsrZatcaProperties.Text;

            csrZatcaProperties = csrZatcaProperties.Replace("{0}", CompanyProfile.EmailAddress);
            // Takes the first ten characters of TaxRegNo, so a tax number shorter than ten
            // characters makes Substring throw.
            csrZatcaProperties = csrZatcaProperties.Replace("{1}", CompanyProfile.TaxRegNo.Substring(0, 10) + ":" + CompanyProfile.City + ":" + CompanyProfile.District);
            csrZatcaProperties = csrZatcaProperties.Replace("{2}", CompanyProfile.RegisteredName);
            csrZatcaProperties = csrZatcaProperties.Replace("{3}", CompanyProfile.CRNumber);
            csrZatcaProperties = csrZatcaProperties.Replace("{4}", CompanyProfile.TaxRegNo);
            csrZatcaProperties = csrZatcaProperties.Replace("{5}", CompanyProfile.BuildingNo + ":" + CompanyProfile.City + ":" + CompanyProfile.StreetName + ":" + CompanyProfile.District + ":" + CompanyProfile.PostalCode);
            csrZatcaProperties = csrZatcaProperties.Replace("{6}", Businestype);
            csrZatcaProperties = csrZatcaProperties.Replace("{7}", Guid.NewGuid().ToString());

            return csrZatcaProperties;
        }
        /// <summary>
        /// Compares the typed OTP with the one that btnGenerateOTP_Click stored in txtOTP.Tag; this
        /// button stays disabled until then. A match unlocks the system-code group box. A mismatch
        /// changes nothing and shows no message.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (txtOTP.Text == txtOTP.Tag.ToString() && txtOTP.Text != "")
            {
                lblMsg.Text = "OTP Validated.";
                txtOTP.Enabled = btnValidateOTP.Enabled = gbSyscodes.Enabled = true;
                txtSystemCode.Focus();
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void btnGenerateOTP_Click(object sender, EventArgs e)
        {
            RegWebService reg = new RegWebService();

            string otp = "";
            byte[] otpBytes = new byte[4];
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                rng.GetBytes(otpBytes);
            // Four random bytes become a uint, and modulo 8998 gives 0 to 8997, so the OTP lies
            // between 1001 and 9998. Example: 20000 % 8998 = 2004, plus 1001 gives 3005.
            otp = (1001 + (BitConverter.ToUInt32(otpBytes, 0) % 8998)).ToString();

            string email = "";
            // The stored setting is decrypted first. An empty result means no address is
            // configured, and no OTP is sent.
            email = General.DecryptNew(Settings.MainSettings.OTPEmail);
            if (email != "")
            {
                reg.SendEmailForOTP(email, otp, "");
                // Only the first three characters of the address are shown, so the address needs
                // at least three characters or Substring throws.
                lblMsg.Text = "OTP Sent to registered email address " + email.Substring(0, 3) + "*******";
                // Tag holds the expected OTP for button2_Click. Each new click replaces it, so
                // only the latest emailed OTP validates.
                txtOTP.Tag = otp;
                lblMsg.Visible = btnValidateOTP.Enabled = txtOTP.Enabled = true;
            }
            else
            {
                General.ShowMessageBox("Unable to Send OTP as email address is not configured properly.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
        }

        /// <summary>
        /// Only a non-empty code is saved. Save must return a positive count before the grid
        /// reloads and both certificate buttons are re-enabled; a zero or negative result shows
        /// nothing.
        /// </summary>
        private void btnAddSysCodes_Click(object sender, EventArgs e)
        {
            if (txtSystemCode.Text != "")
            {
                EinvSysCodes objSysCodes = new EinvSysCodes();
                objSysCodes.SystemCode = txtSystemCode.Text;
                if (objSysCodes.Save() > 0)
                {

                    General.ShowMessageBox("Added Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    LoadList();
                    txtSystemCode.Text = ""; txtSystemCode.Focus();
                    btnGenerateComplianceCSID.Enabled = btnGenerateProdCertificate.Enabled = true;
                }

            }
        }
        /// <summary>
        /// Rebuilds the grid from EinvSysCodes.GetList, decrypting each system code for display,
        /// and sets the two certificate buttons from the row states. The OTP, uuid and csrConfig
        /// cells are never filled here, so anything typed or stored in them is lost on every
        /// reload.
        /// </summary>
        private void LoadList()
        {
            DataSet ds = new DataSet();
            EinvSysCodes objSysCodes = new EinvSysCodes();
            ds = objSysCodes.GetList();
            int IscertificateNotCreated = 0;
            int IsCompYetToCreate = 0;
            dgvSysCode.RemoveAllRow();
            // With no table or no rows, the buttons are left as they were.
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvSysCode.Rows.Add(ds.Tables[0].Rows.Count);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvSysCode.Rows[i].Cells["SystemCode"].Value = General.DecryptNew(ds.Tables[0].Rows[i]["SystemCode"].ToString());
                        dgvSysCode.Rows[i].Cells["CreatedOn"].Value = ds.Tables[0].Rows[i]["CreatedOn"].ToString();
                        dgvSysCode.Rows[i].Cells["CompReqID"].Value = ds.Tables[0].Rows[i]["CompReqId"].ToString();
                        // A database null turns into an empty string here and so gives false. Any
                        // non-empty value, whatever its text, gives true.
                        dgvSysCode.Rows[i].Cells["Certificate_Generated"].Value = ds.Tables[0].Rows[i]["Certificate_Generated"].ToString() == "" ? false : true;

                        if (Convert.ToBoolean(dgvSysCode.Rows[i].Cells["Certificate_Generated"].Value))
                        {
                            // Rows that already have a certificate get a read-only Remove cell.
                            // Every row still shows the Delete link text.
                            dgvSysCode.Rows[i].Cells["Remove"].ReadOnly = true;
                        }
                        else
                        {
                            IscertificateNotCreated++;
                        }
                        if (ds.Tables[0].Rows[i]["CompReqId"].ToString() == "")
                        {
                            IsCompYetToCreate++;
                        }
                        dgvSysCode.Rows[i].Cells["Remove"].Value = "Delete";
                    }
                    // When every row already has a certificate, both buttons are disabled.
                    // Example: two rows both flagged as generated give a count of 0, so both
                    // buttons are turned off.
                    if (IscertificateNotCreated == 0)
                    {
                        btnGenerateProdCertificate.Enabled = btnGenerateComplianceCSID.Enabled = false;
                    }
                    // This runs after the check above and overrides it for the compliance button:
                    // a single row with an empty CompReqId turns that button back on.
                    if (IsCompYetToCreate > 0)
                    {
                        btnGenerateComplianceCSID.Enabled = true;
                    }
                    else
                    {
                        btnGenerateComplianceCSID.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes the system code shown in the current row, using its
        /// decrypted display text. The grid reloads only when Delete returns a positive count.
        /// </summary>
        private void dgvSysCode_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSysCode.Columns[e.ColumnIndex].Name == "Remove")
            {
                if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    EinvSysCodes objSysCodes = new EinvSysCodes();
                    objSysCodes.SystemCode = dgvSysCode.CurrentRow.Cells["SystemCode"].Value.ToString();
                    if (objSysCodes.Delete() > 0)
                    {

                        General.ShowMessageBox("Deleted Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        LoadList();
                    }
                }
            }
        }

        /// <summary>
        /// Only fills in the running system code. Nothing is saved until Add is clicked.
        /// </summary>
        private void lnkCurrentSysCode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtSystemCode.Text = General.SYSTEMCODE;
        }
        void GenerateComplicanceCSIDUsingSupport()
        {
            RegWebService reg = new RegWebService();
            string pk = "";
            string csr = "";
            RegWebService ws = new RegWebService();


            try
            {
                // The support route is a two-click toggle held per form instance. The first click
                // registers a CSR request for every row without a compliance id. The next click
                // polls for the signed request and sends it for the compliance CSID, then resets
                // the flag once no request is still waiting.
                if (IsSubmittedForCsr == false)
                {

                    // Rows are chosen by an empty CompReqID. The OTP must already be typed into
                    // the row, because LoadList never fills that cell.
                    for (int r = 0; r < dgvSysCode.Rows.Count; r++)
                    {
                        if (string.IsNullOrEmpty(dgvSysCode.Rows[r].Cells["CompReqID"].Value.ToString()))
                        {

                            string OTP = dgvSysCode.Rows[r].Cells["OTP"].Value.ToString();
                            string systemCode = dgvSysCode.Rows[r].Cells["SystemCode"].Value.ToString();
                            string csrConfig = GetZATCACsrConfig(systemCode);
                            string uuid = System.Guid.NewGuid().ToString();

                            blnCsrRecevied = false;

                            // Registers the request with the registration service. Only a saved
                            // request writes the uuid and csrConfig into the hidden cells, and
                            // those cells are the only place the second click can find them, so a
                            // grid reload between clicks loses them.
                            bool isSaved = ws.SaveEinvoiceCertificateInfoForCSR(uuid, CompanyProfile.RegisteredName, systemCode, csrConfig, rdSimulation.Checked);
                            if (isSaved)
                            {
                                dgvSysCode.Rows[r].Cells["uuid"].Value = uuid;
                                dgvSysCode.Rows[r].Cells["csrConfig"].Value = csrConfig;
                                General.ShowMessageBox("Generate and Submit this CSR \r\n" + csrConfig + "\r\n and OTP " + OTP + "\r\n To " + CompanyProfile.TaxAutorityEmailId + " within 5 days else this OTP will expire", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                    }
                    // Set after the loop even when no row was saved, so the next click always
                    // takes the polling branch.
                    IsSubmittedForCsr = true;
                }
                else
                {
                    bool stillPending = false;
                    for (int r = 0; r < dgvSysCode.Rows.Count; r++)
                    {
                        if (string.IsNullOrEmpty(dgvSysCode.Rows[r].Cells["CompReqID"].Value.ToString()))
                        {
                            string uuid = dgvSysCode.Rows[r].Cells["uuid"].Value.ToString();
                            string csrConf = dgvSysCode.Rows[r].Cells["csrConfig"].Value.ToString();
                            string OTP = dgvSysCode.Rows[r].Cells["OTP"].Value.ToString();
                            string systemCode = dgvSysCode.Rows[r].Cells["SystemCode"].Value.ToString();

                            // A row with an empty uuid cell is skipped and is not counted as
                            // pending.
                            if (uuid != "")
                            {
                                DataSet ds = new DataSet();
                                ds = ws.SelectinvoiceCertificateInfo(uuid);
                                if (ds.Tables.Count > 0)
                                {
                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        // An empty B64CertificateRequest means the request has not
                                        // been signed yet. The row keeps its state and the toggle
                                        // stays on.
                                        if (ds.Tables[0].Rows[0]["B64CertificateRequest"].ToString() != "")
                                        {
                                            pk = ds.Tables[0].Rows[0]["PrivateKey"].ToString();
                                            csr = ds.Tables[0].Rows[0]["B64CertificateRequest"].ToString();
                                            uuid = "";
                                            // The CSR and private key returned by the service go
                                            // to GenerateComplianceCSID2 together with this row's
                                            // OTP. Its result is not checked here.
                                            GenerateComplianceCSID2(csrConf, csr, pk, rdSimulation.Checked, OTP, systemCode);

                                        }
                                        else
                                        {
                                            stillPending = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Example: of two waiting rows, one is signed and one is not, so stillPending
                    // is true and the next click polls again. Once no row is left unsigned, the
                    // next click starts a new submission round.
                    IsSubmittedForCsr = stillPending;
                    General.ShowMessageBox("Checked for Compliance CSID..", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Takes each row without a compliance request id in turn, requests a CSR and key from the
        /// registration service, then requests the compliance CSID. The loop runs on the UI thread,
        /// and DoEvents lets the progress label repaint between rows.
        /// </summary>
        void GenerateComplicanceCSIDOnline()
        {


            RegWebService reg = new RegWebService();
            string pk = "";
            string csr = "";
            int SuccessfullycertificatesCreated = 0;

            try
            {
                for (int r = 0; r < dgvSysCode.Rows.Count; r++)
                {
                    lblMessage.Text = "processing " + (r + 1).ToString() + " of " + dgvSysCode.Rows.Count.ToString();
                    Application.DoEvents();

                    if (string.IsNullOrEmpty(dgvSysCode.Rows[r].Cells["CompReqID"].Value.ToString()))
                    {


                        // Convert.ToString turns a null OTP cell into an empty string, so rows
                        // without a typed OTP are reported and skipped.
                        var OTP = Convert.ToString(dgvSysCode.Rows[r].Cells["OTP"].Value);
                        if (OTP == "")
                        {
                            General.ShowMessageBox("System Code is Missing in line " + (r + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            continue;
                        }
                        string systemCode = dgvSysCode.Rows[r].Cells["SystemCode"].Value.ToString();

                        string csrConfig = GetZATCACsrConfig(systemCode);
                        var result = reg.GetZatcaEinvoiceCSR(rdSimulation.Checked, csrConfig);

                        // The reply is expected to be the CSR and the private key separated by a
                        // pipe. Empty entries are removed, so fewer than two parts makes the
                        // indexing throw; the catch then reloads the grid and shows the error.
                        var returncsrResult = result.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);

                        csr = returncsrResult[0];
                        pk = returncsrResult[1];

                        bool compCreated = false;
                        compCreated = GenerateComplianceCSID2(csrConfig, csr, pk, rdSimulation.Checked, OTP, systemCode);

                        if (compCreated)
                        {
                            lblMessage.Text = "Compliance CSID Generated";
                            // The green colour marks success only until LoadList rebuilds the rows
                            // after the loop.
                            dgvSysCode.Rows[r].Cells["Certificate_Generated"].Style.BackColor = Color.Green;
                            Application.DoEvents();
                            SuccessfullycertificatesCreated++;
                        }
                    }


                }
                // Offers to go straight on to the production step. That click handler does not use
                // its sender or arguments, so passing null works.
                LoadList();
                if (General.ShowMessageBox(SuccessfullycertificatesCreated.ToString() + " Completed Successfully..!" + Environment.NewLine + "Do you wish to Generate Production Certifiacte now?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    btnGenerateProdCertificate_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                LoadList();
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }
        /// <summary>
        /// Requests a compliance CSID for one base64-encoded CSR, blocking the UI thread on the
        /// async call. Only an ISSUED disposition stores the result: the shared EGSCertifiacate
        /// members are filled, SaveComplianceConfigurations persists them, and the method returns
        /// true. Any other disposition, or any exception, returns false with no message.
        /// </summary>
        bool GenerateComplianceCSID2(string CsrConfig, string csr, string pk, bool IsSimulation, string OTP, string SystemCode)
        {
            try
            {
                ComplianceCSIDResponseModel response = new ComplianceCSIDResponseModel();
                response = EGSCertifiacate.GenerateComplianceCSID(IsSimulation, OTP, General.Base64Encode(csr)).GetAwaiter().GetResult();

                if (response.dispositionMessage == "ISSUED")
                {
                    EGSCertifiacate.BranchID = (int)General.BRANCHID;
                    EGSCertifiacate.OTP = OTP;
                    EGSCertifiacate.PrivateKey = pk;
                    EGSCertifiacate.PublicKey = "";
                    EGSCertifiacate.CsrConfig = CsrConfig;
                    EGSCertifiacate.Csr = csr;
                    EGSCertifiacate.ComplienceCSIDToken = response.binarySecurityToken;
                    EGSCertifiacate.ComplianceCSIDSecret = response.secret;
                    EGSCertifiacate.ComplianceReqId = response.requestID;
                    EGSCertifiacate.IsSimulation = IsSimulation;
                    // The system code is stored encrypted, while the grid shows the decrypted
                    // form.
                    EGSCertifiacate.SystemCode = General.EncryptNew(SystemCode);
                    EGSCertifiacate.SaveComplianceConfigurations();
                    return true;
                }
            }
            catch (Exception ex)
            {

            }
            return false;
        }
        /// <summary>
        /// Posts each default voucher listed for the given compliance request id as an e-invoice
        /// and counts the successful posts. An exception ends the loop, and the count reached so
        /// far is returned. A count of six or more sets ComplianceCheckCompleted.
        /// </summary>
        int SendDefaultVouchersForComplianceCheck(string CompRequestId)
        {
            int SentCount = 0;
            long SalesId = 0;
            string type = "";
            try
            {
                DataSet ds = new DataSet();
                ds = EGSCertifiacate.GetDefaultVouchersForComplianceCheck(CompRequestId);
                if (ds.Tables.Count > 0)
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int s = 0; s < ds.Tables[0].Rows.Count; s++)
                        {
                            SalesId = Convert.ToInt64(ds.Tables[0].Rows[s]["SalesId"]);
                            KSA.EInvoice eInvoice = new KSA.EInvoice();
                            EInvoiceResponseModel eInvoiceResponse = new EInvoiceResponseModel();
                            type = ds.Tables[0].Rows[s]["Type"].ToString();
                            // Credit Note and Delivery Note are both sent as "Credit Note", and
                            // Debit Note and Mail Order as "Debit Note". Any other type is sent
                            // with an empty document kind.
                            if ((type == "Credit Note") || (type == "Delivery Note"))
                            {
                                eInvoiceResponse = eInvoice.GenerateEInvoice(SalesId, "", "Credit Note", true).GetAwaiter().GetResult();
                            }
                            else if ((type == "Debit Note") || (type == "Mail Order"))
                            {
                                eInvoiceResponse = eInvoice.GenerateEInvoice(SalesId, "", "Debit Note", true).GetAwaiter().GetResult();
                            }
                            else
                            {
                                eInvoiceResponse = eInvoice.GenerateEInvoice(SalesId, "", "", true).GetAwaiter().GetResult();
                            }


                            if (eInvoiceResponse.IsSuccess)
                            {
                                SentCount++;
                            }
                        }
                    }
            }
            catch (Exception ex)
            {
            }

            if (SentCount >= 6)
                ComplianceCheckCompleted = true;

            return SentCount;
        }
        /// <summary>
        /// The Online radio button selects the direct route. Otherwise the two-click support route
        /// runs.
        /// </summary>
        private void btnGenerateComplianceCSID_Click(object sender, EventArgs e)
        {
            if (rdOnline.Checked)
            {
                GenerateComplicanceCSIDOnline();
            }
            else
            {
                GenerateComplicanceCSIDUsingSupport();
            }
        }

        /// <summary>
        /// Reads the remaining document balance, shows it in the label, and warns when it drops
        /// below 100. It is started from Load without being awaited. Its awaits resume on the UI
        /// thread, so the label can be set directly, and any exception is swallowed here.
        /// </summary>
        private async System.Threading.Tasks.Task GetAPIBalanceInfoAsync()
        {
            try
            {
                EInvoiceApi einv = new EInvoiceApi();
                long ApiBalances = await einv.GetApiBalanceCount();

                DateTime apiExpiry = await einv.GetApiExpiryDate();
                long DocumentsRemain = ApiBalances;



                // Example: 600000, or exactly 100, shows Unlimited. 250 shows the number. 50 shows
                // the number plus the below-100 warning. 0 or less shows the no-documents warning.
                // Exactly 100 gets no warning, because the test below is strictly less than 100.
                if (DocumentsRemain > 500000)
                {
                    lblAPIBalance.Text = "Available Documents to Post: Unlimited";
                }
                else if (DocumentsRemain == 100)
                {
                    lblAPIBalance.Text = "Available Documents to Post: Unlimited";
                }
                else
                {
                    lblAPIBalance.Text = "Available Documents to Post: " + DocumentsRemain;
                }



                if (DocumentsRemain < 1)
                {
                    General.ShowMessageBox("You don't have any Einvoices to Post !" + Environment.NewLine + "Please contact service provider for renewal", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else if (DocumentsRemain < 100)
                {
                    General.ShowMessageBox("Available Documents are less than 100...! Please take REnewal for Efficient working", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Handles every row that has no certificate yet. Rows with a compliance request id go
        /// through the compliance voucher check and the production request; rows without one are
        /// listed in a closing message. The online compliance route also calls this handler, with
        /// null arguments.
        /// </summary>
        private void btnGenerateProdCertificate_Click(object sender, EventArgs e)
        {
            int CertificateGenerated = 0;
            string SysCodes = "";

            for (int r = 0; r < dgvSysCode.Rows.Count; r++)
            {
                if (!Convert.ToBoolean(dgvSysCode.Rows[r].Cells["Certificate_Generated"].Value))
                {
                    if (dgvSysCode.Rows[r].Cells["CompReqID"].Value.ToString() != "")
                    {
                        string SystemCode = dgvSysCode.Rows[r].Cells["SystemCode"].Value.ToString();
                        lblMessage.Text = "Generating Certificate for.." + SystemCode;
                        // Loads this code's stored configuration into the shared EGSCertifiacate
                        // members before the vouchers are sent. GenerateProductionCertificate
                        // loads it again.
                        EGSCertifiacate.GetConfigData(SystemCode, false);
                        int CheckForZatca = SendDefaultVouchersForComplianceCheck(dgvSysCode.Rows[r].Cells["CompReqID"].Value.ToString());
                        // Only a check with six or more successful vouchers adds to
                        // CertificateGenerated, and that count decides whether the closing success
                        // message appears. The production request is made on both branches.
                        if (CheckForZatca >= 6)
                        {
                            GenerateProductionCertificate(rdSimulation.Checked, SystemCode);
                            CertificateGenerated++;
                        }
                        else
                        {
                            GenerateProductionCertificate(rdSimulation.Checked, SystemCode);
                        }
                    }
                    else
                    {
                        SysCodes = SysCodes + dgvSysCode.Rows[r].Cells["SystemCode"].Value.ToString() + Environment.NewLine;
                    }

                }
            }
            // The grid is rebuilt before the closing messages, so it shows the latest stored
            // states.
            LoadList();
            if (SysCodes != "")
                General.ShowMessageBox("Compliance Pending for..Complete Compliance test atleast 6 invoices." + Environment.NewLine + SysCodes, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            if (CertificateGenerated > 0)
                General.ShowMessageBox("Generated Successfully ...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

        }
        /// <summary>
        /// Requests the production CSID with the compliance token, secret and request id loaded by
        /// GetConfigData. On ISSUED it records the decoded certificate and the new token, secret
        /// and request id, saves them, confirms, and then deletes the simulation vouchers. Any
        /// other disposition shows the response's error text.
        /// </summary>
        void GenerateProductionCertificate(bool IsSimulation, string SystemCode)
        {
            ProductionCSIDResponseModel response = new ProductionCSIDResponseModel();

            EGSCertifiacate.GetConfigData(SystemCode, false);
            string ProdReqId = "";
            // Read before the ISSUED branch overwrites ProductionReqId, so the deletion below uses
            // the id that was stored before this request.
            ProdReqId = EGSCertifiacate.ProductionReqId;
            response = EGSCertifiacate.GenerateProductionCSID(IsSimulation, EGSCertifiacate.ComplienceCSIDToken, EGSCertifiacate.ComplianceCSIDSecret, EGSCertifiacate.ComplianceReqId).GetAwaiter().GetResult();
            if (response.dispositionMessage == "ISSUED")
            {
                EGSCertifiacate.BranchID = (int)General.BRANCHID;
                EGSCertifiacate.ComplianceReqId = EGSCertifiacate.ComplianceReqId;
                // ProdCertificate holds the base64-decoded token, while ProductionCSIDToken keeps
                // the encoded form.
                EGSCertifiacate.ProdCertificate = General.Base64Decode(response.binarySecurityToken);
                EGSCertifiacate.ProductionCSIDToken = response.binarySecurityToken;
                EGSCertifiacate.ProductionCSIDSecret = response.secret;
                EGSCertifiacate.ProductionReqId = response.requestID;
                EGSCertifiacate.GeneratedDate = System.DateTime.Now;
                EGSCertifiacate.IsSimulation = IsSimulation;
                EGSCertifiacate.UpdateProductionConfigrations();
                General.ShowMessageBox("Production Certifcate Generated Successfully For " + SystemCode, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                EGSCertifiacate.DeleteSimulationVouchersAfterProdCertificate("", ProdReqId);
            }
            else
            {
                General.ShowMessageBox("Generated Certifcate Failed.." + Environment.NewLine + response.Error, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void txtcsrZatcaProperties_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts the balance lookup without awaiting it, so the form shows at once and the label
        /// fills in when the calls return.
        /// </summary>
        private void frmEinvoiceSysCodes_Load(object sender, EventArgs e)
        {

            GetAPIBalanceInfoAsync();
        }
    }

}
