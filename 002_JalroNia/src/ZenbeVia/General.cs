/*
 * Holds the application-wide state of the point-of-sale program as public static fields, plus a
 * set of static helpers that read and write that state. Setup calls fill fields that later helpers
 * depend on: getGeneralValues sets FINANCIALYEARID and FINANCIALPERIODFROM/TO,
 * GetPresetWarehouseID and GetPresetCostCentreID set the preset IDs, and
 * GetSubscriptionRemainingDays sets the subscription fields. ValiddateTransactionDate then checks
 * dates against the financial period. The voucher-number, logging and void helpers pass BRANCHID,
 * FINANCIALYEARID, USERID and COUNTERID to stored procedures through DB. Display formats and
 * rounding take their precision and method from Settings.MainSettings, and the barcode helpers
 * split weighing-scale barcodes into a product code and a quantity or price. Most database and
 * device calls swallow exceptions and fall back to 0, "", the caller's value or an empty DataSet,
 * so a caller cannot tell a failure from empty data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using JalroNia;
using System.IO;
using System.IO.Compression;
using JalroNia.General;
using JalroNia.General.Classes;
using System.Security.AccessControl;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using JalroNia.Inventory;

namespace ZenbeVia
{
    public static partial class General
    {
        #region GlobalVariables
        public const Int32 RELEASE_VERSION_NUMBER = 109;
        public static DateTime RELEASE_DATE = new DateTime(2025, 1, 2);
        public const string App_Main_Version = "9.0";
        public static long DepartmentID = 0;
        public static bool IsPrintFinished = true;
        public static long USERID = 1;
        public static long TempUserID = 0;
        /// <summary>The zero a cleared amount box shows, as the designers set it.</summary>
        public static string ZeroValue = "0";
        public static string COUNTERNAME = "";
        public static long COUNTERID = 0;
        public static long FINANCIALYEARID = 0;
        public static long COUNTERWISECASHLEDGERID = 0;
        public static long COUNTERASSIGNEDCASHLEDGERID = 0;
        public static bool BACKUP_ON_CLOSE_DONE = false;
        public static bool IsConutrySet = false;
        public static long COUNTERWISEWAREHOUSEID = 0;
        /// <summary>
        /// Default period bounds, parsed from text in the current culture when the class is first
        /// used. getGeneralValues overwrites both, and ValiddateTransactionDate accepts only dates
        /// between them, inclusive at both ends.
        /// </summary>
        public static DateTime FINANCIALPERIODFROM = Convert.ToDateTime("1-apr-2018");
        public static DateTime FINANCIALPERIODTO = Convert.ToDateTime("31-mar-2019");
        public static string QRCode_Font = "Free 3 of 9";
        public static string QRCode_Font2 = "Code 128";
        public static string PIH_Digest = "";
        public static string FINACIALYEARSTATUS = "";
        public static long SHIFTID = 0;
        public static long BRANCHID = 1;
        public static long HO_BRANCHID = 1;
        public static string BRANCHNAME = "";
        public static Int32 EMPLOYEEID = 1;
        public static bool IsMaintainshift = true;
        public static string COUNTER_VR_PREFIX = "";
        public static string MEMO_TEXT = "";
        public static string LANGUAGE_CODE = "en";
        public static long COMPANYID = 1;
        public static long BUSPROFILEID = 1;
        public static long LOCALCURRENCYID = 1;
        public static string SYSNAME = "";
        public static string USERTYPECODE = "";
        public const string USERTYPE_ADMIN = "ADM";
        public const string USERTYPE_MANAGER = "MGT";
        // Folder that exported files are written to before they are opened.
        public static string OutPutFles = Application.StartupPath;
        public static long CHILDCOUNT = 0;
        public static long COUNTERSHIFTID = 0;
        /// <summary>
        /// The application's working date. ValiddateTransactionDate treats any other day as pre- or
        /// post-dated, and GetSubscriptionRemainingDays counts days from it. It holds
        /// DateTime.MinValue until something assigns it.
        /// </summary>
        public static DateTime SoftwareDate;
        public static DateTime DEMO_ExpiryDate = new DateTime(2020, 1, 1);
        /// <summary>
        /// Filled by GetSubscriptionRemainingDays from the decoded SUBSCRIBED_UNTIL column; this
        /// default stays when the serial has no subscription row.
        /// </summary>
        public static DateTime SUBSCRIPTION_VALID_UNITIL = new DateTime(2020, 1, 1);
        public static string SUBSCRIPTION_PLAN = "";
        public static Control PreviousActiveControl;
        public static Form objFrmMain;
        public static string EXEVERSION = "";
        public static string LOGGED_USERNAME = "";
        public static string LOGGED_PASSWORED = "";
        public static string APPLICATIONFOLDER = "";
        /// <summary>
        /// Folder of the per-PC files PreferedWarehouse.txt, PreferedCostCenter.txt and
        /// PoleDisplay.txt. While it is "", the paths built from it start with a backslash and so
        /// point at the root of the current drive.
        /// </summary>
        public static string LOCALSYSTEMFOLDER = "";
        public static bool IS_EASYBIZ_VERSION = false;
        public static bool IS_INDIAN_VERSION = false;
        /// <summary>
        /// GetHelpLineNumbers contacts the registration service only when this is true.
        /// </summary>
        public static bool IsRegistredVersion = false;
        public static bool IsServerIsActive = true;
        /// <summary>
        /// ShowMessageBox compares this with a fixed product value to choose its default title when
        /// the caller passes none.
        /// </summary>
        public static string PRODUCTVERSION = "";
        public static string DEMOPRODUCTVERSION = "";
        /// <summary>
        /// Encoded with EncryptNew before the subscription lookups, so
        /// TPOSSERVER_SUBSCRIBED_BRANCHES is searched for the encoded form, not the plain serial.
        /// </summary>
        public static string PRODUCTSERIAL = "";
        public static bool IsDemoVersion = false;
        public static int DemoReminingDays = 10;
        public static string PRODUCTCODE = "";
        public static string DBID_VALUE = "";
        public static double RELEASE_VERSION = 0;
        public static bool VersionMigrated = false;
        public static string SYNCSTATUS = "";
        public static bool SYNCSERVERCONNECTED = false;
        public static bool ISSOFTBILLVERSION = false;
        public static bool ISSOFTBILLPLUSVERSION = false;
        public static Int32 SELECTEDSALESROUTID = 0;
        public static int ROUTEWISEWAREHOUSEID = 0;
        public static int ROUTEWISESALESMANID = 0;
        public static string PROJECTCODE = "";
        public static string ProgressMessages = "";
        public static int LastCreatedPartyLedgerID = 0;
        /// <summary>
        /// Identifies this PC to IsSyncPC, GetSystemCounterID and SaveSystemLoggedDetails. IsSyncPC
        /// returns true only when the sync settings name exactly this value.
        /// </summary>
        public static string SYSTEMCODE = "";
        public static string LAST_CREATED_CENTRALIZED_PRIV_CARD = "";
        public static bool GridDesignSynched = true;
        /// <summary>
        /// Set by GetPresetWarehouseID, which resets it to 0 first, so a missing or unreadable file
        /// leaves 0 rather than an older value.
        /// </summary>
        public static long PRESETWAREHOUSEID = 0;
        /// <summary>
        /// Set the same way by GetPresetCostCentreID from PreferedCostCenter.txt.
        /// </summary>
        public static long PRESET_COSTCENTER_ID = 0;
        public static long PRESET_PRICECATEGORY_ID = 0;
        public static long LAST_TRANSACTION_ERR_CODE = 0;
        public static ZenbeVia.Windows.Forms.TouchTextBox ActiveTouchTextBox;
        /// <summary>
        /// IsSyncServerDatabase only ever sets this to true; it never clears it.
        /// </summary>
        public static bool IsSyncServerDB = false;
        public static bool IsRDPConnection = false;
        public static bool IsForce_Close = false;
        public static bool IS_LOADING_APPSETTINGS = false;
        public static DataTable dt_LedgersAll = null;
        public static bool REFRESH_PRODUCT_LIST = false;
        public static bool IS_PRODUCTMODIFID_FINISHED = false;
        public static bool IS_SERVER_PRINTING = false;
        public static string Currency_ShortName = "";
        public static double Cash_TIP = 0;
        public static double Card_TIP = 0;
        public static string LOGGED_BY_KEY = "";
        /// <summary>
        /// Built by GetSessionID from the current clock.
        /// </summary>
        public static string SESSIONID = "";
        public static bool MultiRecordInsert = false;
        public static bool UseMainBranchInventory = false;
        public static bool blnMannuallySoftwareDateChanged;
        public static bool TRANSACTION_SUCCESS = false;
        public static DateTime StockLedgerRptFromDate;
        public static DateTime StockLedgerRptToDate;
        public static bool ShowStockLedgerRptOpStkQty = true;
        public static float User_MaxDiscPercAllowed = 0;
        public static bool UnpaidCustomerCareServiceExists = false;
        public static int NoofUnpaidPendingOnlineCustomerService = 0;
        public static bool AddItems_Clicked_FromEditVouhcer = false;
        public static string PRINT_DESIGN = "";
        public static bool PRINT_TEMPLATE_CANCELLED = false;
        public static string PRINT_STD_TEMPLATE_SELECTED = "";
        public static int PRINT_STD_TEMPLATE_ID_SELECTED = 0;
        public static bool BILLWISE_TRANS_FOUND = false;
        public static bool ApplicationStartedRunning = false;
        /// <summary>
        /// Always two fixed decimals with grouping: in a culture using comma and dot, 1234.5 shows
        /// as "1,234.50". Currency_Format2 and Currency_Format4 use optional digits instead, so the
        /// same value shows as "1,234.5" and 5 shows as "5".
        /// </summary>
        public static string Currency_Format = "###,###,###,##0.00";
        public static string Currency_Format2 = "###,###,###,##0.##";
        public static string Currency_Format4 = "###,###,###,##0.####";
        public static long Multi_Lang_Dictionary_ChangeID = 0;
        public static string Multi_Lang_Dictionary_TranslationLanguage = "en";
        public static List<TrnsactionGrid> listItemSelected;
        public static DataTable DT_Active_Items = new DataTable();
        public static DataTable DT_Active_Items_ofAllWarehouse = new DataTable();
        public static int LastSelectedWarehouseIDOfItemPopupsSearch = 0;
        public static DataTable DT_Active_Items_Sales = new DataTable();
        public static DataTable DT_Active_Items_Purchase = new DataTable();
        public static string _Temp_Template_Name = "";
        public static string _Temp_Category_Name = "";
        public static string _Draft_Bill_No = "";
        public static DataTable DS_PRINT_TEMPLATE_STD = new DataTable();
        public static DataSet DS_CURRURNCY_INFO = new DataSet();
        public static bool IS_CLOUD_DB = false;
        public static string CENTRALIZED_CARD_POINT_TOKEN = "";
        public static string CENTRALIZED_CARD_POINT_EMAIL = "";

        // TO CREATE PDF FOR SMS SENT FOR EINVOICE DIRECTLY FROM SAVING INVOICE IN POS
        public static bool PDF_CREATING_FOR_SMS = false;
        public static byte[] INV_TO_SMS_PDF_FILE_CONTENT = null;

        public static DateTime LAST_SETTINGS_UPDATED_TIME = new DateTime(2020, 1, 1);

        public static bool IS_APP_GLOBAL = false;

        public static string Caption = "Briterel Cloud POS";

        public static int VanSaleMasterDBID = 0;
        public static string VanSalePRODUCTSERIAL = "";
        public static int VanSaleBranchID = 0;

        public static Int64 EINVOICE_API_COUNT = 0;
        public static bool IS_EINVOICE_ADDON_INSTALLED = false;
        public static bool STOP_EINVOICE_SYNC = false;
        public static string ZATCA_EINVOICE_SYNC_PROGRESS_STR = "";

        // Class Variables
        public static CloudDBBackup CloudDBBackup = new CloudDBBackup();

        public static Color Title_ForeColour = ColorTranslator.FromHtml("#800080");

        // Application name the code builds log method names from.
        public const string _Namespace = "JalroNia";

        // Font of the touch screens' grids (frmTouchSales sets the same "Verdana").
        public const string FontFamily = "Verdana";

        // Voucher form titles read "Title* -  FormType " (as frmPurchaseInvoicesGlobal writes them).
        public const string separator = "* -  ";
        public const string suffix = " ";

        // The space between a multi-unit quantity and its unit name in frmItemsGlobal's unit grid ("12 PCS").
        public const string BlankSpaceCharacter = " ";

        // DrCr of an accounts transaction master ("Cr" / "Dr", as the vouchers set it).
        public const string DRCR_CR = "Cr";
        public const string DRCR_DR = "Dr";

        // Values of Settings.MainSettings.FileAttachmentMethod (the ones Attachments.cs acts on).
        public const string AttachmentDirectory = "UseLocalServer";
        public const string AttachmentCloud = "UseWebServer";
        // The value it keeps while no method is chosen (Settings.MainSettings starts it so); frmAttachments then asks for one.
        public const string AttachmentFolder = "Local";

        // Layout files of the Windows label engine under the executable's folder; frmBarcodePrint picks that
        // engine for unit 1, 2, 3 when the file is there (frmPurchaseInvoice looks for the same names).
        public const string WIN_BARCODE_FILE = "\\xWinBarcode.lab";
        public const string WIN_BARCODE_FILE_2 = "\\xWinBarcode2.lab";
        public const string WIN_BARCODE_FILE_3 = "\\xWinBarcode3.lab";
        // The layout WinBarCode reads (units 2 and 3 add "2.ini" / "3.ini" to it).
        public static string BARCODE_FILE { get { return Application.StartupPath + WIN_BARCODE_FILE; } }
        // The tag label's layout (WinBarCode(4)); frmBarcodePrint prints tags with it when this file is there.
        public const string PettyCash_BARCODE_FILE = @"C:\Windows\System32\barcodetemplate.fdl";
        // Folder of the label designs (*.repx) that the DevExpress label combo lists.
        public static string DevExpressBarcodeDesignPath { get { return Application.StartupPath + "\\BarcodeDesigns\\"; } }

        // Address that serves the files uploaded through the registration service (UploadInvoiceFiles links GetInv there).
        public static string HOST_LINK { get { return new global::Registration.Briterel.com.RegWebService().Url + "/"; } }

        // Put before a report cell's text so an empty cell converts to 0 (as the reports write "0" + cell).
        public const string DefaultReportNoneValue = "0";

        // First column of a report grid, where the grouped reports write their "sub total" label.
        public const int COLINDEX0 = 0;

        // AccGroupCode of the income group (as frmTransactionAnalysisReport passes it).
        public const string INCOMEGROUPCODE = "INCOME_GROUP";
        // AccGroupCode of the expense group, named like INCOME_GROUP and PURCHASE_GROUP.
        public const string EXPENSEGROUPCODE = "EXPENSE_GROUP";

        /// <summary>
        /// Values of a validation setting such as InventorySettings.MRPLessThanSalesPrice: "1"
        /// refuses, "2" asks before going on (as the purchase invoice reads them).
        /// </summary>
        public static class ValidationStatus
        {
            public const string Mandatory = "1";
            public const string Warning = "2";
        }

        /// <summary>
        /// ActionName values passed to SaveUserActions.
        /// </summary>
        public static class UserAction
        {
            public const string Add = "Add";
            public const string New = "New";
            public const string Edit = "Edit";
            public const string Save = "Save";
            public const string Delete = "Delete";
            public const string Open = "Open";
            /// <summary>
            /// Has the same text as Open, so actions logged with either constant are stored
            /// identically; likewise Printing equals Print.
            /// </summary>
            public const string FormOpened = "Open";
            public const string Close = "Close";
            public const string CloseForm = "Form Closed";
            public const string Print = "Print";
            public const string Printing = "Print";
        }

        /// <summary>
        /// Files of the touch screen's options, as frmTouchSales reads them (IsKOTPrintingPC and
        /// IsBillingPC are added to the executable's folder; ThemesPath is that folder).
        /// </summary>
        public static class BriterelFilePathsSS
        {
            public const string HideBillingOption = "PSHideBilling.dll";
            /// <summary>
            /// These two start with a backslash so they can be appended to Application.StartupPath,
            /// which has no trailing separator. The others carry no separator and suit ThemesPath,
            /// which ends with one.
            /// </summary>
            public const string IsKOTPrintingPC = "\\PSKOTPrintPC.dll";
            public const string IsBillingPC = "\\PSBillingPC.dll";
            public const string EnableCodeSearchFiltering = "PSEnableCodeSearch.dll";
            public const string EnableComboModelProductSearch = "PSComboModelProductSearch.dll";
            public const string EnablePrintKotKitchenwiseBilling = "PSPrintKitchenWiseOnBilling.dll";
            public const string EnableDoNotPopupPaymentWindow = "KOTPDonotshowPaymentPopupInBilling.dll";
            public const string EnablePrintKotKitchenwiseOrder = "PSPrintKitchenWiseOnOrder.dll";
            public const string EnablePrintkotbilling = "PSPrintKOTOnBilling.dll";
            public const string EnablePrintKotOrder = "PSPrintKOTOnOrder.dll";
            public const string EnableDirectBilling = "PSOnlyDirectBilling.dll";
            public static readonly string ThemesPath = Application.StartupPath + "\\";
        }

        /// <summary>
        /// Path of one of the option files named in BriterelFilePathsSS.
        /// </summary>
        public static string FilePath(string FileName)
        {
            // Returns the name unchanged; combining it with a folder such as ThemesPath is left to
            // the caller.
            return FileName;
        }

        /// <summary>
        /// The value, or DBNull.Value when it is null (for SQL parameters).
        /// </summary>
        public static object ValueOrDBNull(this object Value)
        {
            // As an extension method it can be called on a null reference:
            // ((object)null).ValueOrDBNull() returns DBNull.Value instead of throwing.
            return Value ?? DBNull.Value;
        }

        /// <summary>
        /// The value, or "" when it is null or DBNull.Value.
        /// </summary>
        public static object RemoveNull(object Value)
        {
            // Non-null values come back as the same object, not converted to text; only the two
            // empty cases become a string.
            return (Value == null || Value == DBNull.Value) ? "" : Value;
        }

        /// <summary>
        /// The current culture's first date/time pattern for a standard format character ('t', 'd', ...).
        /// </summary>
        public static string GetDateTimeFormats(char Format)
        {
            // Throws FormatException for a character the culture has no pattern for. With en-US,
            // 'd' yields "M/d/yyyy".
            return System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns(Format)[0];
        }
        #endregion GlobalVariables

        /// <summary>
        /// Kinds of document in the DocTypeID column of the cloud sync's max-ID tables. The numbers
        /// are the server's and are not shown in this code: they follow the order written here.
        /// </summary>
        public enum DocTypes
        {
            InvTransactionMaster = 1,
            /// <summary>
            /// Values come from implicit numbering after InvTransactionMaster = 1, so this member
            /// is 2 and Brands is 9. Inserting or reordering a member shifts every later value away
            /// from the server's DocTypeID.
            /// </summary>
            AccTransactionMaster,
            NonActiveInvTransactionMaster,
            NonActiveAccTransactionMaster,
            ModifiedAccTransactionMasterBillWise,
            ProductCategory,
            TaxCategory,
            UnitOfMeasures,
            Brands
        }
        /// <summary>
        /// Starts a day in the past, so the first ShowDefaultPoleDisplay call is always past its
        /// four-minute gap.
        /// </summary>
        private static DateTime LastPoledisplayTime = DateTime.Now.AddDays(-1);
        /// <summary>
        /// Holds the last 40-character string actually written to the pole display; ShowPoleDisplay
        /// returns at once when asked for text equal to it.
        /// </summary>
        private static string LastDisplayedText = "";

        /// <summary>
        /// Inputs of SaveConvertedTransactions and CheckTheTransactionIsConverted, which read these
        /// statics instead of taking parameters. A caller must set them just before either call,
        /// and they keep their values between calls.
        /// </summary>
        public static string Conv_Vouchertype = "";
        public static string Conv_VoucherForm = "";
        public static string Conv_VoucherPrefix = "";
        public static long Conv_VoucherNumber = 0;
        public static string Conv_VoucherTypeTo = "";
        public static long Conv_VoucherNumberTo = 0;


        /// <summary>
        /// True when the current Windows token is in the built-in Administrators role. Any
        /// exception, including UnauthorizedAccessException, gives false. With User Account
        /// Control, a non-elevated token of an administrator also reports false.
        /// </summary>
        public static bool IsUserAdministrator()
        {
            bool isAdmin;
            try
            {
                WindowsIdentity user = WindowsIdentity.GetCurrent();
                WindowsPrincipal principal = new WindowsPrincipal(user);
                isAdmin = principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch (UnauthorizedAccessException)
            {
                isAdmin = false;
            }
            catch (Exception)
            {
                isAdmin = false;
            }
            return isAdmin;
        }

        /// <summary>
        /// Picks a .NET custom format without grouping from Settings.MainSettings.decimalPoints.
        /// Settings 0–6 give up to that many optional digits, so with 2 the value 1234.5 prints
        /// "1234.5" and 1234 prints "1234". Any other setting falls to a grouped format with two
        /// fixed decimals.
        /// </summary>
        public static string GetNumericFormatWithoutComma()
        {
            int decP = Settings.MainSettings.decimalPoints;
            switch (decP)
            {
                case 0:
                    return "###0";
                case 1:
                    return "###0.#";
                case 2:
                    return "###0.##";
                case 3:
                    return "###0.###";
                case 4:
                    return "###0.####";
                case 5:
                    return "###0.#####";
                case 6:
                    return "###0.######";
                default:
                    return "###,###,###,##0.00";
            }
        }

        /// <summary>
        /// Same table as GetNumericFormatWithoutComma but with group separators: with 2 decimals,
        /// 1234567.891 prints "1,234,567.89" and 5 prints "5". Trailing zeros are dropped because
        /// the decimal places use #, not 0. Settings outside 0–6 give two fixed decimals.
        /// </summary>
        public static string GetNumericFormat()
        {
            int decP = Settings.MainSettings.decimalPoints;
            switch (decP)
            {
                case 0:
                    return "###,###,###,##0";
                case 1:
                    return "###,###,###,##0.#";
                case 2:
                    return "###,###,###,##0.##";
                case 3:
                    return "###,###,###,##0.###";
                case 4:
                    return "###,###,###,##0.####";
                case 5:
                    return "###,###,###,##0.#####";
                case 6:
                    return "###,###,###,##0.######";
                default:
                    return "###,###,###,##0.00";
            }
        }

        public static string GetFormattedValue(string StrVal)
        {
            var dblVal = 0d;
            string strReturn = "";
            // Rounding to six places first (to even, Math.Round's default) lets the equality tests
            // below find the shortest form that matches the value exactly.
            double Val = Math.Round(Convert.ToDouble(StrVal), 6);

            int decP = Settings.MainSettings.decimalPoints;

            strReturn = Val.ToString(GetNumericFormat());

            // The two-place branch applies only when the setting is 2. With any other setting, a
            // value such as 1.5 drops to the three-place test and still prints "1.5", because #
            // places show no trailing zeros.
            if (Round(Val, 2) == Val && decP == 2)
            {
                dblVal = Round(Val, 2);
                strReturn = dblVal.ToString("###,###,###,##0.##");
            }
            else if (Round(Val, 3) == Val)
            {
                dblVal = Round(Val, 3);
                strReturn = dblVal.ToString("###,###,###,##0.###");
            }
            else if (Round(Val, 4) == Val)
            {
                dblVal = Round(Val, 4);
                strReturn = dblVal.ToString("###,###,###,##0.####");
            }
            else if (Round(Val, 5) == Val)
            {
                dblVal = Round(Val, 5);
                strReturn = dblVal.ToString("###,###,###,##0.#####");
            }
            else if (Round(Val, 6) == Val)
            {
                dblVal = Round(Val, 6);
                strReturn = dblVal.ToString("###,###,###,##0.######");
            }
            else
            {
                // Fallback when none of the rounding tests matched: a setting of 3 gives up to
                // three places, any other setting up to two.
                if (decP == 3)
                {
                    dblVal = Round(Val, 3);
                    strReturn = dblVal.ToString("###,###,###,##0.###");
                }
                else
                {
                    dblVal = Round(Val, 2);
                    strReturn = dblVal.ToString("###,###,###,##0.##");
                }
                
            }
            return strReturn;
        }

        /// <summary>
        /// Double overload of the same logic, without the string parse. Its final fallback uses
        /// "0.00", so there it prints two fixed decimals where the string overload prints up to
        /// two.
        /// </summary>
        public static string GetFormattedValue(double Val)
        {
            var dblVal = 0d;
            string strReturn = "";
            Val = Math.Round(Val, 6);

            int decP = Settings.MainSettings.decimalPoints;

            strReturn = Val.ToString(GetNumericFormat());

            if (Round(Val, 2) == Val && decP == 2)
            {
                dblVal = Round(Val, 2);
                strReturn = dblVal.ToString("###,###,###,##0.##");
            }
            else if (Round(Val, 3) == Val)
            {
                dblVal = Round(Val, 3);
                strReturn = dblVal.ToString("###,###,###,##0.###");
            }
            else if (Round(Val, 4) == Val)
            {
                dblVal = Round(Val, 4);
                strReturn = dblVal.ToString("###,###,###,##0.####");
            }
            else if (Round(Val, 5) == Val)
            {
                dblVal = Round(Val, 5);
                strReturn = dblVal.ToString("###,###,###,##0.#####");
            }
            else if (Round(Val, 6) == Val)
            {
                dblVal = Round(Val, 6);
                strReturn = dblVal.ToString("###,###,###,##0.######");
            }
            else
            {
                if (decP == 3)
                {
                    dblVal = Round(Val, 3);
                    strReturn = dblVal.ToString("###,###,###,##0.###");
                }
                else
                {
                    dblVal = Round(Val, 2);
                    strReturn = dblVal.ToString("###,###,###,##0.00");
                }

            }
            return strReturn;
        }

        /// <summary>
        /// Format of the dates the reports and grids show ("dd-MMM-yyyy", as most of them write it).
        /// </summary>
        public static string GetDateFormat()
        {
            return "dd-MMM-yyyy";
        }

        public static string GetTaxFormat()
        {
            // Tax amounts take their precision from Tax_DecimalPoint rather than decimalPoints.
            // Outside 0–6 the format falls back to two fixed decimals.
            long Tax_Decimal_Places = Settings.MainSettings.Tax_DecimalPoint;

            // For India Display 2 always
            if (Settings.MainSettings.CountryID == 1) return "###,###,###,##0.00";

            switch (Tax_Decimal_Places)
            {
                case 0:
                    return "###,###,###,##0";
                case 1:
                    return "###,###,###,##0.#";
                case 2:
                    return "###,###,###,##0.##";
                case 3:
                    return "###,###,###,##0.###";
                case 4:
                    return "###,###,###,##0.####";
                case 5:
                    return "###,###,###,##0.#####";
                case 6:
                    return "###,###,###,##0.######";
                default:
                    return "###,###,###,##0.00";
            }
        }

        public static string GetUnitPriceFormat()
        {
            // Unit prices use UnitPrice_decimalPoint with the same 0–6 table as GetTaxFormat. For
            // CountryID 1 the format is "#,#,##,#0.00". In .NET custom formats the commas only
            // switch grouping on, and the group sizes come from the current culture's
            // NumberFormatInfo, so it prints two fixed decimals with the culture's usual grouping.
            long UnitPrice_decimalPoint = Settings.MainSettings.UnitPrice_decimalPoint;

            // For India Display 2 always
            if (Settings.MainSettings.CountryID == 1) return "#,#,##,#0.00";

            switch (UnitPrice_decimalPoint)
            {
                case 0:
                    return "###,###,###,##0";
                case 1:
                    return "###,###,###,##0.#";
                case 2:
                    return "###,###,###,##0.##";
                case 3:
                    return "###,###,###,##0.###";
                case 4:
                    return "###,###,###,##0.####";
                case 5:
                    return "###,###,###,##0.#####";
                case 6:
                    return "###,###,###,##0.######";
                default:
                    return "###,###,###,##0.00";
            }
        }
        
        /// <summary>
        /// Resize an image
        /// </summary>
        /// <param name="image"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static Bitmap ResizeImage(Image image, int width, int height)
        {
            // Stretches the whole source to exactly width × height, so a different aspect ratio
            // distorts the image. The caller owns and must dispose the returned Bitmap. Zero or
            // negative sizes make the Bitmap constructor throw ArgumentException.
            var destImage = new Bitmap(width, height);
            
            // The Graphics is disposed before returning, which ends drawing while the bitmap
            // itself stays usable.
            using (var graphics = Graphics.FromImage(destImage))
            {
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.DrawImage(image, 0, 0, destImage.Width, destImage.Height);
            }
            return destImage;
        }

        /// <summary>
        /// Rounds to the configured decimalPoints with midpoints away from zero, unlike
        /// Math.Round's default of rounding to even. At 0 places, 2.5 gives 3 here and 2 there, and
        /// -2.5 gives -3. Doubles that only look like midpoints, such as 2.675, are stored slightly
        /// below and may round down.
        /// </summary>
        public static double Round(double Value)
        {
            return Math.Round(Value, Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
        }
        public static double Round(double Value, int decimals)
        {
            return Math.Round(Value, decimals, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// Lets a caller pick the midpoint rule explicitly, for example MidpointRounding.ToEven.
        /// </summary>
        public static double Round(double Value, int decimals, MidpointRounding mode)
        {
            return Math.Round(Value, decimals, mode);
        }

        /// <summary>
        /// Decimal overloads: a value like 2.345m is stored exactly, so Round(2.345m, 2) reliably
        /// gives 2.35, which the double version cannot promise.
        /// </summary>
        public static decimal Round(decimal Value)
        {
            return Math.Round(Value, Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
        }
        public static decimal Round(decimal Value,int decimals)
        {
            return Math.Round(Value, decimals, MidpointRounding.AwayFromZero);
        }
        public static decimal Round(decimal Value, int decimals, MidpointRounding mode)
        {
            return Math.Round(Value, decimals, mode);
        }


        /// <summary>
        /// Splits a weighing-scale barcode whose last five digits are a weight. With HasCheckDigit
        /// the first and last characters are dropped, so "212345015007" becomes "1234501500",
        /// giving PLU "12345" and weight "01.500", i.e. Qty 1.5. Val rounds to five places and
        /// yields 0 for non-numeric text. Any exception, such as a barcode under five characters,
        /// is swallowed, leaving barcode and Qty as far as they got.
        /// </summary>
        public static void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty, bool HasCheckDigit = false)
        {
            try
            {
                if (HasCheckDigit)
                {
                    barcode = barcode.Substring(1, barcode.Length - 2);
                }

                string qty = "";
                string PLUCode = "";

                qty = barcode.Substring(barcode.Length - 5);
                PLUCode = barcode.Substring(0, barcode.Length - 5);
                qty = qty.Substring(0, 2) + "." + qty.Substring(2);//Converting grams to kilograms
                Qty = Val(qty);
                barcode = PLUCode;
            }
            catch (Exception err) {}
        }

        /// <summary>
        /// Splits a barcode that carries a price into the PLU code and the price, then may turn the
        /// price into a quantity. With HasCheckDigit the first and last characters are dropped and
        /// the last five digits are the price; without it nothing is dropped and the last six
        /// digits are the price. Any exception is swallowed, leaving the ref values as far as they
        /// got.
        /// </summary>
        public static void GetPriceAndBarcodeWhegingBarcode(ref string barcode, ref double Price, bool HasCheckDigit,ref double Qty)
        {
            try
            {
                if (HasCheckDigit)
                {
                    barcode = barcode.Substring(1, barcode.Length - 2);

                    string strprice = "";
                    string PLUCode = "";

                    strprice = barcode.Substring(barcode.Length - 5);
                    PLUCode = barcode.Substring(0, barcode.Length - 5);

                    // The listed countries read two whole digits from the five, so "00750" →
                    // "00.750" = 0.75. Every other country reads three, so "00750" → "007.50" =
                    // 7.5.
                    switch (Settings.MainSettings.CountryID)
                    {
                        case (int)CountryNames.India:
                        case (int)CountryNames.Nigeria:
                        case (int)CountryNames.Singapore:
                        case (int)CountryNames.SouthAfrica:
                        case (int)CountryNames.Srilanka:
                        case (int)CountryNames.Qatar:
                        case (int)CountryNames.Iraq:
                        case (int)CountryNames.Kuwait:
                            strprice = strprice.Substring(0, 2) + "." + strprice.Substring(2);                            
                            break;

                        default:
                            strprice = strprice.Substring(0, 3) + "." + strprice.Substring(3);
                            break;
                    }

                    Price = Val(strprice);

                    double DefaultPrice = 0;
                    // The PLU's standard sales price as GetProductStdSalesPrice returns it; the
                    // conversion below happens only when it is positive.
                    DefaultPrice = new IxdeNex.Masters.Products().GetProductStdSalesPrice(PLUCode);

                    // Unless the value-mode setting keeps quantity 1, the scanned price becomes a
                    // quantity at the standard price. Price 7.5 with standard price 5 gives Qty
                    // 1.5 (rounded to three places) and Price 5, so Qty × Price still equals the
                    // scanned value.
                    if (Price > 0 && DefaultPrice > 0 && !Settings.InventorySettings.SetQty1ForWeighingScaleItem_ValueMode)
                    {
                        Qty = Math.Round(Price / DefaultPrice, 3);
                        Price = DefaultPrice;
                    }
                    barcode = PLUCode;
                }
                else
                {
                    string strprice = "";
                    string PLUCode = "";

                    strprice = barcode.Substring(barcode.Length - 6);
                    PLUCode = barcode.Substring(0, barcode.Length - 6);

                    switch (Settings.MainSettings.CountryID)
                    {
                        case (int)CountryNames.India:
                        case (int)CountryNames.Nigeria:
                        case (int)CountryNames.Singapore:
                        case (int)CountryNames.SouthAfrica:
                        case (int)CountryNames.Srilanka:
                        case (int)CountryNames.Qatar:
                        case (int)CountryNames.Iraq:
                        case (int)CountryNames.Kuwait:
                            // In the six-digit price field, the listed countries read three whole
                            // digits ("012345" → 12.345) and others four ("0123.45" → 123.45).
                            strprice = strprice.Substring(0, 3) + "." + strprice.Substring(3);                         
                            break;

                        default:
                            strprice = strprice.Substring(0, 4) + "." + strprice.Substring(4);
                            break;
                    }

                    Price = Val(strprice);

                    double DefaultPrice = 0;
                    DefaultPrice = new IxdeNex.Masters.Products().GetProductStdSalesPrice(PLUCode);

                    if (Price > 0 && DefaultPrice > 0 && !Settings.InventorySettings.SetQty1ForWeighingScaleItem_ValueMode)
                    {
                        Qty = Math.Round(Price / DefaultPrice, 3);
                        Price = DefaultPrice;
                    }
                    barcode = PLUCode;
                }
            }
            catch (Exception ere) { }
        }

        /// <summary>
        /// Same conversion for barcodes with no leading character: only a trailing check digit is
        /// dropped, and the last six digits are the price, split by country as in the six-digit
        /// case. When HasCheckDigit is false nothing happens, so barcode, Price and Qty come back
        /// unchanged.
        /// </summary>
        public static void GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref string barcode, ref double Price, bool HasCheckDigit, ref double Qty)
        {
            try
            {
                if (HasCheckDigit)
                {
                    barcode = barcode.Substring(0, barcode.Length - 1);

                    string strprice = "";
                    string PLUCode = "";

                    strprice = barcode.Substring(barcode.Length - 6);
                    PLUCode = barcode.Substring(0, barcode.Length - 6);

                    switch (Settings.MainSettings.CountryID)
                    {
                        case (int)CountryNames.India:
                        case (int)CountryNames.Nigeria:
                        case (int)CountryNames.Singapore:
                        case (int)CountryNames.SouthAfrica:
                        case (int)CountryNames.Srilanka:
                        case (int)CountryNames.Qatar:
                        case (int)CountryNames.Iraq:
                        case (int)CountryNames.Kuwait:
                            strprice = strprice.Substring(0, 3) + "." + strprice.Substring(3);
                            break;

                        default:
                            strprice = strprice.Substring(0, 4) + "." + strprice.Substring(4);
                            break;
                    }

                    Price = Val(strprice);

                    double DefaultPrice = 0;
                    DefaultPrice = new IxdeNex.Masters.Products().GetProductStdSalesPrice(PLUCode);

                    if (Price > 0 && DefaultPrice > 0 && !Settings.InventorySettings.SetQty1ForWeighingScaleItem_ValueMode)
                    {
                        Qty = Math.Round(Price / DefaultPrice, 3);
                        Price = DefaultPrice;
                    }

                    barcode = PLUCode;
                }
            }
            catch (Exception ere) { }
        }

        /// <summary>
        /// Sends one ICMP echo with a 32-byte zero buffer and a five-second timeout. The target is
        /// the InternetCheckAddress app setting, or a fixed public address when that setting is
        /// absent. Only a Success reply gives true; a timeout, an unreachable host or any exception
        /// gives false. The call blocks the calling thread for up to the timeout, and networks that
        /// drop ICMP report false even when web access works.
        /// </summary>
        public static bool CheckForInternetConnection2()
        {
            try
            {
                System.Net.NetworkInformation.Ping Pinger = new System.Net.NetworkInformation.Ping();
                var Address = System.Configuration.ConfigurationManager.AppSettings["InternetCheckAddress"] ?? "1.1.1.1";
                var Buffer = new byte[32];
                var timeOut = 5000;
                var pingOptions = new System.Net.NetworkInformation.PingOptions();
                var reply = Pinger.Send(Address, timeOut, Buffer, pingOptions);

                if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Tests connectivity by opening a read stream to a fixed public web page: true once the
        /// response stream opens, false on any exception. It blocks until the request completes or
        /// WebClient's default timeout expires.
        /// </summary>
        public static bool CheckForInternetConnection1()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    using (client.OpenRead("https://www.google.com"))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the year, month, day, hour, minute, second and millisecond one after another
        /// without zero padding, so the length varies with the clock. The date parts come from
        /// Today and each time part from a separate read of Now.
        /// </summary>
        public static void GetSessionID()
        {
            SESSIONID = (Convert.ToString(System.DateTime.Today.Year) + Convert.ToString(System.DateTime.Today.Month) + Convert.ToString(System.DateTime.Today.Day) + Convert.ToString(System.DateTime.Now.Hour) + Convert.ToString(System.DateTime.Now.Minute) + Convert.ToString(System.DateTime.Now.Second) + Convert.ToString(System.DateTime.Now.Millisecond));
        }
        // Get Currency format as per decimal points
        public static string GetCurrencyFormat()
        {
            // Unlike GetNumericFormat, a setting of 0 gives two fixed decimals. A setting of 1
            // gives "0.#0", whose final 0 forces both decimal places to print, so 1.5 shows as
            // "1.50". Settings 2–6 use optional digits.
            int decP = Settings.MainSettings.decimalPoints;

            switch (decP)
            {
                case 0:
                    return "###,###,###,##0.00";
                case 1:
                    return "###,###,###,##0.#0";
                case 2:
                    return "###,###,###,##0.##";
                case 3:
                    return "###,###,###,##0.###";
                case 4:
                    return "###,###,###,##0.####";
                case 5:
                    return "###,###,###,##0.#####";
                case 6:
                    return "###,###,###,##0.######";
                default:
                    return "###,###,###,##0.00";
            }
        }

        public static void GetPresetWarehouseID()
        {
            long presetWareID = 0;
            // Cleared first, so when the file is missing, empty or not a number, the exception is
            // swallowed and the preset stays 0.
            PRESETWAREHOUSEID = 0;
            try
            {
                // Only the first line is read. Convert.ToInt64 accepts an integer with optional
                // sign and surrounding white space, and the null line of an empty file converts to
                // 0.
                var objFile = new System.IO.StreamReader(LOCALSYSTEMFOLDER + "\\PreferedWarehouse.txt");
                string strStatus = "";
                strStatus = objFile.ReadLine();
                objFile.Close();
                PRESETWAREHOUSEID = System.Convert.ToInt64(strStatus);
            }
            catch (Exception exe)
            {
            }
        }
        
        public static int GetSubscriptionRemainingDays()
        {
            System.Data.DataSet DS = new System.Data.DataSet();
            // The serial is encoded with EncryptNew for the lookup, and SUBSCRIBED_UNTIL is
            // decoded with DecryptNew into yyyyMMdd digits read as year, month and day. There is
            // no try here, so database errors and malformed dates reach the caller.
            DS = DB.ExecuteQuery("SELECT BRANCHID,SUBSCRIBED_UNTIL,SUBSCRIPTION_PLAN FROM TPOSSERVER_SUBSCRIBED_BRANCHES WHERE PRODUCTSERIALNO = '" + EncryptNew(PRODUCTSERIAL) + "' ");
            string strSubscription = "";
            if (DS.Tables[0].Rows.Count > 0)
            {
                strSubscription = DecryptNew(DS.Tables[0].Rows[0]["SUBSCRIBED_UNTIL"].ToString());
                DateTime dtSubscribedUntill = new DateTime(Convert.ToInt32(strSubscription.Substring(0, 4)), Convert.ToInt32(strSubscription.Substring(4, 2)), Convert.ToInt32(strSubscription.Substring(6, 2)));
                SUBSCRIPTION_VALID_UNITIL = dtSubscribedUntill;
                SUBSCRIPTION_PLAN = DecryptNew(DS.Tables[0].Rows[0]["SUBSCRIPTION_PLAN"].ToString());
                // Counts whole days from SoftwareDate to the expiry. If SoftwareDate carries a
                // time of day the span is fractional, and Convert.ToInt32 rounds halves to even,
                // so 20.5 days gives 20 and 21.5 gives 22. The result is negative once the
                // subscription has expired.
                return Convert.ToInt32(dtSubscribedUntill.Subtract(General.SoftwareDate).TotalDays);
            }
            else
                return 10;
        }

        public static string GetSubscriptionPlan()
        {
            // Same lookup as GetSubscriptionRemainingDays but returns only the decoded plan, or ""
            // when the serial has no row; it does not set SUBSCRIPTION_PLAN.
            System.Data.DataSet DS = new System.Data.DataSet();
            DS = DB.ExecuteQuery("SELECT BRANCHID,SUBSCRIBED_UNTIL,SUBSCRIPTION_PLAN FROM TPOSSERVER_SUBSCRIBED_BRANCHES WHERE PRODUCTSERIALNO = '" + EncryptNew(PRODUCTSERIAL) + "'");
            string strSubscription = "";
            if (DS.Tables[0].Rows.Count > 0)
            {
                strSubscription = DecryptNew(DS.Tables[0].Rows[0]["SUBSCRIPTION_PLAN"].ToString());
                return strSubscription;
            }
            else
                return strSubscription;
        }

        public static double GetLastChargedDeliveryCharge(string mobileNumber)
        {
            double charge = 0.0;
            object[,] prms = new object[,] { { "@BranchID", BRANCHID }, { "@MobileNumber", mobileNumber} };

            DataSet DS = new DataSet();
            DS = DB.ExecuteQuery_SP("spLast_Charged_DeliveryCharges ", prms);

            if(DS.Tables[0].Rows.Count > 0)
            {
                charge = Convert.ToDouble(DS.Tables[0].Rows[0]["DeliveryCharge"].ToString());
                return charge;
            }
            else
                return charge;
            
        }
        
        public static void GetPresetCostCentreID()
        {
            // Same pattern as GetPresetWarehouseID for PreferedCostCenter.txt: reset to 0, then
            // parse the first line, with any failure leaving 0.
            PRESET_COSTCENTER_ID = 0;
            try
            {
                var objFile = new System.IO.StreamReader(LOCALSYSTEMFOLDER + "\\PreferedCostCenter.txt");
                string strStatus = "";
                strStatus = objFile.ReadLine();
                objFile.Close();
                PRESET_COSTCENTER_ID = System.Convert.ToInt64(strStatus);
            }
            catch (Exception exe)
            {
            }
        }

        /// <summary>
        /// check the user role is admin or not
        /// </summary>
        /// <returns>Retrun True if Admin</returns>
        private static bool IsWindowsAdministrator()
        {
            // Same test as IsUserAdministrator but without its exception handling, so failures
            // reach the caller.
            WindowsIdentity user = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(user);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        public static string ProperCase(string strText)
        {
            return strText;
        }

        public static string Encrypt(string txt)
        {
            // A reversible character shift. The character at even index i gets i+1 added, the one
            // at odd index i gets i+1 subtracted, and the result is reversed: "AB" → 'A'+1 = 'B',
            // 'B'−2 = '@' → "B@" → "@B". An odd-index character whose code is below i+1 goes
            // negative, and Convert.ToChar throws OverflowException.
            string strOutput = null;
            strOutput = "";
            int i = 0;
            string strChar = "";
            int intChar = 0;
            for (i = 0; i <= txt.Length - 1; i++)
            {
                if (i % 2 == 0)
                {
                    strChar = txt.Substring(i, 1);
                    intChar = Convert.ToChar(strChar);
                    intChar = intChar + (i + 1);
                    strOutput = strOutput + Convert.ToChar(intChar).ToString();
                }
                else
                {
                    strChar = txt.Substring(i, 1);
                    intChar = Convert.ToChar(strChar);
                    intChar = intChar - (i + 1);
                    strOutput = strOutput + Convert.ToChar(intChar).ToString();
                }
            }
            return ReverseString(strOutput);
        }

        public static string Decrypt(string txt)
        {
            // The Base64 test runs first, so any input that passes IsBase64String, whichever
            // method produced it, is decoded by DecryptNew and never reaches the shift below.
            if(IsBase64String(txt))
            {
                return DecryptNew(txt);
            }

            string strInput = null;
            strInput = "";
            int i = 0;
            string strChar = null;
            int intChar = 0;
            // Undoes Encrypt in reverse order. Reversing first restores the original positions;
            // then even indexes subtract i+1 and odd ones add it back, so "@B" → "B@" → "AB".
            txt = ReverseString(txt);// just reverce order
            for (i = 0; i <= txt.Length - 1; i++)
            {
                if (i % 2 == 0)
                {
                    strChar = txt.Substring(i, 1);
                    intChar = Convert.ToChar(strChar);
                    intChar = intChar - (i + 1);
                    strInput = strInput + Convert.ToChar(intChar).ToString();

                }
                else
                {
                    strChar = txt.Substring(i, 1);
                    intChar = Convert.ToChar(strChar);
                    intChar = intChar + (i + 1);
                    strInput = strInput + Convert.ToChar(intChar).ToString();
                }
            }
            return strInput;
        }
        /// <summary>
        /// Check the string is Base 64 string
        /// </summary>
        /// <param name="base64"></param>
        /// <returns></returns>
        public static bool IsBase64String(string base64)
        {
            // Runs cheap checks before the real decode: rejects null or empty text, lengths that
            // are not a multiple of four, and characters outside the Base64 alphabet with up to
            // three '=' at the end. Convert.FromBase64String then rejects what the pattern still
            // lets through, such as three padding characters.
            if (string.IsNullOrEmpty(base64))
            {
                return false;
            }
            if ((base64.Length % 4) != 0)
            {
                return false;
            }
            if (!Regex.IsMatch(base64, @"^[a-zA-Z0-9\+/]*={0,3}$"))
            {
                return false;
            }

            try
            {
                Convert.FromBase64String(base64);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        public static string EncryptNew(string strEncrypted)
        {
            // ASCII-encodes the text, so characters above 127 become '?' and are lost, then
            // Base64-encodes and reverses the result: "AB" → "QUI=" → "=IUQ".
            byte[] strEncrypt = Encoding.ASCII.GetBytes(strEncrypted);
            string strEncrypted1 = Convert.ToBase64String(strEncrypt);
            strEncrypted1 = ReverseString(strEncrypted1);
            return strEncrypted1;
        }
        public static string DecryptNew(string encrString)
        {
            // Reverses back before decoding. Text that is not valid Base64 after reversing gives
            // "" instead of throwing, while null throws NullReferenceException inside
            // ReverseString.
            encrString = ReverseString(encrString);
            byte[] b;
            string decrypted;
            try
            {
                b = Convert.FromBase64String(encrString);
                decrypted = Encoding.ASCII.GetString(b);
            }
            catch (FormatException fe)
            {
                decrypted = "";
            }
            return decrypted;
        }

        /// <summary>The name (without ".Lic") of the licence file that an online registration leaves in the local
        /// system folder: the product's code.</summary>
        public static string GetFileName()
        {
            return PRODUCTCODE;
        }

        /// <summary>The format of the minute totals in the punch reports: whole minutes.</summary>
        public static string MinuteFormatString()
        {
            return "0";
        }

        public static string ReverseString(string s)
        {
            // Reverses UTF-16 code units, so a surrogate pair comes out in swapped order. Encrypt,
            // Decrypt, EncryptNew and DecryptNew get the original back by applying it twice.
            char[] arr = s.ToCharArray();
            Array.Reverse(arr);
            return new string(arr);
        }
        // Show Windows Close Confirm Message
        public static DialogResult ShowCloseFormMessage()
        {
            DialogResult msgReturn = DialogResult.No;
            try
            {
                // Yes, the first button, is the default, so pressing Enter closes the form.
                return ShowMessageBox("Do you need close form ? Click Yes to Close Form", Shared.ApplicationDisplayName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch (Exception e)
            {
                msgReturn = DialogResult.No;
            }
            return msgReturn;
        }

        public static void ShowEditHistory(string remark)
        {
            // remark must hold at least three ';'-separated parts: time at index 0, user at index
            // 1, device at index 2. Fewer parts throw IndexOutOfRangeException to the caller. The
            // box uses the Error icon and skips the translation that ShowMessageBox applies.
            string[] splitted = remark.Split(';');
            MessageBox.Show("Edited by : " + splitted[1] + "\nOn : " + splitted[0] + "\nDevice : " + splitted[2], "Change History", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // show delete conform dialog
        public static DialogResult ShowDeleteMessage()
        {
            DialogResult msgReturn = DialogResult.No;
            try
            {
                // Button2 (No) is the default, so pressing Enter does not delete; any failure also
                // answers No.
                msgReturn = ShowMessageBox("Are You Sure to Delete this Record ?", Shared.ApplicationDisplayName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            }
            catch (Exception e)
            {
                msgReturn = DialogResult.No;
            }
            return msgReturn;
        }

        // Show Save Conform Message
        public static DialogResult ShowSaveMessage()
        {
            DialogResult msgReturn = DialogResult.No;
            try
            {
                // Yes is the default here, as in ShowCloseFormMessage.
                return ShowMessageBox("Are You Sure to Save this Record ?", Shared.ApplicationDisplayName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch (Exception e)
            {
                msgReturn = DialogResult.No;
            }
            return msgReturn;
        }

        // Show Message box with custom option
        public static DialogResult ShowMessageBox(string Message, string Title = "", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.Information, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1, MessageBoxOptions options = MessageBoxOptions.DefaultDesktopOnly, bool displayHelpButton = false, bool showInTaskbar = false)
        {
            // Returns OK when showing the box fails. An empty Title becomes a fixed name or
            // Application.ProductName depending on PRODUCTVERSION, and both message and title pass
            // through MultiLang.GetLangText before display.
            DialogResult msgReturn = DialogResult.OK;
            try
            {
                if (Title == "")
                {
                    Title = PRODUCTVERSION == "TaltaLix" ? "Briterel" : Application.ProductName;
                }
                Message = MultiLang.GetLangText(Message);
                Title = MultiLang.GetLangText(Title);
                msgReturn = MessageBox.Show(Message, Title, buttons, icon, defaultButton);
            }
            catch (Exception e)
            {
            }
            return msgReturn;
        }

        // Convert Object Values to Double
        public static double Val(object obj)
        {
            // null, DBNull (whose text is "") and "" give 0. Other text is parsed with the current
            // culture and rounded to five places (to even), so "1.234567" → 1.23457, and
            // unparseable text such as "12abc" → 0. Double.Parse's default style also accepts
            // thousands separators.
            double dValue = 0;
            if ((obj == null || string.IsNullOrEmpty(obj.ToString())))
            {
                dValue = 0;
            }
            else
            {
                try
                {
                    dValue = Math.Round(Double.Parse(obj.ToString()), 5);
                }
                catch (Exception e)
                {
                    dValue = 0;
                }
            }
            return dValue;
        }
        public static decimal ValDecimal(object obj)
        {
            // Same null and empty handling as Val, but decimal.Parse keeps every digit without
            // rounding; out-of-range or unparseable text gives 0.
            decimal dValue;
            dValue = 0;
            if ((obj == null || string.IsNullOrEmpty(obj.ToString())))
            {
                dValue = 0;
            }
            else
            {
                try
                {
                    dValue = decimal.Parse(obj.ToString());
                }
                catch (Exception e)
                {
                    dValue = 0;
                }
            }
            return dValue;
        }
        public static float ValFloat(object obj)
        {
            // Float version of Val without rounding; only about seven significant digits survive
            // the conversion.
            float dValue = 0;
            if ((obj == null || string.IsNullOrEmpty(obj.ToString())))
            {
                dValue = 0;
            }
            else
            {
                try
                {
                    dValue = float.Parse(obj.ToString());
                }
                catch (Exception e)
                {
                    dValue = 0;
                }
            }
            return dValue;
        }
        public static long ToInt64(object obj)
        {
            // Accepts integer text only: "12.5" and "1,000" fail long.Parse's default Integer
            // style and give 0, as do values beyond the long range.
            long dValue = 0;
            if ((obj == null || string.IsNullOrEmpty(obj.ToString())))
            {
                dValue = 0;
            }
            else
            {
                try
                {
                    dValue = long.Parse(obj.ToString());
                }
                catch (Exception e)
                {
                    dValue = 0;
                }
            }
            return dValue;
        }
        public static int ToInt32(object obj)
        {
            // Same as ToInt64 for int: text beyond ±2,147,483,647 or with a fraction gives 0.
            int dValue = 0;
            if ((obj == null || string.IsNullOrEmpty(obj.ToString())))
            {
                dValue = 0;
            }
            else
            {
                try
                {
                    dValue = int.Parse(obj.ToString());
                }
                catch (Exception e)
                {
                    dValue = 0;
                }
            }
            return dValue;
        }

        // "" for a null or DBNull value, else the value's text.
        public static string DBNull2Blank(object obj)
        {
            if (obj == null || obj == DBNull.Value)
                return "";
            return obj.ToString();
        }

        /// <summary>
        /// Looks up ReturnField of the first row of TableName (in database DatabaseName when one is
        /// given) whose KeyField equals KeyValue and that meets Condition when one is given.
        /// Returns DBNull when no row matches, so the result's ToString is "".
        /// </summary>
        public static object Seek(string KeyField, object KeyValue, string TableName, string ReturnField, string Condition = "", string DatabaseName = "")
        {
            // With a DatabaseName the table is addressed as db..table, which is the default schema
            // of that database. Only KeyValue is sent as a parameter; KeyField, TableName,
            // ReturnField and Condition are pasted into the SQL text as given, so they must be
            // column names and SQL expressions.
            string Table = DatabaseName == "" ? TableName : DatabaseName + ".." + TableName;
            string Query = "select top 1 " + ReturnField + " from " + Table + " where " + KeyField + " = @KeyValue" + (Condition == "" ? "" : " and " + Condition);
            object Result = DB.ExecuteScalar(Query, new object[,] { { "@KeyValue", KeyValue } });
            return Result ?? DBNull.Value;
        }


        // TO round Value as per rounding settings defined in Application Settings
        public static double RoundAmount(double Amt)
        {
            double retAmt = 0;
            // RoundUp and RoundDown first round to decimalPoints, then take the ceiling or floor
            // to a whole number. With 2 decimals, 12.341 → 12.34 → 13 or 12, while 12.001 → 12.00
            // stays 12 either way. RoundToInteger gives 12.5 → 13, away from zero. Any other
            // method, including "", returns Amt untouched.
            int decimals = Settings.MainSettings.decimalPoints;
            if (Settings.MainSettings.RoundingMethod == "RoundUp")
                retAmt = Math.Ceiling(Round(Amt, decimals));
            else if (Settings.MainSettings.RoundingMethod == "RoundDown")
                retAmt = Math.Floor(Round(Amt, decimals));
            else if (Settings.MainSettings.RoundingMethod == "RoundToInteger")
                retAmt = Round(Amt,0);
            else
            {
                retAmt = Amt;
            }
            return retAmt;
        }
        // TO round Value as per rounding settings defined in Application Settings
        // This is only specifically designed for POS
        public static double POSRoundAmount(double Amt)
        {
            double retAmt = 0;
            string RoundingMethod = "";
            int decimals = Settings.MainSettings.decimalPoints;
            // POSRoundingMethod wins. An empty value falls back to the general RoundingMethod, so
            // POS and other screens can round differently.
            RoundingMethod = Settings.MainSettings.POSRoundingMethod;
            if (RoundingMethod == "")
                RoundingMethod = Settings.MainSettings.RoundingMethod;

            if (RoundingMethod == "RoundUp")
                retAmt = Math.Ceiling(Round(Amt, decimals));
            else if (RoundingMethod == "RoundDown")
                retAmt = Math.Floor(Round(Amt, decimals));
            else if (RoundingMethod == "RoundToInteger")
                retAmt = Round(Amt, 0);
            else if (RoundingMethod == "RoundToDenomination50Paisa")
            {
                // Takes the whole units below the amount after rounding to two places, so 12.996
                // counts from 13. Its fraction is then slightly negative and adds nothing, giving
                // 13.00.
                double amountBeforeTwoDecimalPlaces = Math.Floor(Round(Amt, 2));
                double decimalPart = Amt - amountBeforeTwoDecimalPlaces;

                double amountToBeAdded = 0;
                // Rounds the fraction to the nearest quarter: 12.40 → 12.50, 12.10 → 12.00, 12.90
                // → 13.00. For negatives the floor lies below, so -1.2 has fraction .8 and becomes
                // -2 + .75 = -1.25.
                if (decimalPart >= .125 && decimalPart < .375)
                {
                    amountToBeAdded = .25;
                }
                else if (decimalPart >= .375 && decimalPart < .625)
                {
                    amountToBeAdded = .50;
                }
                else if (decimalPart >= .625 && decimalPart < .875)
                {
                    amountToBeAdded = .75;
                }
                else if (decimalPart >= .875)
                {
                    amountToBeAdded = 1;
                }
                // Rounded to two places whatever decimalPoints is, unlike the 25-paisa methods.
                retAmt = Round(amountBeforeTwoDecimalPlaces + amountToBeAdded, 2);
            }
            else if (RoundingMethod == "RoundToFinally50Paisa")
            {
                double amountBeforeTwoDecimalPlaces = Math.Floor(Round(Amt, 2));
                double decimalPart = Amt - amountBeforeTwoDecimalPlaces;

                double amountToBeAdded = 0;
                // Always goes down to the quarter below: 12.80 → 12.75, 12.60 → 12.50, 12.30 →
                // 12.25, 12.20 → 12.00.
                if (decimalPart >= .75)
                {
                    amountToBeAdded = .75;
                }
                else if (decimalPart >= .50)
                {
                    amountToBeAdded = .50;
                }
                else if (decimalPart >= .25)
                {
                    amountToBeAdded = .25;
                }
                else
                {
                    amountToBeAdded = 0;
                }
                retAmt = Round(amountBeforeTwoDecimalPlaces + amountToBeAdded, 2);
            }
            else if (RoundingMethod == "RoundToDenomination25Paisa")
            {
                double amountBeforeTwoDecimalPlaces = Math.Floor(Round(Amt, 2));
                double decimalPart = Amt - amountBeforeTwoDecimalPlaces;

                double amountToBeAdded = 0;
                // Rounds to the nearest half unit: fractions from .25 up to .75 become .50, and
                // .75 or more goes to the next whole, so 12.30 → 12.50, 12.80 → 13, 12.20 → 12.
                if (decimalPart >= .25 && decimalPart < .75)
                {
                    amountToBeAdded = .50;
                }
                else if (decimalPart >= .75)
                {
                    amountToBeAdded = 1;
                }
                // Rounded to decimalPoints, so with 0 decimals 12.50 becomes 13 (away from zero).
                retAmt = Round(amountBeforeTwoDecimalPlaces + amountToBeAdded, decimals);
            }
            else if (RoundingMethod == "RoundToFinally25Paisa")
            {
                double amountBeforeTwoDecimalPlaces = Math.Floor(Round(Amt, 2));
                double decimalPart = Amt - amountBeforeTwoDecimalPlaces;

                double amountToBeAdded = 0;
                // Goes down to the half below: 12.70 → 12.50, 12.40 → 12.
                if (decimalPart >= .50)
                {
                    amountToBeAdded = .50;
                }                
                else
                {
                    amountToBeAdded = 0;
                }
                retAmt = Round(amountBeforeTwoDecimalPlaces + amountToBeAdded, decimals);
            }
            else if (RoundingMethod == "RoundOff1Place")
            {
                retAmt = Round(Amt, 1);
            }
            else if (RoundingMethod == "DisplayOnly1Place")
            {
                double OneDecimal = 0;
                // The difference is positive when one-place rounding went up, and subtracting it
                // first turns the result into a truncation to one place. For 12.36: 12.4 − 12.36 =
                // .04, then Round(12.32, 1) = 12.3. For 12.32 the difference is negative, and
                // Round(12.32, 1) gives 12.3 directly.
                OneDecimal = Round(Amt, 1) - Round(Amt, 2);
                if (OneDecimal > 0)
                {
                    retAmt = Round(Amt - OneDecimal, 1);
                }
                else
                {
                    retAmt = Round(Amt, 1);
                }
            }
            else if (RoundingMethod == "RoundOff2Places")
            {
                // The two floors cancel: AmtBeforDecimal + Amt4 equals Floor(Round(Amt, 2)). So
                // 12.345 → 12, and 12.996, whose two-place rounding is 13.00, → 13.
                double AmtBeforDecimal = Math.Floor(Round(Amt, 3));
                double Amt2 = Math.Floor(Round(Amt, 2));
                double Amt3 = (AmtBeforDecimal - Amt2);
                double Amt4 = 0;
                double Amt5 = 0;
                Amt4 = -1 * (Amt3);
                retAmt = Round((AmtBeforDecimal + Amt4), 2);
            }
            else
            {
                retAmt = Amt;
            }

            return retAmt;
        }
        /// <summary>
        /// Rround to multiple Value
        /// </summary>
        /// <param name="Amt">Source double Amt value to Round</param>
        /// <param name="RoundTo">1,2,5,10,100 Default 1</param>
        /// <returns>Round double Amt</returns>
        public static double RoundVal(double Amt, long RoundTo = 1)
        {
            double retAmt = 0;
            double half;
            Int64 LongValue = 0;
            retAmt = Amt;
            // RoundTo / 2 is integer division on a long, so half is 5 for 10 but 2 for 5 and 0 for
            // 1. Convert.ToInt64 then rounds to the nearest integer with halves to even, and
            // dividing and multiplying back truncates toward zero. RoundTo 10: 44 → 49 → 40, 45 →
            // 50. RoundTo 5: 12.4 → 14.4 → 14 → 10, 12.6 → 15. RoundTo 1: 2.5 → 2. Zero or
            // negative RoundTo returns Amt unchanged.
            if (RoundTo > 0)
            {
                half = RoundTo / 2;
                Amt = Amt + half;
                LongValue = Convert.ToInt64(Amt);
                LongValue = (LongValue / RoundTo) * RoundTo;
                retAmt = Convert.ToDouble(LongValue);
            }
            return retAmt;
        }

        /// <summary>
        /// Date Validation for Current, Predated & Postdated Vouchers
        /// </summary>
        /// <param name="transDate"></param>
        /// <param name="skipPostDatedAndPredated">set true for skipping post dated and pre dated check</param>
        /// <returns></returns>
        public static int ValiddateTransactionDate(DateTime transDate, bool skipPostDatedAndPredated = false)
        {
            // Strips the time of day, so a transaction at 23:59 counts as its own calendar day.
            transDate = transDate.AddHours(transDate.Hour * -1);
            transDate = transDate.AddMinutes(transDate.Minute * -1);
            transDate = transDate.AddSeconds(transDate.Second * -1);
            transDate = transDate.AddMilliseconds(transDate.Millisecond * -1);
            transDate = transDate.Date;

            int retAmt = 1;
            // 1 means the date is inside the financial year, inclusive at both ends; 0 means
            // outside. With skipPostDatedAndPredated set, that is the whole answer.
            if (transDate.Date >= General.FINANCIALPERIODFROM && transDate.Date <= General.FINANCIALPERIODTO)
            {
                retAmt = 1;
            }
            else
            {
                retAmt = 0;
            }

            if (skipPostDatedAndPredated) return retAmt;

            // check of pre or post dated allowed or not
            if (Settings.MainSettings.AllowPostdatedTransactions && transDate.Date != General.SoftwareDate.Date)
            {
                if (!UserRights.HasBlockedRight("PostDatedTransactions"))
                {
                    DateTime dt;
                    int n;
                    n = Settings.MainSettings.NumberofPostDatedTrans;
                    dt = DateTime.Now;
                    // The five-hour shift moves the day boundary to 05:00 and uses the PC clock,
                    // not SoftwareDate. With 3 days, at 10:00 on day D the limit is D+3 and D+4 is
                    // refused. At 02:00 on D the base is still D−1, so D+2 is the limit.
                    dt = dt.AddHours(-5);
                    dt = dt.Date;
                    DateTime uptoDate;
                    uptoDate = dt.AddDays(n);
                    if (transDate.Date > uptoDate)
                    {
                        General.ShowMessageBox("Based On settings postdated transactions are not allowed on this date.");
                        retAmt = 0;
                    }
                }
                else if (transDate.Date > General.SoftwareDate.Date)
                {
                    General.ShowMessageBox("Based On settings postdated transactions are not allowed on this date.");
                    retAmt = 0;
                }
            }
            // check of pre or post dated allowed or not
            if (Settings.MainSettings.AllowPredatedTransactions && transDate.Date != General.SoftwareDate.Date)
            {
                if (!UserRights.HasBlockedRight("PreDatedTransactions"))
                {
                    var n = Settings.MainSettings.NumberofPreDatedTrans;
                    DateTime dt;
                    dt = DateTime.Now;
                    dt = dt.AddHours(-5);
                    dt = dt.Date;
                    DateTime uptoDate;
                    uptoDate = dt.AddDays(n * (-1));
                    if (transDate.Date < uptoDate)
                    {
                        General.ShowMessageBox("Based On settings predated transactions are not allowed on this date.");
                        retAmt = 0;
                    }
                }
                else if (transDate.Date < General.SoftwareDate.Date)
                {
                    General.ShowMessageBox("Based On settings predated transactions are not allowed on this date.");
                    retAmt = 0;
                }
            }
            return retAmt;
        }

        /// <summary>
        /// Function to check the string containes number
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static bool isnumber(string s)
        {
            // GetArabicDateNumer calls this on single characters. A lone '.' is removed first, so
            // "3.5" counts as a number but "1.2.3" does not. "" and "." also count as numbers
            // because the digit loop never runs. Char.IsDigit accepts the decimal digits of other
            // scripts too.
            bool b = true;
            //make sure this string does not contain more than one occurrence of a .
            if (s.IndexOf(".") == s.LastIndexOf(".") && s.Contains("."))
            {
                s = s.Replace(".", "");
            }
            for (int i = 0; i < s.Length; i++)
            {
                if (!Char.IsDigit(s, i))
                    return false;
            }
            return b;
        }

        public static DialogResult ShowErrorMessage(string ErrorCode, string Message, string Solutions, string Title = "")
        {
            // Builds a three-part text (TechInfo code, error, recommendation) and always shows OK
            // with the Error icon. Unlike ShowMessageBox, the text is not translated and the
            // default title is Application.ProductName.
            DialogResult msgRet;
            try
            {
                if (Title == "")
                {
                    Title = Application.ProductName;
                }
                Message = "\nTechInfo  : " + ErrorCode + "\n\nError : " + Message + "\n\nRecommendation : " + Solutions;
                msgRet = MessageBox.Show(Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                msgRet = DialogResult.OK;
            }
            return msgRet;
        }

        // Set focus to next control
        public static void SetFocustoNextControl(char Keychar)
        {
            // Enter arrives as carriage return (13), the same number as Keys.Enter. It is replaced
            // by a Tab keystroke through SendKeys, which moves focus to the next control in the
            // active window's tab order; other keys are ignored.
            int KeychrAscii = Keychar;
            switch (KeychrAscii)
            {
                case (int)Keys.Enter:
                    SendKeys.Send("{TAB}");
                    break;
            }
        }
        // Set focus to next control
        public static void SetFocustoNextControl(Keys key)
        {
            // Key-code version for KeyDown handlers, with the same Tab substitution.
            if (key == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        // Get Last Daily Voucher Number from the server
        public static void GetLastDailyVoucherNumber(string formType, string voucherType, DateTime TransDate, ref long DailyVNo)
        {
            // DailyVNo changes only when the procedure returns a row; otherwise, and on any error,
            // the caller's value stays.
            try
            {

                object[,] ProcPrams = new object[,] { { "@BranchID", BRANCHID }, { "@voucherType", voucherType }, { "@VoucherForm", formType }, { "@transactionDate", TransDate }, { "@FinancialYearID", FINANCIALYEARID } };
                
                DataSet DsVrType = new DataSet();
                DsVrType = DB.ExecuteQuery_SP("spGetLastDailyVoucherNumberByBranchID", ProcPrams);
                if (DsVrType.Tables.Count > 0 && DsVrType.Tables[0].Rows.Count > 0)
                {
                    DailyVNo = long.Parse(DsVrType.Tables[0].Rows[0]["DailyVoucherNumber"].ToString());
                }
            }
            catch (Exception err)
            {

            }

        }
        // Get max transaction Date
        public static DateTime GetMaxTransactionDate()
        {
            DateTime tmaxDate;
            tmaxDate = default(DateTime);
            // Starts from today's date and replaces it only with a later date read from the query.
            // Any exception leaves today, so the result is never earlier than today.
            tmaxDate = DateTime.Today.Date;
            try
            {
                DataSet DSTrans = new DataSet();
                DSTrans = DB.ExecuteQuery("SELECT TOP 1 MAX(TRANSACTIONDATE) FROM LVW_LEDGERTRANSACTIONS");
                if (Convert.ToDateTime(DSTrans.Tables[0].Rows[0]["MaxDAte"]) > tmaxDate) tmaxDate = Convert.ToDateTime(DSTrans.Tables[0].Rows[0]["MaxDAte"]);
                if (Convert.ToDateTime(DSTrans.Tables[0].Rows[0]["MaxDAte2"]) > tmaxDate) tmaxDate = Convert.ToDateTime(DSTrans.Tables[0].Rows[0]["MaxDAte2"]);


            }
            catch (Exception err)
            {

            }
            return tmaxDate;
        }
        // Load records to Grid
        public static void LoadRecordsToGridView(ref System.Windows.Forms.DataGridView GridView, DataSet DS)
        {
            try
            {
                // Binds only the first table; a DataSet with no tables leaves the grid's existing
                // data source in place.
                if (DS.Tables.Count > 0)
                {
                    GridView.DataSource = DS.Tables[0];
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Select text on getting focused
        /// </summary>
        /// <param name="TxtBox"></param>
        public static void SelText(ref System.Windows.Forms.TextBox TxtBox)
        {
            try
            {
                TxtBox.Focus();
                TxtBox.SelectAll();
            }
            catch (Exception ex)
            {
            }
        }
        // Delte Rights Management Automatic
        public static void DeleteUserActions_Automatic()
        {
            // Runs only when KeepUserActionInDays is positive. The cutoff is now minus that many
            // days, passed as @ActionTime to spDelete_UserActions, and any error is ignored.
            if (Settings.InventorySettings.KeepUserActionInDays > 0)
            {
                try
                {
                    DateTime oldDate;
                    oldDate = default(DateTime);
                    oldDate = System.DateTime.Now.AddDays(-1 * Settings.InventorySettings.KeepUserActionInDays);
                    
                    object[,] ProcPrams = new object[,] { { "@BranchID", BRANCHID }, { "@ActionTime", oldDate } };
                    DB.ExecuteScalar_SP("spDelete_UserActions", ProcPrams);
                }
                catch (Exception err)
                {
                }
            }
        }

        public static void SaveUserActions(string ActionPerformed, string ActionName, string ActionForm, string VoucherNumber = "")
        {
            try
            {
                // Logs one row with branch, user and counter from the statics and this machine's
                // name. Every failure is swallowed, so logging never interrupts the calling form.
                object[,] prms = new object[,] { { "@BranchID", BRANCHID }, { "@UserID", USERID }, { "@CounterID", COUNTERID }, { "@ActionPerformed", ActionPerformed }, { "@ActionName", ActionName }, { "@ActionForm", ActionForm }, { "@PCName", Environment.MachineName }, { "@VoucherNumber", VoucherNumber } };
                DB.ExecuteScalar_SP("spTPoS_UserActions_Add", prms);
            }
            catch { }
        }
        // Check Sync Server Database
        // Sync DB will be having a bigger ID number
        public static void IsSyncServerDatabase()
        {
            long LastInvMasterID = 0;
            long BranchID = 0;

            // Branch 0 is queried as branch 1.
            BranchID = BRANCHID;
            if (BranchID == 0)
                BranchID = 1;

            try
            {
                object[,] prms = new object[,] { { "@BranchID", BranchID } };
                LastInvMasterID = System.Convert.ToInt64(DB.ExecuteScalar_SP("spLastInvMasterID", prms));

                // IDs at or above this threshold mark a sync server database. Errors leave the
                // flag as it was.
                if (LastInvMasterID >= 600000000000)
                    IsSyncServerDB = true;
            }
            catch (Exception err)
            {
            }
        }
        // Numeric is Numbers and .
        public static void IsNumeric(object textBox, KeyPressEventArgs e)
        {
            // The cast sits outside the try, so a sender that is not a TextBox throws
            // InvalidCastException to the event's caller.
            System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)textBox;
            try
            {
                if (e.KeyChar == '.')
                {
                    // A '.' typed into an empty or zero box, or over fully selected text, first
                    // turns the text into "0" and puts the caret after it, then lets the dot in,
                    // giving "0.". Otherwise a second dot is refused.
                    if (Val(tb.Text) == 0 || tb.Text == tb.SelectedText)
                    {
                        tb.Text = "0";
                        tb.SelectionStart = 1;
                        e.Handled = false;
                        return;
                    }
                    else
                    {
                        for (int i = 0; i < tb.Text.Length; i++)
                        {
                            if (tb.Text[i] == '.')
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                    }

                }

                // Digits, Enter (13), Backspace (8) and the dot pass; everything else, including
                // '-' and ',', is swallowed. char.IsNumber also lets through Unicode number
                // characters beyond 0–9.
                if (char.IsNumber(e.KeyChar) || e.KeyChar == 13 || e.KeyChar == 8 || e.KeyChar == '.')
                    e.Handled = false;
                else
                    e.Handled = true;
            }
            catch (Exception err)
            {
                e.Handled = true;
            }
        }
        // This Function will select a combobox item based on the ID value passed
        public static bool SelectComboxBoxByID(System.Windows.Forms.ComboBox cbCombo, object ID)
        {
            System.Windows.Forms.ComboBox tp = cbCombo;
            try
            {
                int i;
                // Walks the list by setting SelectedIndex, so SelectedIndexChanged fires for every
                // item tried. Values compare as text, so an ID of 5 matches a value of "5". When
                // nothing matches, the original index is restored and false is returned. An
                // exception, such as a null SelectedValue, stops the walk and leaves the box
                // wherever it reached.
                int itemIdx = cbCombo.SelectedIndex;
                for (i = 0; (i <= tp.Items.Count - 1); i++)
                {
                    tp.SelectedIndex = i;
                    if (tp.SelectedValue.ToString() == ID.ToString())
                    {
                        cbCombo.SelectedIndex = i;
                        return true;
                    }
                }
                cbCombo.SelectedIndex = itemIdx;
            }
            catch (Exception ex)
            {
            }
            return false;
        }
        // This Function will select a combobox Text value based on the ID value passed
        public static string GetComboxBoxTextByID(System.Windows.Forms.ComboBox cbCombo, object ID)
        {
            System.Windows.Forms.ComboBox tp = cbCombo;
            try
            {
                int i;
                // Same walk as SelectComboxBoxByID but without restoring the selection: the box is
                // left on the match, or on the last item when nothing matched, and "" is returned
                // in that case.
                for (i = 0; (i <= tp.Items.Count - 1); i++)
                {
                    tp.SelectedIndex = i;
                    if (tp.SelectedValue.ToString() == ID.ToString())
                    {
                        return cbCombo.Text;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return "";
        }
        // Check the PC is Sync Server PC
        public static bool IsSyncPC()
        {
            bool RetVal = false;
            string SyncServerPC = "";
            try
            {
                // True only when the sync settings row names this PC's SYSTEMCODE; no row, a
                // missing column or any other error gives false.
                object[,] ProcPrams = new object[,] { { "@BranchID", BRANCHID }, { "@SystemCode", SYSTEMCODE } };
                

                DataSet DSSynPC = new DataSet();
                DSSynPC = DB.ExecuteQuery_SP("spTPoSSERVER_Sync_Settings_GETBYID", ProcPrams);
                SyncServerPC = DSSynPC.Tables[0].Rows[0]["SyncServerPC"].ToString();

                if (SyncServerPC == SYSTEMCODE)
                {
                    RetVal = true;
                }
            }
            catch (Exception err)
            {
            }
            return RetVal;
        }
        // Get Last Voucher Number
        public static void getLastVoucherNumber(string formType, string voucherType, string VoucherPrefix, bool isVoucherPrefix, ref ZenbeVia.Windows.Forms.TextBox txtvoucherPrefix, ref ZenbeVia.Windows.Forms.NumericUpDown updownVnum)
        {
            try
            {
                // The procedure returns the branch's last used prefix and number for this form and
                // voucher type in the current financial year.
                object[,] ProcPrams = new object[,] {{ "@BranchID", BRANCHID }, { "@voucherType", voucherType }, { "@VoucherForm", formType }, { "@VoucherPrefix", VoucherPrefix }, { "@IsVoucherPrefix", isVoucherPrefix }, { "@FinancialYearID", FINANCIALYEARID } };

                DataSet DsVrType = new DataSet();
                DsVrType = DB.ExecuteQuery_SP("spGetLastVoucherNumberByBranchIDNew", ProcPrams);
                if (DsVrType.Tables.Count > 0 && DsVrType.Tables[0].Rows.Count > 0)
                {
                    txtvoucherPrefix.Text = DsVrType.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    updownVnum.Value = long.Parse(DsVrType.Tables[0].Rows[0]["LastVoucherNumber"].ToString());
                    // Capping the spinner at last + 1 lets the user step to the next number but
                    // not beyond it.
                    updownVnum.Maximum = updownVnum.Value + 1;
                }
            }
            catch (Exception er)
            {
            }
        }
        public static long getNextVoucherNumber(string formType, string voucherType, string VoucherPrefix)
        {
            // Defaults to 1, which is returned when there is no row or any error, so a fresh
            // series starts at 1; otherwise the result is last + 1, e.g. 41 → 42. It always sends
            // @IsVoucherPrefix as true.
            long LastVoucherNumber = 1;
            try
            {
                object[,] ProcPrams = new object[,] { { "@BranchID", BRANCHID }, { "@voucherType", voucherType }, { "@VoucherForm", formType }, { "@VoucherPrefix", VoucherPrefix }, { "@IsVoucherPrefix", true }, { "@FinancialYearID", FINANCIALYEARID } };


                DataSet DsVrType = new DataSet();
                DsVrType = DB.ExecuteQuery_SP("spGetLastVoucherNumberByBranchIDNew", ProcPrams);
                if (DsVrType.Tables.Count > 0 && DsVrType.Tables[0].Rows.Count > 0)
                {
                    LastVoucherNumber = long.Parse(DsVrType.Tables[0].Rows[0]["LastVoucherNumber"].ToString());
                    LastVoucherNumber += 1;
                    return LastVoucherNumber;
                }
            }
            catch (Exception er)
            {
            }
            return LastVoucherNumber;
        }
        // Get Last Voucher Number
        public static void getLastVoucherNumber(string formType, string voucherType, string VoucherPrefix, bool isVoucherPrefix, ref string txtvoucherPrefix, ref long updownVnum)
        {
            try
            {

                // Results reach the caller only through the two ref parameters, which keep their
                // values when no row comes back or the call fails.
                object[,] ProcPrams = new object[,] { { "@BranchID", BRANCHID }, { "@voucherType", voucherType }, { "@VoucherForm", formType }, { "@VoucherPrefix", VoucherPrefix }, { "@IsVoucherPrefix", isVoucherPrefix }, { "@FinancialYearID", FINANCIALYEARID } };


                DataSet DsVrType = new DataSet();
                DsVrType = DB.ExecuteQuery_SP("spGetLastVoucherNumberByBranchIDNew", ProcPrams);
                if (DsVrType.Tables.Count > 0 && DsVrType.Tables[0].Rows.Count > 0)
                {
                    VoucherPrefix = DsVrType.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    txtvoucherPrefix = DsVrType.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    updownVnum = long.Parse(DsVrType.Tables[0].Rows[0]["LastVoucherNumber"].ToString());
                }
            }
            catch (Exception er)
            {
            }
        }
        public static long GetNextActiveVoucherNumber(string formType, string voucherType, string VoucherPrefix)
        {
            object[,] ProcPrams;
            DataSet DsVrType;
            long AvailableVrNumber;
            try
            {
                // This procedure takes @Branch_ID and no financial year. Any exception gives 1.
                ProcPrams = new object[,] { { "@VoucherType", voucherType }, { "@Branch_ID", BRANCHID }, { "@VoucherPrefix", VoucherPrefix }, { "@VoucherForm", formType } };
                DsVrType = new DataSet();
                AvailableVrNumber = Convert.ToInt64(DB.ExecuteScalar_SP("spGetNextActiveVoucherNumber", ProcPrams));
            }
            catch (Exception erw)
            {
                AvailableVrNumber = 1;
            }
            return AvailableVrNumber;
        }

        // Get Last Voucher Number
        public static void getLastVrPrefix(int _BranchID,string formType, string voucherType, string VoucherPrefix, bool isVoucherPrefix, ref string txtvoucherPrefix, ref long updownVnum)
        {
            try
            {

                // Same query as getLastVoucherNumber, but for a branch passed in rather than
                // BRANCHID.
                object[,] ProcPrams = new object[,] { { "@BranchID", _BranchID }, { "@voucherType", voucherType }, { "@VoucherForm", formType }, { "@VoucherPrefix", VoucherPrefix }, { "@IsVoucherPrefix", isVoucherPrefix }, { "@FinancialYearID", FINANCIALYEARID } };


                DataSet DsVrType = new DataSet();
                DsVrType = DB.ExecuteQuery_SP("spGetLastVoucherNumberByBranchIDNew", ProcPrams);
                if (DsVrType.Tables.Count > 0 && DsVrType.Tables[0].Rows.Count > 0)
                {
                    VoucherPrefix = DsVrType.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    txtvoucherPrefix = DsVrType.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    updownVnum = long.Parse(DsVrType.Tables[0].Rows[0]["LastVoucherNumber"].ToString());
                }
            }
            catch (Exception er)
            {
            }
        }

        // Get Last Daily Voucher Number db
        public static void getLastDialyVoucherNumber(string voucherType, DateTime transdate, ref long dialyVoucherNo)
        {
            try
            {

                // Daily numbering by voucher type and date only, with no VoucherForm;
                // dialyVoucherNo keeps its value when nothing comes back.
                object[,] ProcPrams = new object[,] { { "@BranchID", BRANCHID }, { "@voucherType", voucherType }, { "@transactionDate", transdate }, { "@FinancialYearID", FINANCIALYEARID } };
                

                DataSet DsVrType = new DataSet();
                DsVrType = DB.ExecuteQuery_SP("spGetLastDailyVoucherNumber", ProcPrams);
                if (DsVrType.Tables.Count > 0 && DsVrType.Tables[0].Rows.Count > 0)
                {
                    dialyVoucherNo = long.Parse(DsVrType.Tables[0].Rows[0]["DailyVoucherNumber"].ToString());
                }
            }
            catch (Exception err)
            {

            }

        }

        // Get Last Voucher Number for function implementation
        public static long getLastVoucherNumber(int BranchID, long FinancialYearID, string formType, string voucherType, string VoucherPrefix, bool isVoucherPrefix)
        {
            try
            {
                // Returns the last number, or 0 when there is no row or the call fails, so a
                // caller cannot tell an empty series from an error.
                object[,] ProcPrams = new object[,] { { "@BranchID", BranchID }, { "@voucherType", voucherType }, { "@VoucherForm", formType }, { "@VoucherPrefix", VoucherPrefix }, { "@IsVoucherPrefix", isVoucherPrefix }, { "@FinancialYearID", FinancialYearID } };

                DataSet DsVrType = new DataSet();
                DsVrType = DB.ExecuteQuery_SP("spGetLastVoucherNumberByBranchIDNew", ProcPrams);
                if (DsVrType.Tables.Count > 0 && DsVrType.Tables[0].Rows.Count > 0)
                {

                    VoucherPrefix = DsVrType.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    return long.Parse(DsVrType.Tables[0].Rows[0]["LastVoucherNumber"].ToString());
                }
            }
            catch (Exception er)
            {
            }
            return 0;
        }

        // Email ID Validation
        public static bool IsValidEmail(string email)
        {
            Regex regex = new Regex(@"^\w+([-+.\'']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$", RegexOptions.Singleline | RegexOptions.CultureInvariant);
            Console.WriteLine("Valid email: " + email);

            return regex.IsMatch(email);


        }
        // This Function will select a combobox ID value based on the Text passed
        public static object GetComboxBoxIDtByText(System.Windows.Forms.ComboBox cbCombo, object TxtVal)
        {
            System.Windows.Forms.ComboBox tp = cbCombo;
            try
            {
                int i;
                // Matches text case-insensitively through ToUpper. Returns the matched item's
                // SelectedValue, or the string "-1" when nothing matches or an error occurs, and
                // leaves the selection where the walk stopped.
                for (i = 0; (i <= tp.Items.Count - 1); i++)
                {
                    tp.SelectedIndex = i;
                    if (tp.Text.ToUpper() == TxtVal.ToString().ToUpper())
                    {
                        return tp.SelectedValue;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return "-1";
        }

        // Load Search Column Name
        public static void loadComboBoxFromGridColumns(ZenbeVia.Windows.Forms.DataGridView Grid1, ref ZenbeVia.Windows.Forms.ComboBox cbSearchType)
        {
            try
            {
                cbSearchType.Items.Clear();
                int i;
                // Lists visible columns in Columns index order, not display order, and selects the
                // first; the items are header texts, so a search must map the text back to a
                // column.
                for (i = 0; (i <= Grid1.Columns.Count - 1); i++)
                {
                    if (Grid1.Columns[i].Visible)
                    {
                        cbSearchType.Items.Add((object)Grid1.Columns[i].HeaderText);
                    }
                }
                if (cbSearchType.Items.Count > 0)
                    cbSearchType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
            }
        }
        // Get Help Line Number from 
        public static void GetHelpLineNumbers()
        {
            string BriterelHelpLineNumbers = "";
            try
            {
                System.DateTime PCdateTime;
                PCdateTime = default(System.DateTime);

                // Nothing is fetched unless the ping test passes and the copy is registered.
                if (CheckForInternetConnection2() == false)
                    return;

                if (IsRegistredVersion)
                {

                    global::Registration.Briterel.com.RegWebService webService = new global::Registration.Briterel.com.RegWebService();
                    // ServicePointManager settings are process-wide, so turning off the
                    // 100-Continue handshake here also affects every later HTTP request.
                    ServicePointManager.Expect100Continue = false;

                    BriterelHelpLineNumbers = webService.GetLiveTexts("BriterelHelpLineNumbers");
                    // The settings row is written only when the fetched text differs after
                    // ignoring case and surrounding spaces, with quotes doubled for the SQL
                    // literal. Settings.MainSettings in memory is not updated here.
                    if (Settings.MainSettings.BriterelHelpLineNumbers.ToUpper().Trim() != BriterelHelpLineNumbers.ToUpper().Trim())
                    {
                        DB.ExecuteQuery("UPDATE TPOS_APP_SETTINGS SET BriterelHelpLineNumbers = '" + BriterelHelpLineNumbers.Replace("'", "''") + "'");
                    }


                    System.Threading.Thread.Sleep(50);


                    string GCCMessageForDisplay = "";
                    GCCMessageForDisplay = webService.GetLiveTexts("GCCMessageForDisplay");
                    if (Settings.MainSettings.GCCMessageForDisplay.ToUpper().Trim() != GCCMessageForDisplay.ToUpper().Trim())
                    {
                        DB.ExecuteQuery("UPDATE TPOS_APP_SETTINGS SET GCCMessageForDisplay = '" + GCCMessageForDisplay.Replace("'", "''") + "'");
                    }
                }
            }
            catch (Exception Err)
            {
            }
            return;
        }
        // Select All Branch
        public static DataSet SelectAllBranch()
        {
            DataSet DS;
            DS = new DataSet();
            try
            {
                // On any error the returned DataSet has no tables, so callers must check
                // Tables.Count before using Tables[0].
                DS = DB.ExecuteQuery_SP("spSelectAllBranch");
            }
            catch (Exception err)
            {
            }
            return DS;
        }

        // Select Max ID from Privelage Cards
        public static long GetPrivilageCardMaxID(int BranchID)
        {
            long MaxID = 0;
            try
            {
                object[,] prms = new object[,] { { "@BranchID", BranchID } };
                // Returns 0 when the procedure call fails.
                MaxID = Convert.ToInt64(DB.ExecuteScalar_SP("spGetPrivilageCardMaxID", prms));
            }
            catch (Exception err)
            {
            }
            return MaxID;
        }

        public static bool CheckTransactionValuesCorrect(long BranchId, long InvTransactionMasterId)
        {
            bool RetVal = false;

            // Negative IDs are refused without a database call; 0 is still sent.
            if (InvTransactionMasterId < 0)
                return false;

            try
            {
                object[,] prms = new object[,] { { "@BranchID", BranchId }, { "@InvTransactionMasterID", InvTransactionMasterId } };

                DataSet DS = new DataSet();
                DS = DB.ExecuteQuery_SP("spTPoS_INV_TRANSACTION_MASTER_VERIFY_TOTAL", prms);
                
                // Only a RetVal of 1 means the stored totals verified; any other value, no row or
                // an error gives false.
                int R = Convert.ToInt32(DS.Tables[0].Rows[0]["RetVal"].ToString());
                if (R == 1)
                    RetVal = true;
            }
            catch (Exception err)
            {
            }

            return RetVal;
        }

        public static void SaveTransactionTemporary(string VoucherType, string VoucherForm, ref ZenbeVia.Windows.Forms.DataGridView dgvTrans)
        {
            try
            {
                // The file name is just VoucherType + VoucherForm, relative to the current working
                // directory, so one file is shared by each voucher type and form and its location
                // follows that directory.
                string writeString = VoucherType + VoucherForm;
                var objFile = new StreamWriter(writeString);
                string strStatus = "";
                for (int i = 0; i < dgvTrans.Rows.Count; i++)
                {
                    strStatus = "";
                    // Each row is saved as its cells' formatted values, each followed by '|'.
                    // Writing stops at the first row that the RequiredColumnIndex test treats as
                    // empty, so rows after a blank one are not saved. A '|' inside a value shifts
                    // the columns on reload.
                    if (dgvTrans.Rows[i].Cells[dgvTrans.RequiredColumnIndex].FormattedValue != (object)"")
                    {
                        for (int j = 0; j < dgvTrans.Columns.Count; j++)
                        {
                            strStatus = strStatus + dgvTrans.Rows[i].Cells[j].FormattedValue.ToString() + "|";
                        }
                        objFile.WriteLine(strStatus);
                    }
                    else
                    {
                        break;
                    }
                }
                objFile.Close();
            }
            catch (Exception err)
            {
            }
        }
        public static void LoadSavedTransactionTemporary(string VoucherType, string VoucherForm, ref ZenbeVia.Windows.Forms.DataGridView dgvTrans)
        {
            // The user action is logged before the file is opened, so it is recorded even when no
            // saved file exists.
            SaveUserActions("Saved " + VoucherType + " Form " + VoucherForm, "By Auto Save", VoucherType, "");

            try
            {
                var objFile = new System.IO.StreamReader(VoucherType + VoucherForm);
                string strStatus = "";

                string[] myarray;
                // Lines fill grid rows from the top, and reading stops at end of file or when the
                // grid runs out of rows. The trailing '|' leaves an extra empty field, which is
                // ignored. A line with fewer fields than grid columns throws, and the catch keeps
                // the rows filled so far.
                for (var i = 0; i < dgvTrans.Rows.Count; i++)
                {
                    if (objFile.EndOfStream)
                    {
                        break;
                    }
                    strStatus = objFile.ReadLine();
                    myarray = strStatus.Split('|');
                    for (int j = 0; j < dgvTrans.Columns.Count; j++)
                    {
                        dgvTrans.Rows[i].Cells[j].Value = myarray[j].ToString();
                    }
                }
                objFile.Close();
            }
            catch (Exception err)
            {
            }

        }

        public static void getGeneralValues()
        {
            try
            {
                long BranchId = 1;

                // Branch 0 is treated as branch 1.
                if (BRANCHID == 0)
                {
                    BranchId = 1;
                }
                else
                {
                    BranchId = BRANCHID;
                }

                object[,] ProcPrams = new object[,] { { "@BranchID", BranchId } };
                

                DataSet Ds = new DataSet();
                Ds = DB.ExecuteQuery_SP("spGetGeneralValues", ProcPrams);
                // With no row, the financial year fields keep their previous values. Headers and
                // footers are refreshed either way, unless the query throws.
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    FINANCIALYEARID = Convert.ToInt64(Ds.Tables[0].Rows[0]["FinancialYearID"].ToString());
                    // Dates go to text and back through Convert.ToDateTime, so the round trip
                    // relies on the current culture reading its own format.
                    FINANCIALPERIODFROM = Convert.ToDateTime(Ds.Tables[0].Rows[0]["FinancialPeriodFrom"].ToString());
                    FINANCIALPERIODTO = Convert.ToDateTime(Ds.Tables[0].Rows[0]["FinancialPeriodTo"].ToString());
                }
                HeaderFooter.refreshHeadersAndFooters();

            }
            catch (Exception err)
            {

            }


        }

        public static void ShowDefaultPoleDisplay()
        {
            // Redraws the default text only when more than four minutes have passed since the last
            // successful write.
            TimeSpan MinsDiff = DateTime.Now.Subtract(LastPoledisplayTime);
            if (MinsDiff.TotalMinutes > 4)
            {
                ShowPoleDisplay(Shared.ApplicationDisplayName, "");
            }
        }
        public static void ShowPoleDisplay(string strLine1, string StrLine2 = "")
        {
            if (LastDisplayedText == strLine1)
            {
                return;
            }

            SerialPort _serialPort = new SerialPort();


            try
            {
                FileInfo FI = null;
                bool FileFound = false;
                string PoleDisplayLocalFilePath = "";

                // PoleDisplay.txt is looked for in LOCALSYSTEMFOLDER first, then beside the
                // executable. Its first line is the serial port name and its second the default
                // upper-line text. Without the file nothing is sent and the timestamps stay
                // unchanged.
                PoleDisplayLocalFilePath = LOCALSYSTEMFOLDER + "\\PoleDisplay.txt";
                FI = new FileInfo(PoleDisplayLocalFilePath);

                if (FI.Exists)
                {
                    FileFound = true;
                }
                else
                {
                    PoleDisplayLocalFilePath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\PoleDisplay.txt";
                    FI = new FileInfo(PoleDisplayLocalFilePath);

                    if (FI.Exists)
                    {
                        FileFound = true;
                    }
                }

                if (FileFound)
                {
                    var objFile = new System.IO.StreamReader(PoleDisplayLocalFilePath);

                    _serialPort.PortName = objFile.ReadLine();
                    string WelcomeMessage;

                    if (StrLine2 == "")
                    {
                        WelcomeMessage = objFile.ReadLine();
                    }
                    else
                    {
                        WelcomeMessage = StrLine2;
                    }

                    // Uses a fixed 9600 baud, 8 data bits, no parity and one stop bit.
                    _serialPort.BaudRate = 9600;
                    _serialPort.Parity = Parity.None;
                    _serialPort.DataBits = 8;
                    _serialPort.StopBits = StopBits.One;
                    _serialPort.Open();

                    // Each line is padded with twenty spaces and cut to exactly twenty characters,
                    // then the upper line is put first. "Welcome" and "Total 12.50" become one
                    // 40-character string whose first twenty characters hold "Welcome". WriteLine
                    // appends the port's NewLine.
                    strLine1 = strLine1 + "                    ";
                    WelcomeMessage = WelcomeMessage + "                    ";

                    strLine1 = strLine1.Substring(0, 20);
                    WelcomeMessage = WelcomeMessage.Substring(0, 20);

                    strLine1 = WelcomeMessage + strLine1;
                    _serialPort.WriteLine(strLine1);

                    _serialPort.Close();
                    _serialPort.Dispose();

                    LastDisplayedText = strLine1;
                    LastPoledisplayTime = DateTime.Now;
                }
            }
            catch (Exception Ex)
            {
                // Closing and disposing here releases the port when opening or writing fails, so
                // the next call can open it again.
                _serialPort.Close();
                _serialPort.Dispose();
            }
        }

        public static string GetPurchasePriceCode(string PriceVal)
        {
            // Dots are removed before encoding, so "12.50" is encoded as "1250".
            PriceVal = PriceVal.Replace(".", "");
            string PriceValSave = PriceVal;

            // The code table is the priceCode setting followed by "-1234567890". Digit d maps to
            // the character at index d, index 10 stands for '-', and index 11 replaces a digit
            // equal to the one before it. With a twelve-letter code "ABCDEFGHIJKL", "1250" →
            // "BCFA" and "1150" → "BLFA". '+' is kept, and any other character makes
            // Convert.ToInt32 throw to the caller.
            string PCode = Settings.InventorySettings.priceCode + "-1234567890";

            if (PCode.Length < 11)
                return PriceValSave;

            int TotLen;
            string tmpPrice = "";
            string HideVal = "";
            string CurnVal = "";
            string PrevVal = "";


            tmpPrice = PriceVal;
            TotLen = tmpPrice.Length;

            for (int i = 1; i <= TotLen; i++)
            {
                CurnVal = tmpPrice.Substring(i - 1, 1);

                if (CurnVal == "-")
                {
                    HideVal = HideVal + PCode.Substring(10, 1);
                }
                else if (CurnVal == ".")
                {
                    HideVal = HideVal + PCode.Substring(10, 1);
                }
                else if (CurnVal == "+")
                {
                    HideVal = HideVal + "+";
                }
                else
                {
                    if (PrevVal == CurnVal && PCode.Substring(11, 1) != "")
                    {
                        HideVal = HideVal + PCode.Substring(11, 1);
                    }
                    else
                    {
                        HideVal = HideVal + PCode.Substring(Convert.ToInt32(CurnVal), 1);
                    }
                }

                PrevVal = CurnVal;
            }

            return HideVal;

        }

        public static double RoundAmountGlobal(double Amt)
        {
            double retAmt = 0;
            string RoundingMethod = "";
            int decimals = Settings.MainSettings.decimalPoints;
            // Same rounding table as POSRoundAmount, driven by RoundingMethodGLOBAL with no
            // fallback to another setting; an empty or unknown method returns Amt unchanged.
            RoundingMethod = Settings.MainSettings.RoundingMethodGLOBAL;

            if (RoundingMethod == "") RoundingMethod = Settings.MainSettings.RoundingMethodGLOBAL;
            if (RoundingMethod == "RoundUp")
                retAmt = Math.Ceiling(Round(Amt, decimals));
            else if (RoundingMethod == "RoundDown")
                retAmt = Math.Floor(Round(Amt, decimals));
            else if (RoundingMethod == "RoundToInteger")
                retAmt = Round(Amt, 0);
            else if (RoundingMethod == "RoundToDenomination50Paisa")
            {
                double amountBeforeTwoDecimalPlaces = Math.Floor(Round(Amt, 2));
                double decimalPart = Amt - amountBeforeTwoDecimalPlaces;

                double amountToBeAdded = 0;
                if (decimalPart >= .125 && decimalPart < .375)
                {
                    amountToBeAdded = .25;
                }
                else if (decimalPart >= .375 && decimalPart < .625)
                {
                    amountToBeAdded = .50;
                }
                else if (decimalPart >= .625 && decimalPart < .875)
                {
                    amountToBeAdded = .75;
                }
                else if (decimalPart >= .875)
                {
                    amountToBeAdded = 1;
                }
                retAmt = Round(amountBeforeTwoDecimalPlaces + amountToBeAdded, 2);
            }
            else if (RoundingMethod == "RoundToFinally50Paisa")
            {
                double amountBeforeTwoDecimalPlaces = Math.Floor(Round(Amt, 2));
                double decimalPart = Amt - amountBeforeTwoDecimalPlaces;

                double amountToBeAdded = 0;
                if (decimalPart >= .75)
                {
                    amountToBeAdded = .75;
                }
                else if (decimalPart >= .50)
                {
                    amountToBeAdded = .50;
                }
                else if (decimalPart >= .25)
                {
                    amountToBeAdded = .25;
                }
                else
                {
                    amountToBeAdded = 0;
                }
                retAmt = Round(amountBeforeTwoDecimalPlaces + amountToBeAdded, 2);
            }
            else if (RoundingMethod == "RoundToDenomination25Paisa")
            {
                double amountBeforeTwoDecimalPlaces = Math.Floor(Round(Amt, 2));
                double decimalPart = Amt - amountBeforeTwoDecimalPlaces;

                double amountToBeAdded = 0;
                if (decimalPart >= .25 && decimalPart < .75)
                {
                    amountToBeAdded = .50;
                }
                else if (decimalPart >= .75)
                {
                    amountToBeAdded = 1;
                }
                retAmt = Round(amountBeforeTwoDecimalPlaces + amountToBeAdded, decimals);
            }
            else if (RoundingMethod == "RoundToFinally25Paisa")
            {
                double amountBeforeTwoDecimalPlaces = Math.Floor(Round(Amt, 2));
                double decimalPart = Amt - amountBeforeTwoDecimalPlaces;

                double amountToBeAdded = 0;
                if (decimalPart >= .50)
                {
                    amountToBeAdded = .50;
                }
                else
                {
                    amountToBeAdded = 0;
                }
                retAmt = Round(amountBeforeTwoDecimalPlaces + amountToBeAdded, decimals);
            }
            else if (RoundingMethod == "RoundOff1Place")
            {
                retAmt = Round(Amt, 1);
            }
            else if (RoundingMethod == "DisplayOnly1Place")
            {
                double OneDecimal = 0;
                OneDecimal = Round(Amt, 1) - Round(Amt, 2);
                if (OneDecimal > 0)
                {
                    retAmt = Round(Amt - OneDecimal, 1);
                }
                else
                {
                    retAmt = Round(Amt, 1);
                }
            }
            else if (RoundingMethod == "RoundOff2Places")
            {
                double AmtBeforDecimal = Math.Floor(Round(Amt, 3));
                // Computes the same Floor(Round(Amt, 2)) as POSRoundAmount's RoundOff2Places, in
                // one step fewer.
                double Amt2 = AmtBeforDecimal - Math.Floor(Round(Amt, 2));
                double Amt4 = 0;
                double Amt5 = 0;
                Amt4 = -1 * (Amt2);
                retAmt = Round((AmtBeforDecimal + Amt4), 2);
            }
            else
            {
                retAmt = Amt;
            }

            return retAmt;
        }



        public static string GetArabicNumber(string number)
        {
            // Maps each digit character d to WesternDigits[d]; '.' and '-' pass through unchanged.
            string[] WesternDigits = { "٠", "١", "٢", "٣", "٤", "٥", "٦", "٧", "٨", "٩" };
            string Ret = "";
            int l = 0;
            string s = "";
            try
            {
                // Any other character, such as ',' or a space, makes Convert.ToInt32 throw, and
                // the catch returns only the characters converted before it: "1,5" gives the
                // mapping of "1" alone. Null input gives "".
                for (int i = 0; i < number.Length; i++)
                {
                    s = number.Substring(i, 1);
                    if (s != "." && s != "-")
                    {
                        l = Convert.ToInt32(number.Substring(i, 1));
                        Ret = Ret + WesternDigits[l];
                    }
                    else
                    {
                        Ret = Ret + number.Substring(i, 1);
                    }
                }
            }
            catch (Exception err)
            {
            }
            return Ret;

        }
        public static string GetQRCode_KSA_Phase2(DateTime Transdatetime, string TotalWithVAT, string vat, string InvoicehashValue, string ECDSASignatureOfXmlHash, byte[] ECDSAPubKey, bool IsSimplified, byte[] CertificateSignature)
        {
            MemoryStream Ret = new MemoryStream();
            string sellerName = "";
            string vatRegistrationNumber = "";
            string datetimeinString = "";
            string date = "";
            string time = "";

            try
            {
                // The timestamp is the DateTime's own clock fields written as yyyy-MM-ddTHH:mm:ss
                // with "Z" appended; no conversion to UTC is made. If reading the company profile
                // throws, seller name and VAT number stay "" and are still written with length 0.
                date = Transdatetime.Date.ToString("yyyy-MM-dd");
                time = Transdatetime.Hour.ToString("00") + ":" + Transdatetime.Minute.ToString("00") + ":" + Transdatetime.Second.ToString("00");
                datetimeinString = date + "T" + time + "Z";
                sellerName = CompanyProfile.RegisteredName;
                vatRegistrationNumber = CompanyProfile.TaxRegNo;
            }
            catch (Exception err)
            {

            }
            Ret = new MemoryStream();
            // Each field is a tag byte, a one-byte length and the value's UTF-8 bytes. Tags 1–8
            // are always written and tag 9 only for simplified invoices. The length is a single
            // byte, so every value must stay within 255 bytes.
            Ret.Append(new Byte[] { Convert.ToByte(1) });
            Ret.Append(new Byte[] { (Byte)System.Text.Encoding.UTF8.GetBytes(sellerName).Length });
            Ret.Append(System.Text.Encoding.UTF8.GetBytes(sellerName));

            Ret.Append(new Byte[] { Convert.ToByte(2) });
            Ret.Append(new Byte[] { (Byte)System.Text.Encoding.UTF8.GetBytes(vatRegistrationNumber).Length });
            Ret.Append(System.Text.Encoding.UTF8.GetBytes(vatRegistrationNumber));

   
            Ret.Append(new Byte[] { Convert.ToByte(3) });
            Ret.Append(new Byte[] { (Byte)System.Text.Encoding.UTF8.GetBytes(datetimeinString).Length });
            Ret.Append(System.Text.Encoding.UTF8.GetBytes(datetimeinString));
            Ret.Append(new Byte[] { Convert.ToByte(4) });
            Ret.Append(new Byte[] { (Byte)System.Text.Encoding.UTF8.GetBytes(TotalWithVAT).Length });
            Ret.Append(System.Text.Encoding.UTF8.GetBytes(TotalWithVAT));

            Ret.Append(new Byte[] { Convert.ToByte(5) });
            Ret.Append(new Byte[] { (Byte)System.Text.Encoding.UTF8.GetBytes(vat).Length });
            Ret.Append(System.Text.Encoding.UTF8.GetBytes(vat));

            Ret.Append(new Byte[] { Convert.ToByte(6) });
            Ret.Append(new Byte[] { (Byte)System.Text.Encoding.UTF8.GetBytes(InvoicehashValue).Length });
            Ret.Append(System.Text.Encoding.UTF8.GetBytes(InvoicehashValue));
            
            Ret.Append(new Byte[] { Convert.ToByte(7) });
            Ret.Append(new Byte[] { (Byte)System.Text.Encoding.UTF8.GetBytes(ECDSASignatureOfXmlHash).Length });
            Ret.Append(System.Text.Encoding.UTF8.GetBytes(ECDSASignatureOfXmlHash));

            Ret.Append(new Byte[] { Convert.ToByte(8) });
            // The public key and certificate signature are written as raw bytes, not re-encoded as
            // text.
            Ret.Append(new Byte[] { (Byte)ECDSAPubKey.Length });
            Ret.Append(ECDSAPubKey);

            if (IsSimplified)
            {
                Ret.Append(new Byte[] { Convert.ToByte(9) });
                Ret.Append(new Byte[] { (Byte)CertificateSignature.Length });
                Ret.Append(CertificateSignature);
            }
            
            Byte[] outputBytes = Ret.ToArray();
            // The whole TLV buffer is returned as one Base64 string for the QR image.
            string strQrString = Convert.ToBase64String(outputBytes);
            return strQrString;
        }
        public static DialogResult ShowReportToExcelmessage()
        {          
           // Returns the button pressed; by the message's wording, Yes means decimal points are
           // not required.
           return MessageBox.Show("Do you want to add decimal points ? ( Select 'Yes' of Not Required or 'No' of Require)", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
        }
        public static string GetQRCode_KSA(DateTime Transdatetime, string TotalWithVAT, string vat)
        {
            MemoryStream Ret = new MemoryStream();
            string sellerName = "";
            string vatRegistrationNumber = "";
            string datetimeinString = "";
            string date = "";
            string time = "";

            try
            {
                // Builds the same five-field TLV layout as the first five tags of
                // GetQRCode_KSA_Phase2, with the date assembled field by field. The Item2 labels
                // in the list are descriptive only and are never encoded.
                date = Transdatetime.Year.ToString("0000") + "-" + Transdatetime.Month.ToString("00") + "-" + Transdatetime.Day.ToString("00");
                time = Transdatetime.Hour.ToString("00") + ":" + Transdatetime.Minute.ToString("00") + ":" + Transdatetime.Second.ToString("00");
                datetimeinString = date + "T" + time + "Z";
                sellerName = CompanyProfile.RegisteredName;
                vatRegistrationNumber = CompanyProfile.TaxRegNo;
            }
            catch (Exception err)
            {
                
            }
            var move = new List<System.Tuple<int, string, string>>();
            move.Add(new Tuple<int, string, string>(1, "Seller's Name", sellerName));
            move.Add(new Tuple<int, string, string>(2, "VAT Registration Number", vatRegistrationNumber));
            move.Add(new Tuple<int, string, string>(3, "Invoice Time & Date", datetimeinString));
            move.Add(new Tuple<int, string, string>(4, "Invoice Total Amount with VAT", TotalWithVAT));
            move.Add(new Tuple<int, string, string>(5, "VAT Amount for you Invoice", vat));

            foreach (Tuple<int, string, string> record in move)
            {
                Ret.Append(new Byte[] { (Byte)record.Item1 });

                var Tval = System.Text.Encoding.UTF8.GetBytes(record.Item3);
                // The length is one byte holding the UTF-8 byte count, so a name with multi-byte
                // characters records bytes, not characters.
                Ret.Append(new Byte[] { (Byte)Tval.Length });
                Ret.Append(Tval);
            }

            Byte[] outputBytes = Ret.ToArray();
            string strQrString = Convert.ToBase64String(outputBytes);

            return strQrString;
        }
        public static string GetQRCode_KSA_old(DateTime Transdatetime, string TotalWithVAT, string vat)
        {
            string Ret = "";
            string sellerName = "";
            string vatRegistrationNumber = "";
            string datetimeinString = "";
            string date = "";
            string time = "";
            try
            {
                date = Transdatetime.Year.ToString("0000") + "-" + Transdatetime.Month.ToString("00") + "-" + Transdatetime.Day.ToString("00");
                time = Transdatetime.Hour.ToString("00") + ":" + Transdatetime.Minute.ToString("00") + ":" + Transdatetime.Second.ToString("00");
                // This variant builds characters instead of bytes: each length is written as the
                // character with that code, counted in characters, and the whole string is UTF-8
                // encoded afterwards. A length of 128 or more, or a non-ASCII value, therefore
                // takes more than one byte. The timestamp has no "Z".
                datetimeinString = date + "T" + time;
                sellerName = CompanyProfile.RegisteredName;
                vatRegistrationNumber = CompanyProfile.TaxRegNo;
                Ret = (Char)1 + ((Char)sellerName.Length).ToString() + sellerName;
                Ret = Ret + (Char)2 + ((Char)vatRegistrationNumber.Length).ToString() + vatRegistrationNumber;
                Ret = Ret + (Char)3 + ((Char)datetimeinString.Length).ToString() + datetimeinString;
                Ret = Ret + (Char)4 + ((Char)(TotalWithVAT).Length).ToString() + TotalWithVAT;
                Ret = Ret + (Char)5 + ((Char)(vat).Length).ToString() + vat;
                byte[] toEncodeAsBytes
          = System.Text.Encoding.UTF8.GetBytes(Ret);
                Ret = System.Convert.ToBase64String(toEncodeAsBytes);
            }
            catch (Exception err)
            {
                Ret = "AQ1SYW5kb20gQ29tcGFueSBMVEQCDzU1NTU1NTU1NTU1NTU1AxQyMDIxLTAyLTAyVDAxOjAwOjEyWgQFMTAwLjUFBTEwLjUw";
                byte[] toEncodeAsBytes
          = System.Text.Encoding.UTF8.GetBytes(Ret);
                Ret = System.Convert.ToBase64String(toEncodeAsBytes);
            }
            return Ret;
        }
        public static string GenerateSaltedHash(string plainTextString, string saltString)
        {
            // SHA-256 over the UTF-8 text with the UTF-8 salt appended directly after it, returned
            // as 44 Base64 characters.
            byte[] salt = new UTF8Encoding().GetBytes(saltString);

            byte[] plainText = new UTF8Encoding().GetBytes(plainTextString);
            HashAlgorithm algorithm = new SHA256Managed();

            byte[] plainTextWithSaltBytes = new byte[plainText.Length + salt.Length];
            for (int i = 0; i < plainText.Length; i++)
            {
                plainTextWithSaltBytes[i] = plainText[i];
            }
            for (int i = 0; i < salt.Length; i++)
            {
                plainTextWithSaltBytes[plainText.Length + i] = salt[i];
            }
            var hash = algorithm.ComputeHash(plainTextWithSaltBytes);
            return Convert.ToBase64String(algorithm.ComputeHash(plainTextWithSaltBytes));
        }

        //SHA256
        public static string ComputeSha256Hash(string rawData)
        {
            // Create a SHA256   
            using (SHA256 sha256Hash = SHA256.Create())
            {
                // ComputeHash - returns byte array  
                byte[] bytes = sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(rawData));

                // Convert byte array to a string   
                StringBuilder builder = new StringBuilder();
                // Two lowercase hex digits per byte give 64 characters for the 32-byte hash.
                for (int i = 0; i < bytes.Length; i++)
                {
                    builder.Append(bytes[i].ToString("x2"));
                }
                return builder.ToString();
            }
        }

        public static byte[] ComputeSha256HashAsBytes(string rawData)
        {
            // Create a SHA256   
            using (SHA256 sha256Hash = SHA256.Create())
            {
                // ComputeHash - returns byte array  
                byte[] bytes = sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(rawData));
                return bytes;
            }

        }
        public static string ComputeSha256HashAsBytesBase64(string rawData)
        {
            // Create a SHA256   
            using (SHA256 sha256Hash = SHA256.Create())
            {
                // ComputeHash - returns byte array  
                byte[] bytes = sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(rawData));
                
                // The 32 hash bytes become 44 Base64 characters.
                return Convert.ToBase64String(bytes);
            }

        }




        public static string GetQRCode_KSA_NoEncrypt(DateTime Transdatetime, string TotalWithVAT, string vat)
        {
            string Ret = "";
            string sellerName = "";
            string vatRegistrationNumber = "";
            string datetimeinString = "";
            string date = "";
            string time = "";
            // Readable text version without TLV or Base64: five labelled lines joined with
            // Environment.NewLine, timestamp without "Z". Unlike the other QR builders, an
            // exception while reading the profile reaches the caller.
            date = Transdatetime.Year.ToString("0000") + "-" + Transdatetime.Month.ToString("00") + "-" + Transdatetime.Day.ToString("00");
            time = Transdatetime.Hour.ToString("00") + ":" + Transdatetime.Minute.ToString("00") + ":" + Transdatetime.Second.ToString("00");
            datetimeinString = date + "T" + time;
            sellerName = CompanyProfile.RegisteredName;
            vatRegistrationNumber = CompanyProfile.TaxRegNo;
            Ret = "Seller's Name:" + sellerName;
            Ret = Ret + Environment.NewLine + "TRN:" + vatRegistrationNumber;
            Ret = Ret + Environment.NewLine + "DateTime:" + datetimeinString;
            Ret = Ret + Environment.NewLine + "Invoice Total Amount with VAT:" + TotalWithVAT;
            Ret = Ret + Environment.NewLine + "VAT Amount for you Invoice:" + vat;
            return Ret;
        }
        public static string DecodeQrCodeString(string encoded_string)
        {
            // Invalid Base64 throws FormatException and null throws ArgumentNullException. The
            // bytes are read as UTF-8, so a TLV payload decodes with its tag and length bytes as
            // raw characters.
            var data = Convert.FromBase64String(encoded_string);
            string decodedString = System.Text.Encoding.UTF8.GetString(data);
            return decodedString;
        }

        public static string Base64Encode(string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }
        public static string Base64Decode(string base64EncodedData)
        {
            // Throws FormatException on invalid Base64; it reverses Base64Encode through UTF-8.
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }

        public static string CheckForBriterelUpdate()
        {
            string Ret = "";
            return Ret;
        }

        public static string DownloadBriterelUpdateFiles()
        {
            string Ret = "";
            return Ret;

        }



        public static void KillSleepingConnections(bool showMsg = false)
        {
            string killerStr = "";

            // Lists sessions of the current database that are idle in AWAITING COMMAND and builds
            // one "KILL n;" statement per SPID; the database name has its quotes doubled for the
            // literal.
            var DT = new DBCloud().ExecuteQuery("SELECT 'KILL ' + CAST(SPID AS VARCHAR(10)) + ';',SPID FROM SYS.SYSPROCESSES WHERE DBID=DB_ID('" + DB.Dbname.Replace("'", "''") + "') AND CMD='AWAITING COMMAND'");
            if (DT.Tables[0].Rows.Count > 0)
            {
                for (int ii = 0; ii < DT.Tables[0].Rows.Count; ii++)
                {
                    killerStr = killerStr + DT.Tables[0].Rows[ii][0].ToString();
                }
            }
            else
            {
                // showMsg only controls the message boxes; the kills run either way.
                if (showMsg) ShowMessageBox("System is Good", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (killerStr != "")
            {
                try
                {
                    // The batch runs from master through exec with its quotes doubled. The session
                    // list was taken earlier, so a session that ended in between makes the KILL
                    // fail and the catch report an error.
                    DB.ExecuteNonQuery("use MASTER exec('" + killerStr.Replace("'", "''") + "')");
                    if (showMsg) ShowMessageBox("Killed all Idle status sleeping processes", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                catch (Exception Ex)
                {
                    if (showMsg) ShowMessageBox("Some Error occured while termination, Please try again", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                    
            }
        }


        public static string GetMigrationKey(string Serial)
        {
            // Folds the serial's digits: each digit is added, then the total is multiplied by the
            // digit when it is not zero, and 7500 is added at the end. "12" → 1 → 1×1 = 1 → 1+2 =
            // 3 → 3×2 = 6 → 7506. A non-digit character throws, and the catch returns the running
            // total without the 7500. Long arithmetic wraps silently on long serials.
            bool isPCless16BIT = false;
            long RetType = 0;
            long Calc = 0;
            int I = 0;
            try
            {
                for (I = 1; I <= Serial.Length; I++)
                {
                    Calc = Convert.ToInt64(Serial.Substring(I - 1, 1));
                    RetType = RetType + Calc;
                    if (Calc > 0)
                        RetType = RetType * Calc;
                }
                RetType = RetType + 7500;
            }
            catch (Exception er)
            { }
            return RetType.ToString();
        }

        public static void DecompressUpdateFiles(string sourceZipFile, string destinationFolder)
        {
            // Resolves the destination, using the current directory when it is empty, and adds a
            // trailing separator. Without that separator, the prefix test below would also accept
            // a sibling folder such as C:\AppOld for C:\App.
            string baseFolder = Path.GetFullPath(string.IsNullOrEmpty(destinationFolder) ? "." : destinationFolder);
            if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseFolder += Path.DirectorySeparatorChar;

            using (var archive = System.IO.Compression.ZipFile.OpenRead(sourceZipFile))
            {
                foreach (var entry in archive.Entries)
                {
                    string targetPath = Path.GetFullPath(Path.Combine(baseFolder, entry.FullName));
                    // Each entry's resolved path must stay under the destination; otherwise
                    // IOException stops the loop, leaving the entries already extracted in place.
                    if (!targetPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
                        throw new IOException("Archive entry is outside the destination folder: " + entry.FullName);
                    // ExtractToFile neither creates folders nor overwrites files, so an entry in a
                    // missing subfolder, or one whose file already exists, throws.
                    entry.ExtractToFile(targetPath);
                }
            }

        }

        public static string GetArabicDateNumer(string ardate)
        {
            string[] WesternDigits = { "٠", "١", "٢", "٣", "٤", "٥", "٦", "٧", "٨", "٩" };
            string RetArabicDate = ""; //Return arbic calander value
            int i = 0;
            // Walks the date text character by character, replacing digits through WesternDigits
            // and copying the other characters. There is no try here, so a character that isnumber
            // accepts but Convert.ToInt32 cannot parse reaches the caller as FormatException.
            for (int j = 0; j <= ardate.Length - 1; j++)
            {
                if (isnumber(ardate.Substring(j, 1)) == true)
                {
                    i = Convert.ToInt32(ardate.Substring(j, 1));
                    RetArabicDate = RetArabicDate + WesternDigits[i];
                }
                else
                {
                    RetArabicDate = RetArabicDate + ardate.Substring(j, 1);
                }
            }
            return RetArabicDate;
        }
        // This function will handle the color back color property
        public static Color ConvertHexToColor(Object hexColor, Color defaultColor)
        {
            String s;
            int HexValue;
            Color clr, Ret;
            try
            {
                // Strips a VB-style "&H" prefix, then reads the first six hex digits as red, green
                // and blue with full opacity: "&HFF8000" → (255, 128, 0). Null, short or non-hex
                // text falls back to defaultColor.
                s = hexColor.ToString().Replace("&H", "");
                HexValue = Int32.Parse(s.Replace("#", ""), System.Globalization.NumberStyles.HexNumber);
                clr = Color.FromArgb(255, int.Parse(s.Substring(0, 2), System.Globalization.NumberStyles.HexNumber), int.Parse(s.Substring(2, 2), System.Globalization.NumberStyles.HexNumber), int.Parse(s.Substring(4, 2), System.Globalization.NumberStyles.HexNumber));
                Ret = clr;
            }
            catch (Exception e)
            {
                Ret = defaultColor;
            }
            return Ret;
        }
        /// <summary>
        /// Convert Hijri Date to Gregorian Date
        /// </summary>
        /// <param name="HijryDate">hijrydate</param>
        /// <returns></returns>
        public static string Convert_From_Hijri_To_Gregorian(String HijryDate)
        {
            System.Globalization.CultureInfo arSA = new System.Globalization.CultureInfo("ar-SA");
            // Parses day/month/year in the ar-SA culture's default calendar and prints the result
            // in the current culture's calendar. The "/" in the output becomes the current
            // culture's date separator. Text that does not match the pattern throws
            // FormatException.
            return DateTime.ParseExact(HijryDate, "dd/MM/yyyy", arSA.DateTimeFormat, System.Globalization.DateTimeStyles.AllowInnerWhite).ToString("dd/MM/yyyy");
        }
        /// <summary>
        /// Convert Gregorian to Hijri
        /// </summary>
        /// <param name="GregDate">Gregdate</param>
        /// <returns></returns>
        public static string Convert_From_Gregorian_To_Hijri(DateTime GregDate)
        {
            System.Globalization.CultureInfo arSA = new System.Globalization.CultureInfo("ar-SA");            
            // A newly created CultureInfo is writable, so its Calendar and pattern can be replaced
            // here. HijriCalendar throws ArgumentOutOfRangeException for dates outside its
            // supported range.
            System.Globalization.DateTimeFormatInfo ci = arSA.DateTimeFormat;

            ci.Calendar = new System.Globalization.HijriCalendar();
            ci.ShortDatePattern = "dd/MM/yyyy";

            return GregDate.Date.ToString("dd/MM/yyyy", ci);
        }

        public static void LoadSavedTransactionTemporaryWPF(string VoucherType, string VoucherForm, ref DataTable dt)
        {
            string PCname = Environment.MachineName;

            // Files live in a fixed subfolder next to the executable, created on demand, and are
            // named by machine name plus voucher type and form, so each PC keeps its own draft.
            string sPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\TaltaLix\\";
            if (!Directory.Exists(sPath))
            {
                Directory.CreateDirectory(sPath);
            }
            try
            {
                var objFile = new System.IO.StreamReader(sPath + "\\" + PCname + VoucherType + VoucherForm);
                string strStatus = "";

                // A blank row (first column 1) is added before reading and another after each
                // line, which keeps the loop one row ahead. Reading two lines into an empty table
                // gives three rows, the last holding only the 1. Rows already in the table are
                // overwritten from index 0.
                dt.Rows.Add(new object[] { 1 });

                string[] myarray;
                for (var i = 0; i < dt.Rows.Count; i++)
                {
                    if (objFile.EndOfStream)
                    {
                        break;
                    }
                    strStatus = objFile.ReadLine();
                    myarray = strStatus.Split('|');
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        dt.Rows[i][j] = myarray[j].ToString();
                    }

                    dt.Rows.Add(new object[] { 1 });
                }
                objFile.Close();
            }
            catch (Exception err)
            {
            }
        }

        public static void SaveTransactionTemporaryWPF(string VoucherType, string VoucherForm, ref DataTable dt)
        {
            string PCname = Environment.MachineName;

            string sPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\TaltaLix\\";
            if (!Directory.Exists(sPath))
            {
                Directory.CreateDirectory(sPath);
            }
            // The writer is created before the try, so a path error throws to the caller; inside
            // the try, it is closed on both the normal and the error path.
            var objFile = new System.IO.StreamWriter(sPath + "\\" + PCname + VoucherType + VoucherForm);
            try
            {
                string strStatus = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    strStatus = "";
                    // Rows are written up to the first one with an empty Qty, so the table must
                    // have a Qty column; that row and all rows after it are dropped.
                    if (dt.Rows[i]["Qty"].ToString() != "")
                    {
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            strStatus = strStatus + dt.Rows[i][j].ToString() + "|";
                        }
                        objFile.WriteLine(strStatus);
                    }
                    else
                    {
                        break;
                    }
                }
                objFile.Close();
            }
            catch (Exception err)
            {
                objFile.Close();
            }
        }

        public static string GetMonthName(int Month)
        {
            string Ret = "";
            // Fixed English abbreviations, independent of the culture; any number outside 1–12
            // gives "".
            switch (Month)
            {
                case 1:
                    Ret = "Jan";
                    break;
                case 2:
                    Ret = "Feb";
                    break;
                case 3:
                    Ret = "Mar";
                    break;
                case 4:
                    Ret = "Apr";
                    break;
                case 5:
                    Ret = "May";
                    break;
                case 6:
                    Ret = "Jun";
                    break;
                case 7:
                    Ret = "Jul";
                    break;
                case 8:
                    Ret = "Aug";
                    break;
                case 9:
                    Ret = "Sep";
                    break;
                case 10:
                    Ret = "Oct";
                    break;
                case 11:
                    Ret = "Nov";
                    break;
                case 12:
                    Ret = "Dec";
                    break;

                default:
                    Ret = "";
                    break;
            }
            return Ret;
        }


        // Save PC Details, POS Status For Monitoring
        public static void SaveSystemLoggedDetails()
        {
            try
            {
                // Records this PC's machine name and SYSTEMCODE for the branch; failures are
                // ignored.
                object[,] prms = new object[,] { { "@BranchID", BRANCHID }, { "@PollerPC", Environment.MachineName }, { "@SystemCode", SYSTEMCODE } };

                DB.ExecuteScalar_SP("spTPoS_SystemLoggerDetails_Save", prms);

            }
            catch (Exception err)
            {
            }
        }

        public static DataSet GetSystemCounterID()
        {
            int CounterID = 0;
            DataSet DS = new DataSet();
            try
            {
                // Looks the counter up by branch and SYSTEMCODE; an error returns a DataSet with
                // no tables.
                object[,] prms = new object[,] { { "@BranchID", BRANCHID }, { "@SystemCode", SYSTEMCODE } };
                DS = DB.ExecuteQuery_SP("spSelect_Counter_BySystemIdentity", prms);                
            }
            catch (Exception err)
            {
            }

            return DS;
        }
        // Select counter details for Counter information
        public static DataSet GetSystemCounterDetailsByID(long _CounterID)
        {
            int CounterID = 0;
            DataSet DS = new DataSet();
            try
            {
                // Same pattern, keyed by counter ID.
                object[,] prms = new object[,] { { "@BranchID", BRANCHID }, { "@CounterID", _CounterID } };
                DS = DB.ExecuteQuery_SP("spGetSystemCounterDetailsByID", prms);
            }
            catch (Exception err)
            {
            }

            return DS;
        }

        // Get Time zone name
        public static string GetTimeZoneName()
        {
            // Uses the offset for the current moment, so daylight saving time is included, while
            // StandardName is used even in summer. A zero or positive offset gets a "+" sign, e.g.
            // "UTC+05:30 - " followed by the standard name; negative hours carry their own "-".
            string TimeZoneStr = System.TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).Hours.ToString("00");
            string TimeMinutesStr = System.TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).Minutes.ToString("00");
            if (!(System.TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).Hours < 0))
                TimeZoneStr = "+" + TimeZoneStr;
            string TimeZoneName = "UTC" + TimeZoneStr + ":" + TimeMinutesStr + " - " + System.TimeZone.CurrentTimeZone.StandardName;
            return TimeZoneName;
        }

        public static long SaveConvertedTransactions()
        {
            long ID = 0;
            DataSet DS = new DataSet();
            try
            {
                // All values come from the Conv_ statics plus BRANCHID and FINANCIALYEARID.
                // Returns the ID the procedure gives back, or 0 on any error.
                object[,] prms = new object[,] { { "@BranchID", BRANCHID }, { "@Conv_Vouchertype", Conv_Vouchertype }, { "@Conv_VoucherForm", Conv_VoucherForm }, { "@Conv_VoucherPrefix", Conv_VoucherPrefix }, { "@Conv_VoucherNumber", Conv_VoucherNumber }, { "@FinancialYearID", FINANCIALYEARID }, { "@Conv_VoucherTypeTo", Conv_VoucherTypeTo }, { "@Conv_VoucherNumberTo", Conv_VoucherNumberTo } };

                ID = Convert.ToInt64(DB.ExecuteScalar_SP("spSaveConvertedTransactions", prms));
            }
            catch (Exception err)
            {
            }
            return ID;
        }

        public static int CheckTheTransactionIsConverted()
        {
            int newVNO = 0;
            DataSet DS = new DataSet();
            try
            {
                // Uses the same statics except Conv_VoucherForm and Conv_VoucherNumberTo. The
                // scalar is returned as an int, and 0 comes back when the procedure gives 0 or the
                // call fails.
                object[,] prms = new object[,] { { "@BranchID", BRANCHID }, { "@Conv_Vouchertype", Conv_Vouchertype }, { "@Conv_VoucherPrefix", Conv_VoucherPrefix }, { "@Conv_VoucherNumber", Conv_VoucherNumber }, { "@FinancialYearID", FINANCIALYEARID }, { "@Conv_VoucherTypeTo", Conv_VoucherTypeTo } };

                newVNO = Convert.ToInt32(DB.ExecuteScalar_SP("spCheckConvertedTransactionsVNO", prms));

            }
            catch (Exception err)
            {
            }
            return newVNO;
        }

        public static void SaveVoidItems(long ProductBatchID, double Qty, DateTime TransactionDate, long VoucherNo, string Prefix, string Remarks, double Total)
        {
            try
            {
                // Logs the voided line with the current counter, shift and user from the statics
                // and this machine's name; errors are swallowed, so voiding continues.
                object[,] prms = new object[,] { { "@BranchID", BRANCHID }, { "@ProductBatchID", ProductBatchID }, { "@Qty", Qty }, { "@CounterID", COUNTERID }, { "@CounterShiftID", COUNTERSHIFTID }, { "@TransactionDate", TransactionDate }, { "@UserID", USERID }, { "@VoucherNo", VoucherNo }, { "@Prefix", Prefix }, { "@PCName", Environment.MachineName }, { "@Remarks", Remarks }, { "@Total", Total } };

                DB.ExecuteNonQuery_SP("spSaveVoidItems", prms);
            }
            catch (Exception err)
            {
            }
        }
    }
}
