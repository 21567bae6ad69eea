/*
 * Holds one bill-of-materials record in public fields and moves it to and from the database
 * through named calls on DB, each of which also carries the branch read from General.BRANCHID. One
 * instance serves both the header (SaveMaster, LoadBillofMaster, Delete) and the detail lines
 * (SaveDetails, LoadBillofDetails). Fields such as ProductID, UnitID and Qty are read again at
 * every call, so they must hold the values for the row being sent. Every write returns an int,
 * with 0 on any exception. Every read returns a DataSet, and that DataSet is empty when the call
 * throws.
 */
using ZenbeVia;
using System;
using System.Data;

namespace IxdeNex.Transaction
{
    public class BillofMaterials
    {
        /// <summary>
        /// Key of the header, sent by SaveMaster, SaveDetails, LoadBillofDetails and Delete.
        /// SaveMaster's return value is never written back here, so a caller linking detail lines
        /// to a new header must assign it.
        /// </summary>
        public int BomMasterID;

        public string BomName;

        /// <summary>
        /// Read by SaveMaster, SaveDetails, LoadBillofMaster and LoadBillofDetailsByProductID; the
        /// two Select methods take their own PID argument instead.
        /// </summary>
        public long ProductID;

        public int UnitID;

        public double Qty;

        public string Remarks;

        public string Barcode;

        public int ProductBatchID;

        public string MaterialStatus;

        /// <summary>
        /// PURate and Total are sent only by SaveDetails; nothing here works out Total from PURate
        /// and Qty, so the caller supplies both.
        /// </summary>
        public double PURate;

        public double Total;

        public BillofMaterials()
            : base()
        {
            // Only Barcode gets a starting value; BomName, Remarks and MaterialStatus stay null
            // until assigned and are sent as null if never set.
            Barcode = "";
        }

        public int SaveMaster()
        {
            try
            {
                // Each row pairs a parameter name with its value; BranchID and UserID come from
                // General, not from this object.
                object[,] parameters = new object[,]
                {
                    {
                        "@BomMasterID",BomMasterID
                    },
                    {
                        "@BomName",BomName
                    },
                    {
                        "@BranchID",General.BRANCHID
                    },
                    {
                        "@ProductID",ProductID
                    },
                    {
                        "@UnitID",UnitID
                    },
                    {
                        "@Quantity",Qty
                    },
                    {
                        "@Remarks",Remarks
                    },
                    {
                        "@UserID",General.USERID
                    }
                };
                // Convert.ToInt32 turns a null result into 0 and throws on a value it cannot
                // convert, which the catch below also turns into 0, so a 0 alone does not say
                // whether the save failed.
                return Convert.ToInt32(DB.ExecuteScalar_SP("DAT_BillofMaterials_ADDEDIT", parameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public int SaveDetails()
        {
            try
            {
                // Detail rows carry ProductBatchID, PURate, Total, Barcode and MaterialStatus,
                // and, unlike the header, no name, remarks or user.
                object[,] dataContext = new object[,]
                {
                    {
                        "@BomMasterID",BomMasterID
                    },
                    {
                        "@BranchID",General.BRANCHID
                    },
                    {
                        "@ProductID",ProductID
                    },
                    {
                        "@ProductBatchID",ProductBatchID
                    }, 
                    {
                        "@Quantity",Qty
                    },
                    {
                        "@UnitID",UnitID
                    },
                    {
                        "@PURate",PURate
                    },
                    {
                        "@Total",Total
                    },
                    {
                        "@Barcode",Barcode
                    },
                    {
                        "@MaterialStatus",MaterialStatus
                    }
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("PRD_BillofMaterialDetails_ADDEDIT", dataContext));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public DataSet LoadBillofMaster()
        {
            // Created before the call so the catch has a table-less DataSet to return when the
            // query throws.
            DataSet LoadBillofMaster = new DataSet();
            object[,] parameters = new object[,]
            {
                {
                    "@BranchID",General.BRANCHID
                },
                {
                    "@ProductID",ProductID
                }
            };
            try
            {
                LoadBillofMaster = DB.ExecuteQuery_SP("DAT_BillofMaterials_SEARCH", parameters);
                return LoadBillofMaster;
            }
            catch (Exception ex)
            {
                return LoadBillofMaster;
            }
        }

        public DataSet LoadBillofDetails()
        {
            DataSet LoadBillofDetails = new DataSet();
            object[,] parameters = new object[,]
            {
                {
                    "@BranchID",General.BRANCHID
                },
                {
                    "@BomMasterID",BomMasterID
                }
            };
            try
            {
                LoadBillofDetails = DB.ExecuteQuery_SP("PRD_BillofMaterialsDetailsByID_SEARCH", parameters);
                return LoadBillofDetails;
            }
            catch (Exception ex)
            {
                return LoadBillofDetails;
            }
        }

        /// <summary>
        /// ShowSemiFinishedGoods is passed through unchanged as a parameter; nothing in this method
        /// filters on it.
        /// </summary>
        public DataSet LoadBillofDetailsByProductID(bool ShowSemiFinishedGoods)
        {
            DataSet LoadBillofDetails_ByProductID2 = new DataSet();
            object[,] parameters = new object[,]
            {
                {
                    "@BranchID",General.BRANCHID
                },
                {
                    "@ProductID",ProductID
                },
                {
                    "@ShowSemiFinishedGoods",ShowSemiFinishedGoods
                }
            };
            try
            {
                LoadBillofDetails_ByProductID2 = DB.ExecuteQuery_SP("PRD_BillofMaterialsDetailsByProductID_SEARCH", parameters);
                return LoadBillofDetails_ByProductID2;
            }
            catch (Exception ex)
            {
                return LoadBillofDetails_ByProductID2;
            }
        }

        /// <summary>
        /// Sends only the header key and the branch; like the saves, it returns 0 if anything
        /// throws.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] parameters = new object[,]
                {
                    {
                        "@BomMasterID",BomMasterID
                    },
                    {
                        "@BranchID",General.BRANCHID
                    }
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("DAT_BillofMaterials_DEL", parameters));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Uses the PID argument, not the ProductID field, so it can be called without changing
        /// this object's state.
        /// </summary>
        public DataSet SelectFinishedProductQuantity(long PID)
        {
            DataSet SelectFinishedProductQuantity = new DataSet();
            object[,] parameters = new object[,]
            {
                {
                    "@BranchID",General.BRANCHID
                },
                {
                    "@ProductID",PID
                }
            };
            try
            {
                SelectFinishedProductQuantity = DB.ExecuteQuery_SP("PRD_BillofMaterialsFinishedProductQuantity_SEARCH", parameters);
                return SelectFinishedProductQuantity;
            }
            catch (Exception ex)
            {
                return SelectFinishedProductQuantity;
            }
        }

        /// <summary>
        /// Same pattern as SelectFinishedProductQuantity, keyed on the PID argument and returning
        /// an empty DataSet on error.
        /// </summary>
        public DataSet SelectByProducts(long PID)
        {
            DataSet SelectByProducts_Result = new DataSet();
            object[,] parameters = new object[,]
            {
                {
                    "@BranchID",General.BRANCHID
                },
                {
                    "@ProductID",PID
                }
            };
            try
            {
                SelectByProducts_Result = DB.ExecuteQuery_SP("DAT_BillofMaterialsProduction_SEARCH", parameters);
                return SelectByProducts_Result;
            }
            catch (Exception ex)
            {
                return SelectByProducts_Result;
            }
        }
    }
}
