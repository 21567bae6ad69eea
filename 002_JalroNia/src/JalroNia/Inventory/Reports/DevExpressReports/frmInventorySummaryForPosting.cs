/*
 * Shows an inventory summary in a DevExpress pivot grid (dGrid), filled by one stored-procedure
 * call whose first or second result table is displayed depending on the rdSales and rdSalesReturn
 * radio buttons. The constructor builds the controls, hides the from-date picker and loads data
 * once through getReport. It then defines the pivot fields in SetGridFields. After that, the Show
 * button and the rdSalesReturn radio both reload through getReport, which rebinds dGrid and
 * rebuilds ReportTitle from the current picker values. Each pivot field is added by name, and the
 * grid binds each field to a data column by that name.
 */
namespace JalroNia.Inventory.Reports.DevExpressReports {
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Drawing;
    public class frmInventorySummaryForPosting : ZenbeVia.Windows.Forms.ReportFormDevExp {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The checked state of rdSales is the only thing getReport uses to choose a table: rdSales
        /// checked means Tables[0], anything else means Tables[1].
        /// </summary>
        private ZenbeVia.Windows.Forms.RadioButton rdSales;
        private ZenbeVia.Windows.Forms.RadioButton rdSalesReturn;
        
        public frmInventorySummaryForPosting() {
            
    // This static call runs before InitializeComponent, so it completes before any control on this
    // form is created.
    JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.OuLIvVy7c();
            this.components = null;
            InitializeComponent();
            // GridViewCode is set right after InitializeComponent and before the first getReport
            // call.
            this.GridViewCode = 
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39025737);
            // The chained assignment hides both the from-date label and its picker. Only dtpTo
            // stays visible, and it is the only picker whose value is passed to the query.
            lblDateFrom.Visible = dtpDateFrom.Visible = false;
            lblDateTo.Text = 
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(170055332 - -1946696551 ^ 2116802145);
            // The first load happens here, before the handlers below are attached and before
            // SetGridFields runs. At this point this.Text still holds the value from
            // InitializeComponent, so the first ReportTitle is built from that text and not from
            // the one assigned a few lines below.
            getReport();
            btnShow.Click += new System.EventHandler(this.BtnShow_Click);
            this.Text = 
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1478634660);
            // The pivot fields are defined after the first data source is bound. The fields then
            // pick up their columns by name from the table that is already bound.
            SetGridFields();
            // This switches the inherited report printing to landscape.
            this.LandScapePrinting = true;
            this.dGrid.CustomFieldSort += new DevExpress.
    XtraPivotGrid.PivotGridCustomFieldSortEventHandler(this.DGrid_CustomFieldSort);
        }
        
        private void DGrid_CustomFieldSort(object sender, DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventArgs e) {
        }
        
        private void BtnShow_Click(object sender, System.EventArgs e) {
            getReport();
        }
        
        /// <summary>
        /// Builds the pivot layout in three steps. It adds thirteen fields to the filter area,
        /// three to the row area and seven to the data area. It then looks up fields by name in
        /// dGrid.Fields and gives each one a Numeric format type or the Currency_Format string. The
        /// order matters, because the lookups below index dGrid.Fields by name and can only reach
        /// fields that already exist in the collection.
        /// </summary>
        private void SetGridFields() {
            // Fields.Add creates each field with the given name and places it in the given pivot
            // area. The order of calls sets the left-to-right order of the fields within each
            // area.
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242312059), DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-96740235 + 902581806 ^ 806098231), DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1254842356 ^ -1254344492), DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1001262758), DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917027310), DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058563111), DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(183129106 - 1692083001 ^ -1509605101), DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261309074), DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1766477426 - -238587437 ^ 2005088571), DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1348178933), DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(733999192 + 1746245247) ^ -1814038101), DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 419423851), DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2145806082), DevExpress.XtraPivotGrid.PivotArea.FilterArea);
            // These three fields form the row headers of the pivot, one row level per field,
            // nested in the order they are added.
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910399513), DevExpress.XtraPivotGrid.PivotArea.RowArea);
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347669639), DevExpress.XtraPivotGrid.PivotArea.RowArea);
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058062319), DevExpress.XtraPivotGrid.PivotArea.RowArea);
            // Fields in the data area supply the summarized cell values shown at each row
            // intersection.
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199920943), DevExpress.XtraPivotGrid.PivotArea.DataArea);
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1372438603), DevExpress.XtraPivotGrid.PivotArea.DataArea);
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271897805), DevExpress.XtraPivotGrid.PivotArea.DataArea);
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(183129106 - 1692083001 ^ -1509447287), DevExpress.XtraPivotGrid.PivotArea.DataArea);
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242353177), DevExpress.XtraPivotGrid.PivotArea.DataArea);
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91475410), DevExpress.XtraPivotGrid.PivotArea.DataArea);
            
            this.dGrid.Fields.Add(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103032593), DevExpress.XtraPivotGrid.PivotArea.DataArea);
            
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1801889322)])).CellFormat.FormatType = DevExpress.Utils.FormatType.
    Numeric;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1349601370)])).CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1349572706)])).CellFormat.FormatType = DevExpress.Utils.FormatType.
    Numeric;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -707471970)])).CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1881025324)])).CellFormat.FormatType = DevExpress.Utils.FormatType.
    Numeric;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1348178927)])).CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854601021)])).CellFormat.FormatType = DevExpress.Utils.FormatType.
    Numeric;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783154074)])).CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -585370217)])).CellFormat.FormatType = DevExpress.Utils.FormatType.
    Numeric;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 100587807)])).CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 845073676)])).CellFormat.FormatType = DevExpress.Utils.FormatType.
    Numeric;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840196860)])).CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 80385425)])).CellFormat.FormatType = DevExpress.Utils.FormatType.
    Numeric;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193336059)])).CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2145806294)])).CellFormat.FormatType = DevExpress.Utils.FormatType.
    Numeric;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514331558)])).CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552136037)])).CellFormat.FormatType = DevExpress.Utils.FormatType.
    Numeric;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510948094)])).CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262187467)])).CellFormat.FormatType = DevExpress.Utils.FormatType.
    Numeric;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -987097920)])).CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350113860)])).CellFormat.FormatType = DevExpress.Utils.FormatType.
    Numeric;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360281311)])).CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1671384340)])).CellFormat.FormatType = DevExpress.Utils.FormatType.
    Numeric;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -952159956)])).CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1766477426 - -238587437 ^ 2005042389)])).CellFormat.FormatType = DevExpress.Utils.FormatType.
    Numeric;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1615993798)])).CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954558889)])).CellFormat.FormatType = DevExpress.Utils.FormatType.
    Numeric;
            ((DevExpress.XtraPivotGrid.PivotGridFieldBase)(this.dGrid.Fields[
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1615990858)])).CellFormat.FormatString = ZenbeVia.General.Currency_Format;
        }
        
        /// <summary>
        /// Reloads the report and is called from the constructor, the Show button and the
        /// sales-return radio. It runs the stored procedure with branch and date parameters and
        /// binds one of the returned tables to dGrid. It then rebuilds ReportTitle and calls
        /// RestoreDesign once the new data source is in place.
        /// </summary>
        private void getReport() {
            // The DataSet created here is replaced by the result of ExecuteQuery_SP on the next
            // line.
            DataSet _dsAll = new DataSet();
            // The parameters go in as a two-dimensional array of name/value pairs. The branch
            // comes from ZenbeVia.General.BRANCHID, and both date parameters receive
            // dtpTo.Value.Date with the time part dropped. For example, a picker showing 5 March
            // at 14:30 sends 5 March at midnight for both.
            _dsAll = ZenbeVia.DB.ExecuteQuery_SP(
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1925670648), new object[, ] {
                        {
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514143908), ZenbeVia.General.BRANCHID}, 
                        {
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63816849), dtpTo.Value.Date}, 
                        {
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99947021), dtpTo.Value.Date}});
            
            // With rdSalesReturn selected, the result must contain at least two tables, because
            // Tables[1] is indexed directly. If only one table comes back, that index throws, and
            // nothing here catches it.
            if (rdSales.Checked) { this.dGrid.DataSource = _dsAll.Tables[0]; } else { this.dGrid.DataSource = _dsAll.Tables[1]; } 
            // The title joins the form text, two resolved separator strings and both dates in
            // short date format. The first date comes from the hidden dtpDateFrom, so it shows
            // whatever value that picker holds.
            this.ReportTitle = this.Text + 
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192133135) + dtpDateFrom.Value.ToShortDateString() + 
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191505066) + dtpTo.Value.ToShortDateString();
            // RestoreDesign is called only after the new data source has been assigned.
            RestoreDesign();
        }
        
        /// <summary>
        /// This handler runs whenever rdSalesReturn's Checked value changes, whether it becomes
        /// checked or unchecked. The reload then picks the table from rdSales.Checked. Null
        /// arguments are passed on because BtnShow_Click ignores its sender and event args.
        /// </summary>
        private void rdSalesReturn_CheckedChanged(object sender, EventArgs e) {
            BtnShow_Click(null, null);
        }
        
        /// <summary>
        /// Disposes the designer container only when called from Dispose(true) and only if one was
        /// created, then lets the base form release the inherited controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer layout for the two radio buttons and the form. btnShow, dtpTo and dtpDateFrom
        /// are not declared in this class, so they come from ReportFormDevExp. rdSales starts
        /// checked, which makes the constructor's first load show Tables[0]. Each SetChildIndex
        /// call with 0 moves a control to the front of the z-order, so the last one moved,
        /// rdSalesReturn, ends up on top.
        /// </summary>
        private void InitializeComponent() {
            this.rdSales = new ZenbeVia.Windows.Forms.RadioButton();
            this.rdSalesReturn = new ZenbeVia.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShow.Location = new System.Drawing.Point(894, 9);
            this.btnShow.Click += new System.EventHandler(this.BtnShow_Click);
            // 
            // rdSales
            // 
            this.rdSales.AutoFoucsToNextControl = true;
            this.rdSales.AutoSize = true;
            this.rdSales.Checked = true;
            this.rdSales.ControlCode = null;
            this.rdSales.ControlValue = null;
            this.rdSales.Location = new System.Drawing.Point(376, 12);
            this.rdSales.Name = 
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308966137);
            this.rdSales.Size = new System.Drawing.Size(50, 17);
            this.rdSales.TabIndex = 54;
            this.rdSales.TabStop = true;
            this.rdSales.Text = 
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048408546);
            this.rdSales.UseVisualStyleBackColor = true;
            // 
            // rdSalesReturn
            // 
            this.rdSalesReturn.AutoFoucsToNextControl = true;
            this.rdSalesReturn.AutoSize = true;
            this.rdSalesReturn.ControlCode = null;
            this.rdSalesReturn.ControlValue = null;
            this.rdSalesReturn.Location = new System.Drawing.Point(447, 12);
            this.rdSalesReturn.Name = 
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 422284924);
            this.rdSalesReturn.Size = new System.Drawing.Size(86, 17);
            this.rdSalesReturn.TabIndex = 55;
            this.rdSalesReturn.Text = 
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1516507096);
            this.rdSalesReturn.UseVisualStyleBackColor = true;
            this.rdSalesReturn.CheckedChanged += new System.EventHandler(this.rdSalesReturn_CheckedChanged);
            // 
            // frmInventorySummaryForPosting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1287, 488);
            this.Controls.Add(this.rdSalesReturn);
            this.Controls.Add(this.rdSales);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = 
    lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2118416147 ^ 2119043291);
            
    this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558924780);
            this.Controls.SetChildIndex(this.dtpTo, 0);
            this.Controls.SetChildIndex(this.btnShow, 0);
            this.Controls.SetChildIndex(this.dtpDateFrom, 0);
            this.Controls.SetChildIndex(this.rdSales, 0);
            this.Controls.SetChildIndex(this.rdSalesReturn, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
