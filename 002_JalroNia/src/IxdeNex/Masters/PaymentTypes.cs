/*
 * Data access for branch-scoped master records: payment types, cooking status entries, tax
 * configurations and TCS categories. Each class holds field values set by the caller and packs
 * them with General.BRANCHID into two-column name/value arrays. It passes these to stored
 * procedures through DB. Write methods return the procedure's scalar result as an int, or 0 when
 * the call throws, so the caller must set the id fields before it calls Edit, update or Delete.
 * Load methods return a DataSet or bind the first result table to a combo box. TaxConfig shows
 * errors in a message box, while the other classes return quietly.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;

namespace IxdeNex.Masters
{
    public class PaymentTypes
    {
        public void LoadCbpaymentTypeToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbPayementType)
        {
            DataSet ds = new DataSet();
            Object[,] strParameters = { { "@vBranchID", General.BRANCHID } };
            try
            {
                // The branch filter is built into the query text here, so the query does not use
                // strParameters.
                ds = DB.ExecuteQuery("SELECT NAME, uidpaymentTypes FROM paymentTypes where branchid=" + General.BRANCHID);
                // A result with no tables leaves the combo's existing binding unchanged, and so
                // does any exception, which the catch below absorbs.
                if (ds.Tables.Count > 0)
                {
                    cbPayementType.DataSource = ds.Tables[0];
                    cbPayementType.DisplayMember = "NAME";
                    // The combo shows the NAME column and reports uidpaymentTypes as its
                    // SelectedValue, so the query must return both columns.
                    cbPayementType.ValueMember = "uidpaymentTypes";
                }

            }
            catch (Exception ex)
            {
                //This is blank to escape the exception while loading the data into cbo
            }
        }
    }

    /// <summary>
    /// Holds one cooking status entry for a product batch. Save, Edit and Delete each make one
    /// stored-procedure call built from these fields plus the current branch.
    /// </summary>
    public class ProductionStatus
    {
        public long CookingStatusId;
        public long ProductBatchID;
        /// <summary>
        /// DateTime fields left unset keep DateTime.MinValue and are sent as that value.
        /// </summary>
        public DateTime TDate;
        public DateTime CookingTime;
        public int TimeRequired;
        public double Quantity;
        public string Remarks;
        /// <summary>
        /// No method in this class sends or reads isCommon.
        /// </summary>
        public bool isCommon;

        public ProductionStatus()
        {
            Quantity = 0;
        }

        public int Save()
        {
            try
            {
                // The id is sent as 0 rather than CookingStatusId, so Save always asks the
                // procedure for a new record.
                Object[,] strParameters = { { "@vCookingStatusId", 0 }, { "@vBranchID", General.BRANCHID },
                                             { "@vProdId", this.ProductBatchID },
                                             { "@vQty", this.Quantity },
                                             { "@vTDate", this.TDate },
                                             { "@vCookingTime", this.CookingTime },
                                             { "@vTimeRequired", this.TimeRequired },
                                             { "@vRemarks", this.Remarks } };  
                // Convert.ToInt32 turns a null scalar into 0, and a DBNull scalar throws and
                // reaches the catch, so both cases also come back as 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP("_omCookingStatusSave", strParameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public int Edit()
        {
            try
            {
                // Unlike Save, this sends CookingStatusId, so the field must hold an existing
                // record's id loaded beforehand.
                Object[,] strParameters = { { "@vCookingStatusId", CookingStatusId }, { "@vBranchID", General.BRANCHID },
                                             { "@vProdId", this.ProductBatchID },
                                             { "@vQty", this.Quantity },
                                             { "@vTDate", this.TDate },
                                             { "@vCookingTime", this.CookingTime },
                                             { "@vTimeRequired", this.TimeRequired },
                                             { "@vRemarks", this.Remarks } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("_omCookingStatusEdit", strParameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public int Delete()
        {
            try
            {
                Object[,] strParameters = { { "@vBranchID", General.BRANCHID }, { "@vCookingStatusId", CookingStatusId } };
                // Only the branch and CookingStatusId are sent, so the other fields can be left
                // unset.
                return Convert.ToInt32(DB.ExecuteScalar_SP("_omCookingStatusDelete", strParameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public DataSet LoadCookingStatus()
        {
            DataSet ds = new DataSet();
            // The list is filtered by General.SoftwareDate, not by this instance's TDate.
            Object[,] strParameters = { { "@vBranchID", General.BRANCHID }, { "@vTDate", General.SoftwareDate  } };
            try
            {
                ds = DB.ExecuteQuery_SP("vwCookingStatusMaster", strParameters);
            }
            catch (Exception ex)
            {
            }
            // If the procedure call throws, the fresh empty DataSet is returned, so callers should
            // check Tables.Count before indexing.
            return ds;
        }

        public DataSet SearchProducts(String SearchString)
        {
            DataSet ds = new DataSet();
            // The search text goes to the procedure unchanged, so any matching or wildcard rules
            // are applied there.
            Object[,] strParameters = { { "@vBranchID", General.BRANCHID }, { "@vSeachString", SearchString} };
            try
            {
                ds = DB.ExecuteQuery_SP("_omProductionbatchProduct", strParameters);
            }
            catch (Exception ex)
            {
            }
            return ds;
        }
    }

    public class TaxConfig
    {
        public long TaxCategoryID;
        public string TaxName;
        public decimal Rate;
        public bool IsActive;
        public string LedgerId;
        public string TaxType;
        public string TransactionType;
        public string CalculatingMode;

        /// <summary>
        /// LoadData reuses this instance-level DataSet, so a failed load returns whatever the last
        /// successful load on this object left here.
        /// </summary>
        private DataSet ds = new DataSet();

        public TaxConfig()
        {
            IsActive = false;
        }

        public int Save()
        {
            try
            {
                // Save and update call the same procedure, and only update sends @vTaxCategoryID.
                // CalculatingMode goes to @vTaxType and TaxType goes to @vTaxTypeList.
                Object[,] strParameters = { { "@vBranchId", General.BRANCHID },
                                            { "@vTaxName",this.TaxName},
                                            { "@dTaxPercentage",this.Rate},
                                            { "@bIsActive",this.IsActive},
                                            { "@vTaxTransactionType",this.TransactionType},
                                            { "@vTaxType",this.CalculatingMode},
                                            { "@vTaxTypeList",this.TaxType},
                                            { "@vLedgerId",this.LedgerId},
                                            { "@dUserid",General.USERID},
                                            { "@dtForTheDate",System.DateTime.Now} };
                return Convert.ToInt32(DB.ExecuteScalar_SP("_TaxConfigurationIU", strParameters));
            }
            catch (Exception ex)
            {
                // The user sees the exception text, and the method then returns 0, the same value
                // a procedure returning 0 would give.
                General.ShowMessageBox(ex.Message,"",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return 0;
            }
        }

        public int update()
        {
            try
            {
                // TaxCategoryID comes first here and marks the row to change.
                Object[,] strParameters = { { "@vTaxCategoryID", TaxCategoryID },
                                            { "@vBranchId", General.BRANCHID },
                                            { "@vTaxName",this.TaxName},
                                            { "@dTaxPercentage",this.Rate},
                                            { "@bIsActive",this.IsActive},
                                            { "@vTaxTransactionType",this.TransactionType},
                                            { "@vTaxType",this.CalculatingMode},
                                            { "@vTaxTypeList",this.TaxType},
                                            { "@vLedgerId",this.LedgerId},
                                            { "@dUserid",General.USERID},
                                            { "@dtForTheDate",System.DateTime.Now} };
                return Convert.ToInt32(DB.ExecuteScalar_SP("_TaxConfigurationIU", strParameters));
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message,"",MessageBoxButtons.OK,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return 0;
            }
        }

        public int Delete()
        {
            try
            {
                // This procedure expects the id under the name @iTaxCategoryID, not the
                // @vTaxCategoryID name that update uses.
                Object[,] strParameters = { { "@iTaxCategoryID", TaxCategoryID },
                                            { "@vBranchId", General.BRANCHID } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("_TaxConfigurationDelete", strParameters));
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message,"",MessageBoxButtons.OK,MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return 0;
            }
        }

        public DataSet LoadData()
        {
            try
            {
                Object[,] strParameters = { { "@vBranchId", General.BRANCHID } };
                ds = DB.ExecuteQuery_SP("_TaxConfigurationSelect", strParameters);
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message,"",MessageBoxButtons.OK,MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

            // Before any successful load this is the empty DataSet created with the object.
            return ds;
        }
    }

    /// <summary>
    /// Holds one TCS category, meaning a name and a percentage for the current branch.
    /// </summary>
    public class TCSCategory
    {
        public int TCSCategoryID;
        public string TCSCategoryName;
        public double TCSCategoryPerc;

        public TCSCategory()
        {
            TCSCategoryPerc = 0;
        }

        public int Save()
        {
            try
            {
                // Save and Edit send the same four parameters to the same procedure. A new object
                // has TCSCategoryID 0, so what each call does depends only on the id the caller
                // has set.
                Object[,] strParameters = { { "@iTCSCategoryID", TCSCategoryID },
                                            { "@vBranchId", General.BRANCHID },
                                            { "@vTCSCategoryName",TCSCategoryName },
                                            { "@dTCSCategoryPerc",TCSCategoryPerc } };

                return Convert.ToInt32(DB.ExecuteScalar_SP("_TCSCategoryIU", strParameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public int Edit()
        {
            try
            {
                Object[,] strParameters = { { "@iTCSCategoryID", TCSCategoryID },
                                            { "@vBranchId", General.BRANCHID },
                                            { "@vTCSCategoryName",TCSCategoryName },
                                            { "@dTCSCategoryPerc",TCSCategoryPerc } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("_TCSCategoryIU", strParameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// This uses the same procedure as LoadTCSCategoryToCombo, so both views show the same
        /// rows.
        /// </summary>
        public DataSet LoadTCSToGrid()
        {
            DataSet ds = new DataSet();
            Object[,] strParameters = { { "@vBranchId", General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("_TCSCategorySelect", strParameters);
            }
            catch (Exception ex)
            {
            }
            return ds;
        }

        public void LoadTCSCategoryToCombo(ref ZenbeVia.Windows.Forms.ComboBox cbGST)
        {
            DataSet ds = new DataSet();
            Object[,] strParameters = { { "@vBranchId", General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP("_TCSCategorySelect", strParameters);
                if (ds.Tables.Count > 0)
                {
                    // Binding needs the result to contain the vTCSCategoryName and iTCSCategoryID
                    // columns. If either is missing the exception is absorbed below, and the combo
                    // may be left partly bound.
                    cbGST.DataSource = ds.Tables[0];
                    cbGST.DisplayMember = "vTCSCategoryName";
                    cbGST.ValueMember = "iTCSCategoryID";
                }

            }
            catch (Exception ex)
            {
                //This is blank to escape the exception while loading the data into cbo
            }
        }

        public int Delete()
        {
            try
            {
                Object[,] strParameters = { { "@iTCSCategoryID", TCSCategoryID },
                                            { "@vBranchId", General.BRANCHID } };
                // The return value is the procedure's scalar result, or 0 when the call throws.
                return Convert.ToInt32(DB.ExecuteScalar_SP("_TCSCategoryDelete", strParameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
    } 
}
