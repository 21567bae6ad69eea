namespace JalroNia.Inventory.Reports.DevExpressReports
{
    partial class TESTRPT
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.DataAccess.Sql.CustomSqlQuery customSqlQuery1 = new DevExpress.DataAccess.Sql.CustomSqlQuery();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TESTRPT));
            this.sqlDataSource1 = new DevExpress.DataAccess.Sql.SqlDataSource(this.components);
            this.SuspendLayout();
            // 
            // sqlDataSource1
            // 
            this.sqlDataSource1.ConnectionName = "BriterelIN_2022f_Product_Upgrade_-_Copy_SignalR1";
            this.sqlDataSource1.Name = "sqlDataSource1";
            // 
            // customSqlQuery1
            // 
            customSqlQuery1.Name = "Query";
            customSqlQuery1.Sql = "SELECT \r\n    S.TaxID, \r\n\tS.ProductID, \r\n    S.Qty, \r\n       \r\n    \r\n    S.ComponentID, \r\n    S.CompQty, \r\n    S.AssetSchedule,\r\n    S.GlCost,\r\n    S.ProductAPatronTransactionID,\r\n  " +
    "  S.InStockIndividually, \r\n    \r\n    S.Discount, \r\n    S.PurDisc, \r\n    S.DiscMethod, \r\n    S.TaxVoucherNo,\r\n    S.ProductAdvance\r\n     \r\n      \r\n    \r\n    \r\n   " +
    "  FROM tblInvSales S";
            this.sqlDataSource1.Queries.AddRange(new DevExpress.DataAccess.Sql.SqlQuery[] {
            customSqlQuery1});
            this.sqlDataSource1.ResultSchemaSerializable = resources.GetString("sqlDataSource1.ResultSchemaSerializable");
            // 
            // TESTRPT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1271, 611);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "TESTRPT";
            this.Text = "Test Report";
            this.Load += new System.EventHandler(this.TESTRPT_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.DataAccess.Sql.SqlDataSource sqlDataSource1;
    }
}
