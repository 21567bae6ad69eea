/*
 * Lets the user see the add-ons recorded for this installation, start a trial of one, or register
 * a purchased one through the registration web service. The constructor derives a block of
 * temporary serials from the clock and reads the local add-on purchase data into the shared
 * DataSet ds. Load fills the grid from a fresh read, and the Show button repeats that read.
 * Picking a combo item, written as "CODE:Name", sets the description, status and serial labels
 * from the code before the colon and from ds. Try Trial asks the service for a demo record and
 * stores it locally if its expiry is after today; Register copies the service's existing record
 * for the code. Neither button reloads ds or the grid, so their results appear only after Show.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using JalroNia.General.Classes;
using static JalroNia.General.Classes.Registration;
using Registration.Briterel.com;
using System.Net;

namespace JalroNia.General
{
    using General = ZenbeVia.General;

    public partial class frmAddonsGlobal : ZenbeVia.Windows.Forms.Form
    {        

        /// <summary>
        /// Temporary serials, one per add-on code, filled once by ShowAddonsInfo from the
        /// constructor. They are read by the combo selection handler and by Try Trial. Each value
        /// is "000" followed by a clock-derived number, so opening the form again yields new
        /// values.
        /// </summary>
        string tempSerialPCB, tempSerialBTD, tempSerialPDC, tempSerialEWB, tempSerialGSTR, tempSerialEINV, tempSerialWH
            , tempSerialSRV,tempSerialADVO,tempSerialADIVO,tempSerialADAVO,tempSerialRPOS, tempSerialEPOS, tempSerialINVP, tempSerialINVD
            , tempSerialBATCH,tempSerialADVIR,tempSerialPAYR,tempSerialPC,tempSerialSLA
            , tempSerialPUR, tempSerialSTKJ, tempSerialRSTO,tempSerialUAR, tempSerialSC, tempSerialBACC,tempSerialPJL, tempSerialMCC, tempSerialTFP
            , tempSerialSANDP, tempSerialACC, tempSerialSIL,tempSerialMFR, tempSerialSYNC;
        /// <summary>
        /// Local add-on purchase data shared across methods. ShowAddonsInfo and loadgrid replace it
        /// with a fresh read, and cbAddons_SelectedIndexChanged filters its first table. Until a
        /// read succeeds it has no tables, so Tables[0] throws, and the selection handler catches
        /// that and reports it.
        /// </summary>
        DataSet ds = new DataSet();
        public frmAddonsGlobal()
        {
            InitializeComponent();
            // Serials are generated here, before Load, so they already exist when the user can
            // first pick an add-on. This call also does the first read of ds.
            ShowAddonsInfo();
            // The designer leaves both codes null; setting them after InitializeComponent keeps
            // the designer from overwriting them.
            dgvaddons.ControlCode = "FAM006";
            dgvaddons.GridViewCode = "FAM006";
        }

        private void frmAddonsGlobal_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Moving the mouse over the form's own surface, outside its child controls,
                // empties the combo's tooltip text.
                toolTip1.SetToolTip(cbAddons, "");
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void cbAddons_MouseHover(object sender, EventArgs e)
        {
            try
            {
                string strText = "";
                // Compares the whole combo text against the bare codes below. Any text that is not
                // exactly one of them clears the tooltip instead.
                switch (cbAddons.Text)
                {
                    case "PCB":
                        strText = "Product Cost & Profit Calculations-PCB";
                        // The offsets are relative to the combo: half its width across and its
                        // full height down, which places the tip below the control's centre.
                        toolTip1.Show(strText, cbAddons, cbAddons.Width / 2, cbAddons.Height);
                        break;
                    case "BTD":
                        strText = "Backup and Data Restore-BTD";
                        toolTip1.Show(strText, cbAddons, cbAddons.Width / 2, cbAddons.Height);
                        break;
                    case "STKJ":
                        strText = "Stock Journal-STKJ";
                        toolTip1.Show(strText, cbAddons, cbAddons.Width / 2, cbAddons.Height);
                        break;
                    case "SC":
                        strText = "Settings and Customizations-SC";
                        toolTip1.Show(strText, cbAddons, cbAddons.Width / 2, cbAddons.Height);
                        break;
                    default:
                        toolTip1.SetToolTip(cbAddons, "");
                        break;

                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void frmAddonsGlobal_Load(object sender, EventArgs e)
        {
            // In product version "508", Items.Remove drops the entry equal to the string "SLA", if
            // there is one, before the grid is loaded.
            if(General.PRODUCTVERSION == "508")
            {
                cbAddons.Items.Remove("SLA");
            }
            // Fills the grid on Load. This also replaces ds with a second read, after the one done
            // in the constructor.
            loadgrid();
        }
        private long GetTempSerial()
        {
            // Fallback value, returned when the conversion below throws.
            long ltempSerial = 987654;
            try
            {
                DateTime dt = DateTime.Now;
                // Milliseconds from midnight ten years ago to now. At one second past midnight,
                // with 3652 days in that span, this is 3652 × 86,400,000 + 1,000 =
                // 315,532,801,000, a twelve-digit value that grows with every call.
                ltempSerial = Convert.ToInt64(dt.Subtract(DateTime.Today.AddYears(-10)).TotalMilliseconds);
            }
            catch (Exception)
            {
            }
            return ltempSerial;
        }
        private void ShowAddonsInfo()
        {
            // Fifty slots are generated, but only indexes 0 to 33 are assigned to fields below.
            string[] strTempSerial = new string[50];
            long lTempSerial = GetTempSerial();
            for (int i = 0; i < strTempSerial.Length; i++)
            {
                // Adding 1 + i keeps the serials consecutive and distinct. With a base of
                // 315,532,801,000, slot 0 becomes "000315532801001" and slot 1 becomes
                // "000315532801002".
                long ltempno = lTempSerial + 1 + i;
                strTempSerial[i] = "000" + ltempno.ToString();
            }
            // The index-to-add-on order is arbitrary. Both handlers read only the fields, so
            // reordering these assignments changes which number each add-on gets but nothing else.
            tempSerialPCB = strTempSerial[0];
            tempSerialBTD = strTempSerial[1];
            tempSerialPDC = strTempSerial[2];
            tempSerialEINV = strTempSerial[3];
            tempSerialEWB = strTempSerial[4];
            tempSerialGSTR = strTempSerial[5];
            tempSerialINVD = strTempSerial[6];
            tempSerialBATCH = strTempSerial[7];
            tempSerialADVIR = strTempSerial[8];
            tempSerialPAYR = strTempSerial[9];
            tempSerialPC = strTempSerial[10];
            tempSerialSLA = strTempSerial[11];
            tempSerialPUR = strTempSerial[12];
            tempSerialSTKJ = strTempSerial[13];
            tempSerialUAR = strTempSerial[14];
            tempSerialSC = strTempSerial[15];
            tempSerialBACC = strTempSerial[16];
            tempSerialPJL = strTempSerial[17];
            tempSerialMCC = strTempSerial[18];
            tempSerialTFP = strTempSerial[19];
            tempSerialWH = strTempSerial[20];
            tempSerialSRV = strTempSerial[21];
            tempSerialADVO = strTempSerial[22];
            tempSerialADIVO = strTempSerial[23];
            tempSerialADAVO = strTempSerial[24];
            tempSerialRPOS = strTempSerial[25];
            tempSerialEPOS = strTempSerial[26];
            tempSerialINVP = strTempSerial[27];
            tempSerialSANDP = strTempSerial[28];
            tempSerialACC = strTempSerial[29];
            tempSerialSIL = strTempSerial[30];
            tempSerialRSTO = strTempSerial[31];
            tempSerialMFR = strTempSerial[32];
            tempSerialSYNC = strTempSerial[33];
            try
            {


                Addons objAddon = new Addons();
                // The first read of ds. Any exception is swallowed below, and ds then keeps its
                // empty initial value until loadgrid succeeds.
                ds = objAddon.SelectAddonPurchaseInfo();


                DataTable dtinfo = new DataTable();
                DataView dvindo = new DataView();
                dvindo = ds.Tables[0].DefaultView;
                dvindo.RowFilter = "AddonCode<>'PCB'";
                dtinfo = dvindo.ToTable();

            }
            catch (Exception ex)
            {

            }
        }
        private void btnRegisterFAM_Click(object sender, EventArgs e)
        {

            RegWebService RegService = new RegWebService();
            // Turns off the Expect: 100-continue handshake for HTTP requests made through
            // ServicePointManager in this process, before the service is called.
            System.Net.ServicePointManager.Expect100Continue = false;
            var selectedValue = cbAddons.Text;
            // The add-on code is the text before the first colon, so "STKJ:Stock Journal" gives
            // "STKJ". An empty combo gives an empty code, which is passed on unchanged.
            var valueArr = selectedValue.Split(':');
            var addonCode = valueArr[0];
            // MFR is registered only when PCB is already installed locally. Otherwise the handler
            // stops with a message and makes no service call.
            if (addonCode.Equals("MFR"))
            {
                Addons objAddon = new Addons();
                bool isPcbActive = objAddon.IsAddonInstalled("PCB");
                if (!isPcbActive)
                {
                    General.ShowMessageBox("PCB is not active to register MFR", "", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,false);
                    return;
                }
            }
            // RegisterAddons returns false both when no record is found and when any step throws,
            // so the two cases show the same failure message.
            var result = RegisterAddons(addonCode);
            if (result)
            {
                General.ShowMessageBox("Addon registration success", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                
            }
            else
            {
                General.ShowMessageBox("Addon registration failed", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Creates a trial record on the registration service for the add-on and temporary serial,
        /// then stores it locally as an active demo. It returns true only when the service returns
        /// a row whose expiry date is after today and the local upsert completes.
        /// </summary>
        bool SaveDemoAndUpdate(string AddonCode, string tempSerial)
        {
            bool result = false;
            try
            {
                Addons objAddon = new Addons();

                RegWebService RegService = new RegWebService();
                System.Net.ServicePointManager.Expect100Continue = false;
                // The PCB check runs for every code, but its result only matters for MFR.
                bool isPcbActive = objAddon.IsAddonInstalled("PCB");
                if (AddonCode.Equals("MFR"))
                {
                    if (!isPcbActive)
                    {
                        General.ShowMessageBox("Purchase and Retail Invoice addon is required to active Product cost&sale price calculations addon", "", MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,false);
                        return false;
                    }
                }
                // The billing name comes from GetBillingName, which falls back to the system code
                // when no registration name can be read.
                DataTable dtAddonMaster = RegService.InsertAdddonDemo(General.PRODUCTSERIAL, tempSerial, AddonCode, GetBillingName());
                // An empty table leaves result false. A null table throws, and the catch below
                // also turns that into false.
                if (dtAddonMaster.Rows.Count > 0)
                {
                    // Only the date part is compared. A trial that expires today is rejected,
                    // while one that expires tomorrow is stored.
                    if (Convert.ToDateTime(dtAddonMaster.Rows[0]["ExpiryDate"].ToString()).Date > DateTime.Today)
                    {
                        Addons objAddonMaster = new Addons();
                        objAddonMaster.Productserial = dtAddonMaster.Rows[0]["Productserial"].ToString();
                        objAddonMaster.Tempserial = dtAddonMaster.Rows[0]["Tempserial"].ToString();
                        objAddonMaster.PurchaseDate = Convert.ToDateTime(dtAddonMaster.Rows[0]["PurchaseDate"].ToString());
                        objAddonMaster.ExpiryDate = Convert.ToDateTime(dtAddonMaster.Rows[0]["ExpiryDate"].ToString());
                        objAddonMaster.Remarks = dtAddonMaster.Rows[0]["Remarks"].ToString();
                        objAddonMaster.IsDemo = true;
                        objAddonMaster.IsActive = true;
                        objAddonMaster.AddonCode = dtAddonMaster.Rows[0]["AddonCode"].ToString();
                        objAddonMaster.Addonname = dtAddonMaster.Rows[0]["Addonname"].ToString();
                        // The key is encrypted before it is stored. The other columns are copied
                        // as text or parsed dates.
                        objAddonMaster.AddonKey = General.Encrypt(dtAddonMaster.Rows[0]["Addonkey"].ToString());
                        objAddonMaster.Upsert();
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }


                }
            }
            catch (Exception ex)
            {

            }
            // Exceptions, such as an unparsable date or a missing column, are swallowed, so
            // callers only ever see true or false.
            return result;

        }
        /// <summary>
        /// Pulls every add-on the service holds for this product serial, keeps the row matching the
        /// code, and stores it locally as a purchased, active, non-demo add-on. Unlike
        /// SaveDemoAndUpdate, it does not check the expiry date.
        /// </summary>
        bool RegisterAddons(string AddonCode)
        {
            bool result = false;
            try
            {
                RegWebService RegService = new RegWebService();
                System.Net.ServicePointManager.Expect100Continue = false;
                DataTable dtAddonMaster = RegService.SelectAddonUsingProductserial(General.PRODUCTSERIAL);
                if (dtAddonMaster.Rows.Count > 0)
                {
                    DataView dv = new DataView();
                    dv = dtAddonMaster.DefaultView;
                    // The code is concatenated into the filter expression. A code containing a
                    // single quote makes the expression invalid, which throws and ends as false.
                    dv.RowFilter = "AddonCode='" + AddonCode + "'";
                    DataTable dt = new DataTable();
                    dt = dv.ToTable();
                    // If several rows share the code, only the first is stored.
                    if (dt.Rows.Count > 0)
                    {
                        Addons objAddonMaster = new Addons();
                        objAddonMaster.Productserial = dt.Rows[0]["Productserial"].ToString();
                        objAddonMaster.Tempserial = dt.Rows[0]["Tempserial"].ToString();
                        objAddonMaster.PurchaseDate = Convert.ToDateTime(dt.Rows[0]["PurchaseDate"].ToString());
                        objAddonMaster.ExpiryDate = Convert.ToDateTime(dt.Rows[0]["ExpiryDate"].ToString());
                        objAddonMaster.Remarks = dt.Rows[0]["Remarks"].ToString();
                        objAddonMaster.IsDemo = false;
                        objAddonMaster.IsActive = true;
                        objAddonMaster.AddonCode = dt.Rows[0]["AddonCode"].ToString();
                        objAddonMaster.Addonname = dt.Rows[0]["Addonname"].ToString();
                        objAddonMaster.AddonKey = General.Encrypt(dt.Rows[0]["Addonkey"].ToString());
                        objAddonMaster.Upsert();
                        result = true;
                    }


                }
            }
            catch (Exception ex)
            {

            }
            return result;

        }

        private void Btnshow_Click(object sender, EventArgs e)
        {
            // The only handler that refreshes both ds and the grid after a registration or trial.
            loadgrid();
        }

        /// <summary>
        /// Rebuilds the grid from a fresh read of the local purchase data and replaces ds, so later
        /// selections read the same data the grid shows.
        /// </summary>
        private void loadgrid()
        {
            
            try
            {
                // Clearing first keeps repeated Show clicks from stacking duplicate rows.
                dgvaddons.Rows.Clear();

                Addons objAddon = new Addons();
                ds = objAddon.SelectAddonPurchaseInfo();
                if (ds.Tables[0].Rows.Count>0)
                {


                    // Adds that many empty rows in one call. Because AllowUserToAddRows is false,
                    // they are the only rows, so grid row i matches data row i.
                    dgvaddons.Rows.Add(ds.Tables[0].Rows.Count);
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {

                        dgvaddons.Rows[i].Cells["AddonName"].Value = ds.Tables[0].Rows[i]["Addonname"].ToString();
                        dgvaddons.Rows[i].Cells["AddonCode"].Value = ds.Tables[0].Rows[i]["AddonCode"].ToString();
                        // Dates are shown through ToString, so their format follows the current
                        // culture. Null columns show as empty text.
                        dgvaddons.Rows[i].Cells["PurchaseDate"].Value = ds.Tables[0].Rows[i]["PurchaseDate"].ToString();
                        dgvaddons.Rows[i].Cells["ExpDate"].Value = ds.Tables[0].Rows[i]["ExpiryDate"].ToString();
                        dgvaddons.Rows[i].Cells["IsActive"].Value = ds.Tables[0].Rows[i]["IsActive"].ToString();
                        dgvaddons.Rows[i].Cells["Remarks"].Value = ds.Tables[0].Rows[i]["Remarks"].ToString();
                    }
                }
                else
                {
                    // With no data, the grid stays cleared.
                    return;
                }



            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void dgvaddons_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Returns the "name" of the first registration row for the current system code. If there
        /// is no table, no row, or the read throws, it returns the system code itself.
        /// </summary>
        string GetBillingName()
        {
            try
            {
                JalroNia.General.Classes.Registration Registration = new JalroNia.General.Classes.Registration();
                DataSet dsRegistration = Registration.SelectRegDetails(General.SYSTEMCODE);
                if (dsRegistration.Tables.Count > 0)
                {
                    if (dsRegistration.Tables[0].Rows.Count > 0)
                    {
                        return dsRegistration.Tables[0].Rows[0]["name"].ToString();
                    }
                }

            }
            catch (Exception)
            {
            }
            return General.SYSTEMCODE;
        }


        /// <summary>
        /// Starts a trial for the selected add-on, using the serial shown in the serial label or,
        /// failing that, the generated serial for the code.
        /// </summary>
        private void btnTryTrialAddons_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty combo text shows "Select Addon" and makes no service call.
                if (cbAddons.Text != "")
                {
                    RegWebService RegService = new RegWebService();
                    System.Net.ServicePointManager.Expect100Continue = false;
                    var selectedValue = cbAddons.Text;
                    var valueArr = selectedValue.Split(':');
                    var addonCode = valueArr[0];

                    string TempSerial = "";
                    // Splits the label on ':' or ';' and takes the trimmed second part. The
                    // designer text "Serial:" gives an empty part, and a bare generated serial has
                    // no separator, so both fall through to the switch. "Addon Code: BTD" gives
                    // "BTD", which is passed on as the serial.
                    string[] arrTempSerial = lblOtherAddonTempSerial.Text.Split(new Char[] { ':', ';' });
                    if (arrTempSerial.Length > 1)
                    {
                        TempSerial = arrTempSerial[1].Trim();
                    }
                    // The switch runs only when the label supplied nothing. It maps the code to
                    // its generated serial.
                    if(TempSerial == "")
                    {
                        switch (addonCode)
                        {
                            case "PCB":
                                TempSerial = tempSerialPCB;
                                break;
                            case "BTD":
                                TempSerial = tempSerialBTD;
                                break;
                            case "PDC":
                                TempSerial = tempSerialPDC;
                                break;
                            case "EINV":
                                TempSerial = tempSerialEINV;
                                break;
                            case "EWB":
                                TempSerial = tempSerialEWB;
                                break;
                            case "GSTR":
                                TempSerial = tempSerialGSTR;
                                break;
                            case "INVD":
                                TempSerial = tempSerialINVD;
                                break;
                            case "BATCH":
                                TempSerial = tempSerialBATCH;
                                break;
                            case "ADVIR":
                                TempSerial = tempSerialADVIR;
                                break;
                            case "PAYR":
                                TempSerial = tempSerialPAYR;
                                break;
                            case "PC":
                                TempSerial = tempSerialPC;
                                break;
                            case "SLA":
                                TempSerial = tempSerialSLA;
                                break;
                            case "PUR":
                                TempSerial = tempSerialPUR;
                                break;
                            case "STKJ":
                                TempSerial = tempSerialSTKJ;
                                break;
                            case "UAR":
                                TempSerial = tempSerialUAR;
                                break;
                            case "SC":
                                TempSerial = tempSerialSC;
                                break;
                            case "BACC":
                                TempSerial = tempSerialBACC;
                                break;
                            case "PJL":
                                TempSerial = tempSerialPJL;
                                break;
                            case "MCC":
                                TempSerial = tempSerialMCC;
                                break;
                            case "TFP":
                                TempSerial = tempSerialTFP;
                                break;
                            case "WH":
                                TempSerial = tempSerialWH;
                                break;
                            case "SRV":
                                TempSerial = tempSerialSRV;
                                break;
                            case "ADVO":
                                TempSerial = tempSerialADVO;
                                break;
                            case "ADIVO":
                                TempSerial = tempSerialADIVO;
                                break;
                            case "ADAVO":
                                TempSerial = tempSerialADAVO;
                                break;
                            case "RPOS":
                                TempSerial = tempSerialRPOS;
                                break;
                            case "EPOS":
                                TempSerial = tempSerialEPOS;
                                break;
                            case "INVP":
                                TempSerial = tempSerialINVP;
                                break;
                            case "SANDP":
                                TempSerial = tempSerialSANDP;
                                break;
                            case "ACC":
                                TempSerial = tempSerialACC;
                                break;
                            case "SIL":
                                TempSerial = tempSerialSIL;
                                break;
                            case "RSTO":
                                TempSerial = tempSerialRSTO;
                                break;
                            case "MFR":
                                TempSerial = tempSerialMFR;
                                break;
                            case "SYNC":
                                TempSerial = tempSerialSYNC;
                                break;
                            default:
                                // An unknown code stops here, before any service call.
                                General.ShowMessageBox("Addon does not exists", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                return;
                        }
                    }
                    // An empty code reaches this check only when the label has already supplied a
                    // serial; otherwise the switch's default returns first.
                    if(addonCode == "")
                    {
                        General.ShowMessageBox("Please select addon", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                    // Neither ds nor the grid is refreshed afterwards. The status labels keep
                    // their old text until Show is pressed and the add-on is selected again.
                    var result = SaveDemoAndUpdate(addonCode, TempSerial);
                    if (result)
                    {
                        General.ShowMessageBox("Addon activated", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else
                    {
                        General.ShowMessageBox("Addon activation failed", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    General.ShowMessageBox("Select Addon", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Updates the description from the code and the status and serial labels from the code's
        /// row in ds. Codes without a case leave the description unchanged and an empty TempSerial.
        /// </summary>
        private void cbAddons_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var selectedValue = cbAddons.Text;
                var valueArr = selectedValue.Split(':');
                var addonCode = valueArr[0];
                string TempSerial = "";
                switch (addonCode)
                {
                    case "PCB":
                        TempSerial = tempSerialPCB;
                        lblOtherAddonDescription.Text = "Product Cost & Profit Calculations";
                        break;
                    case "BTD":
                        TempSerial = tempSerialBTD;
                        lblOtherAddonDescription.Text = "Backup and Data Restore";
                        break;
                    case "PDC":
                        TempSerial = tempSerialPDC;
                        lblOtherAddonDescription.Text = "PDC handling";
                        break;
                    case "EINV":
                        TempSerial = tempSerialEINV;
                        lblOtherAddonDescription.Text = "E-Invoice";
                        break;
                    case "EWB":
                        TempSerial = tempSerialEWB;
                        lblOtherAddonDescription.Text = "E-Way Bill";
                        break;
                    case "GSTR":
                        TempSerial = tempSerialGSTR;
                        lblOtherAddonDescription.Text = "GST Reports";
                        break;
                    case "INVD":
                        TempSerial = tempSerialINVD;
                        lblOtherAddonDescription.Text = "Invoice Design - Premium Template";
                        break;
                    case "BATCH":
                        TempSerial = tempSerialBATCH;
                        lblOtherAddonDescription.Text = "Batch Number & Expiry Date";
                        break;
                    case "ADVIR":
                        TempSerial = tempSerialADVIR;
                        lblOtherAddonDescription.Text = "Advance Receipt for Sales Invoice";
                        break;
                    case "PAYR":
                        TempSerial = tempSerialPAYR;
                        lblOtherAddonDescription.Text = "Payroll";
                        break;
                    case "PC":
                        TempSerial = tempSerialPC;
                        lblOtherAddonDescription.Text = "Product Cost";
                        break;
                    case "SLA":
                        TempSerial = tempSerialSLA;
                        lblOtherAddonDescription.Text = "Sales Agent";
                        break;
                    case "PUR":
                        TempSerial = tempSerialPUR;
                        lblOtherAddonDescription.Text = "Purchase Requisition & Order";
                        break;
                    case "STKJ":
                        TempSerial = tempSerialSTKJ;
                        lblOtherAddonDescription.Text = "Stock Journal";
                        break;
                    case "UAR":
                        TempSerial = tempSerialUAR;
                        lblOtherAddonDescription.Text = "User Access Rights";
                        break;
                    case "SC":
                        TempSerial = tempSerialSC;
                        lblOtherAddonDescription.Text = "Settings and Customizations";
                        break;
                    case "BACC":
                        TempSerial = tempSerialBACC;
                        lblOtherAddonDescription.Text = "Business Accounting for Sales Invoice";
                        break;
                    case "PJL":
                        TempSerial = tempSerialPJL;
                        lblOtherAddonDescription.Text = "Projects & Job Tracking";
                        break;
                    case "MCC":
                        TempSerial = tempSerialMCC;
                        lblOtherAddonDescription.Text = "Multi Currency";
                        break;
                    case "TFP":
                        TempSerial = tempSerialTFP;
                        lblOtherAddonDescription.Text = "Total Finance & Payroll- EZEERP TFP";
                        break;
                    case "WH":
                        TempSerial = tempSerialWH;
                        lblOtherAddonDescription.Text = "Warehouse Inventory Management (Multi WH)";
                        break;
                    case "SRV":
                        TempSerial = tempSerialSRV;
                        lblOtherAddonDescription.Text = "Service Inventory";
                        break;
                    case "ADVO":
                        TempSerial = tempSerialADVO;
                        lblOtherAddonDescription.Text = "Advance Receipts for Sales Order";
                        break;
                    case "ADIVO":
                        TempSerial = tempSerialADIVO;
                        lblOtherAddonDescription.Text = "Advance Receipts for Proforma Invoice";
                        break;
                    case "ADAVO":
                        TempSerial = tempSerialADAVO;
                        lblOtherAddonDescription.Text = "Advance Receipts Against Purchase Order";
                        break;
                    case "RPOS":
                        TempSerial = tempSerialRPOS;
                        lblOtherAddonDescription.Text = "Retail Touch POS";
                        break;
                    case "EPOS":
                        TempSerial = tempSerialEPOS;
                        lblOtherAddonDescription.Text = "Touch Restaurant POS";
                        break;
                    case "INVP":
                        TempSerial = tempSerialINVP;
                        lblOtherAddonDescription.Text = "Invoice Design - Premium Template (License per Branch)";
                        break;
                    case "SANDP":
                        TempSerial = tempSerialSANDP;
                        lblOtherAddonDescription.Text = "Standard Printer";
                        break;
                    case "ACC":
                        TempSerial = tempSerialACC;
                        lblOtherAddonDescription.Text = "Accounts";
                        break;
                    case "SIL":
                        TempSerial = tempSerialSIL;
                        lblOtherAddonDescription.Text = "Sales Invoice Labels";
                        break;
                    case "RSTO":
                        TempSerial = tempSerialRSTO;
                        lblOtherAddonDescription.Text = "Revised Standard Footer";
                        break;
                    case "MFR":
                        TempSerial = tempSerialMFR;
                        lblOtherAddonDescription.Text = "Manufacturing";
                        break;
                    case "SYNC":
                        TempSerial = tempSerialSYNC;
                        lblOtherAddonDescription.Text = "Cloud Sync";
                        break;
                    default:
                        break;
                }
                DataTable dtStatus = new DataTable();
                DataView dvStatus = new DataView();
                dvStatus = ds.Tables[0].DefaultView;
                // This sets the filter on the first table's shared DefaultView, and the filter
                // stays in place afterwards. loadgrid reads Rows directly, so the grid is not
                // affected.
                dvStatus.RowFilter = "AddonCode='" + addonCode + "'";
                dtStatus = dvStatus.ToTable();
                if (dtStatus.Rows.Count > 0)
                {
                    // A null IsDemo reads as "". In that case the labels change only when an
                    // expiry date exists; otherwise they keep the previous selection's text.
                    if(dtStatus.Rows[0]["IsDemo"].ToString() == "")
                    {
                        if (dtStatus.Rows[0]["ExpiryDate"].ToString() != "")
                        {
                            lblOtherAddonStatus.Text = "Expiry day: " + dtStatus.Rows[0]["ExpiryDate"].ToString();
                            lblOtherAddonTempSerial.Text = "Addon Code: " + dtStatus.Rows[0]["AddonCode"].ToString();
                        }
                    }
                    else if (dtStatus.Rows[0]["IsDemo"].ToString() != "")
                    {
                        lblOtherAddonStatus.Text = "Expiry day: " + dtStatus.Rows[0]["ExpiryDate"].ToString();
                        lblOtherAddonTempSerial.Text = "Addon Code: " + dtStatus.Rows[0]["AddonCode"].ToString();
                    }


                }
                else
                {
                    // With no local row, the label shows the generated serial. Try Trial then
                    // finds no separator in it and uses the same field through its switch.
                    lblOtherAddonTempSerial.Text = TempSerial;  
                    lblOtherAddonStatus.Text = "Not-Activated";
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }


        }
    }
}
