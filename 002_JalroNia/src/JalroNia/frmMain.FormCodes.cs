// The master and voucher codes that frmMain's menu handlers (frmMain.MasterListMenus) read.
// Value rule: the literal that frmMainGlobal's handler of the same name passes in the same place; the account masters'
// codes are the cases of Acc.frmMasterViewAdvanced, the list frmMain opens them in (its own codes differ from the global one's).
namespace JalroNia
{
    public partial class frmMain
    {
        private const string FormCodeMain = "DSR";

        private const string AM_MEMBER_CARDS_MASTER = "FRM_PRIVILAGE_CARD";
        private const string AM_COST_CENTER = "FRM_COST_CENTER";
        private const string AM_BANK_PAYMENT = "BankFlow";
        private const string AM_SUNDRY_DEBTORS = "A/c Receivable";
        private const string AM_SUNDRY_CREDITORS = "A/c Payable";

        private const string IC_INVENTORY_MASTER = "Product";
        private const string IC_PRODUCT_GROUPS = "ProductGroup";
        private const string IC_PRODUCT_CATEGORIES = "ProductCategory";
        private const string IC_BRANDS = "Brand";
        private const string IC_PRICE_CATEGORIES = "PriceCategory";
        private const string IC_UNITS = "UnitofMeasure";
        private const string IC_VECHILES = "Vehicle";
        private const string IC_WAREHOUSES = "WareHouse";
        private const string IC_TAX_CATEGORIES = "TaxType";
        private const string IC_SALES_ROUTES = "SalesRoute";
        private const string IC_BRANCH_TRANSFER_OUT = "Branch Transfer Out";
        private const string IC_BRANCH_TRANSFER_IN = "Branch Transfer In";
        private const string IC_SALES_ESTIMATE = "{70AFEAA3-A947-4F0D-8FF3-C5B32CD7AB7F}";
        private const string IC_SALES_QUOTATION = "{385E3E74-A26E-4FBC-A5A6-C1B25A41E3DC}";
        private const string IC_PURCHASE_ESTIMATE = "{8C5E00FB-9395-44CD-A996-4121886B38D8}";
        private const string IC_PURCHASE_ORDER = "{9459D2BF-F5FE-4556-80CA-FB972A9F089E}";
        private const string IC_SUBSTITUTES = "{06B44E0A-0271-4233-A0B3-3C0863DFB95D}";
        private const string IC_OPENING_STOCK = "{D10E30EA-F470-445B-A8A7-1F48F65BF4C2}";
        private const string IC_SALES_RETURN = "{48D1FEF4-BEFD-47A7-8CC8-14FA12CE186C}";
        private const string IC_FOC = "{C1CDAAFF-C517-4CC0-ABB4-27360B8B9D3A}";
        private const string IC_PURCHASE_INVOICE = "A7D15C8A-7246-405B-9FC7-AC8C44AB8AE4";

        private const string HR_BENEFITS_EMPLOYEE_MASTER = "Benefits";
        private const string HR_DESIGNATIONS = "EmployeeDesignation";
        private const string HR_LEAVE_TYPES = "LeaveType";
        private const string HR_EMPLOYEES = "Employee";
        private const string HR_JOB_WORKS = "JobWork";
    }
}
