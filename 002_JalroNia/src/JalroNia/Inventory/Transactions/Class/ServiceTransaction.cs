/*
 * Wraps the stored-procedure calls for service jobs. Each method builds a name/value parameter
 * array, adds the current branch (and, for Save and Update, the financial year and user) from
 * General, and hands it to DB.ExecuteScalar_SP for writes or DB.ExecuteQuery_SP for reads. Writes
 * return the scalar result converted to long; reads return the raw DataSet or bind it to a
 * ComboBox. The only instance state is InvTransMasterID, which only UpdateServices reads, so it
 * must be set on the instance before that call. NextJobNo, SelectStdSalesPrice and the
 * UpdateServices, UpdateServicesForAgentTransfer and UpdateToClosed methods catch every exception
 * and return zero, so zero is their only failure signal.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions.Class
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Apart from InvTransMasterID, every value sent comes from method arguments or from General,
    /// so one instance can serve many jobs as long as InvTransMasterID is reset between
    /// UpdateServices calls.
    /// </summary>
    internal class ServiceTransaction
    {
        /// <summary>
        /// Starts at 0 from the constructor and is never assigned by any method here;
        /// UpdateServices sends whatever value the caller last stored, so a stale value from an
        /// earlier job is sent unless it is overwritten.
        /// </summary>
        public long InvTransMasterID;

        /// <summary>
        /// Inserts a new job with no try/catch, so database errors reach the caller, unlike the
        /// later update methods. The scalar the procedure returns becomes the result through
        /// Convert.ToInt64; a null scalar gives 0, while a DBNull scalar throws
        /// InvalidCastException.
        /// </summary>
        public long Save(
          long JobNo,
          DateTime OrderDate,
          long LedgerID,
          string CustomerName,
          string Address1,
          string Address2,
          string Phone,
          string Mobile,
          long ServiceID,
          string ProductRemarks,
          string SerialNo,
          string RecievedItems,
          string Complaints,
          string Status,
          DateTime ExpectedDeliveryDate,
          double UnitRate,
          double AdvAmt,
          string IsWarranty)
        {
             // The declared size must equal the number of pairs: adding a parameter without
             // changing 22 is a compile error. ConsumedQtyAmount is always sent as 0 here; only
             // UpdateServices passes a caller-supplied value for it.
             object[,] parameters = new object[22, 2]
             {
        {
                "BranchID",
                (object) General.BRANCHID
        },
        {
                "FinancialYearID",
                (object) General.FINANCIALYEARID
        },
        {
                "JobNo",
                (object) JobNo
        },
        {
                "OrderDate",
                (object) OrderDate
        },
        {
                "LedgerID",
                (object) LedgerID
        },
        {
                "CustomerName",
                (object) CustomerName
        },
        {
                "Address1",
                (object) Address1
        },
        {
                "Address2",
                (object) Address2
        },
        {
                "Phone",
                (object) Phone
        },
        {
                "Mobile",
                (object) Mobile
        },
        {
                "ServiceID",
                (object) ServiceID
        },
        {
                "ProductRemarks",
                (object) ProductRemarks
        },
        {
                "SerialNo",
                (object) SerialNo
        },
        {
                "RecievedItems",
                (object) RecievedItems
        },
        {
                "Complaints",
                (object) Complaints
        },
        {
                "Status",
                (object) Status
        },
        {
                "ExpectedDeliveryDate",
                (object) ExpectedDeliveryDate
        },
        {
                "UserID",
                (object) General.USERID
        },
        {
                "UnitRate",
                (object) UnitRate
        },
        {
                "AdvAmt",
                (object) AdvAmt
        },
        {
                "ConsumedQtyAmount",
                (object) 0
        },
        {
                "IsWarranty",
                (object) IsWarranty
        }
             };
            // The string literal must match the procedure name exactly, and the pair names above
            // must match its parameter names.
            return Convert.ToInt64(DB.ExecuteScalar_SP("spInvServiceTransaction_SaveServices", parameters));
        }

        /// <summary>
        /// Uses the same fields as Save, except that ServiceTransID is sent first and
        /// ConsumedQtyAmount is not sent at all, so an edit through this method never changes the
        /// consumed amount. It has no try/catch, so failures propagate.
        /// </summary>
        public long Update(
          long ServiceTransID,
          long JobNo,
          DateTime OrderDate,
          long LedgerID,
          string CustomerName,
          string Address1,
          string Address2,
          string Phone,
          string Mobile,
          long ServiceID,
          string ProductRemarks,
          string SerialNo,
          string RecievedItems,
          string Complaints,
          string Status,
          DateTime ExpectedDeliveryDate,
          double UnitRate,
          double AdvAmt,
          string IsWarranty)
        {
            // Still 22 rows: ServiceTransID takes the slot that ConsumedQtyAmount has in Save.
            object[,] parameters = new object[22, 2]
            {
        {
                "ServiceTransID",
                (object) ServiceTransID
        },
        {
                "BranchID",
                (object) General.BRANCHID
        },
        {
                "FinancialYearID",
                (object) General.FINANCIALYEARID
        },
        {
                "JobNo",
                (object) JobNo
        },
        {
                "OrderDate",
                (object) OrderDate
        },
        {
                "LedgerID",
                (object) LedgerID
        },
        {
                "CustomerName",
                (object) CustomerName
        },
        {
                "Address1",
                (object) Address1
        },
        {
                "Address2",
                (object) Address2
        },
        {
                "Phone",
                (object) Phone
        },
        {
                "Mobile",
                (object) Mobile
        },
        {
                "ServiceID",
                (object) ServiceID
        },
        {
                "ProductRemarks",
                (object) ProductRemarks
        },
        {
                "SerialNo",
                (object) SerialNo
        },
        {
                "RecievedItems",
                (object) RecievedItems
        },
        {
                "Complaints",
                (object) Complaints
        },
        {
                "Status",
                (object) Status
        },
        {
                "ExpectedDeliveryDate",
                (object) ExpectedDeliveryDate
        },
        {
                "UserID",
                (object) General.USERID
        },
        {
                "UnitRate",
                (object) UnitRate
        },
        {
                "AdvAmt",
                (object) AdvAmt
        },
        {
                "IsWarranty",
                (object) IsWarranty
        }
            };
            return Convert.ToInt64(DB.ExecuteScalar_SP("spInvServiceTransaction_UpdateService", parameters));
        }

        /// <summary>
        /// Fills the combo from services filtered by the current branch, keyed by ServiceID and
        /// showing ServiceName.
        /// </summary>
        public void LoadServiceCombo(ref ComboBox cb)
        {
             object[,] parameters = new object[1, 2]
             {
        {
                "BranchID",
                (object) General.BRANCHID
        }
             };
            DataSet dataset = DB.ExecuteQuery_SP("spInvService_LoadCombo", parameters);
            // With zero rows the method returns before touching the combo, so any DataSource the
            // combo already had stays bound. If the procedure returns no table at all, Tables[0]
            // throws and nothing catches it.
            if (dataset.Tables[0].Rows.Count <= 0)
                return;
            // The table is assigned before ValueMember and DisplayMember, so both column names
            // must exist in the procedure's result set.
            cb.DataSource = (object)dataset.Tables[0];
            cb.ValueMember = "ServiceID";
            cb.DisplayMember = "ServiceName";
        }

        /// <summary>
        /// Reads the first column of the first row of the result as the price for the given batch
        /// and branch. An empty result, a missing table or an unparsable value all end in the catch
        /// block and return 0.0, the same as a genuine zero price.
        /// </summary>
        public double SelectStdSalesPrice(long ProductBatchID)
        {
            try
            {
                object[,] parameters = new object[2, 2]
                {
          {
                  "ProductBatchID",
                  (object) ProductBatchID
          },
          {
                  "BranchID",
                  (object) General.BRANCHID
          }
                };
                DataSet dataset = DB.ExecuteQuery_SP("spInvItemBatch_StdSellPrice", parameters);
                return Convert.ToDouble(dataset.Tables[0].Rows[0][0].ToString());
            }
            catch (Exception)
            {
                return 0.0;
            }
        }

        /// <summary>
        /// Returns the job's rows for the current branch without checking whether any were found;
        /// callers must check the table and row counts themselves.
        /// </summary>
        public DataSet SelectServiceTransByJobNo(long JobNo)
        {
             object[,] parameters = new object[2, 2]
             {
        {
                "JobNo",
                (object) JobNo
        },
        {
                "BranchID",
                (object) General.BRANCHID
        }
             };
            DataSet dataset = DB.ExecuteQuery_SP("spInvServiceTransaction_SelectServiceTransByJobNo", parameters);
            return dataset;
        }

        /// <summary>
        /// Takes the first cell of the procedure's result as the next job number; if it holds 1045,
        /// the method returns 1045. Any failure, including an empty result, returns 0.
        /// </summary>
        public long NextJobNo()
        {
            try
            {
                object[,] parameters = new object[1, 2]
                {
          {
                  "BranchID",
                  (object) General.BRANCHID
          }
                };
                DataSet dataset = DB.ExecuteQuery_SP("spInvServiceTransaction_NextjobNo", parameters);
                return Convert.ToInt64(dataset.Tables[0].Rows[0][0].ToString());
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Records progress on an existing job identified by JobNO and the current branch. It
        /// combines status, service-done date, rate, consumed amount and agent despatch details
        /// with InvTransMasterID from the instance and PrevInvTransMasterID from the argument. A
        /// result of 0 may mean either an exception or a zero returned by the procedure.
        /// </summary>
        public long UpdateServices(
          long JobNO,
          string Status,
          DateTime ServiceDoneDate,
          double UnitRate,
          double ConsumedQtyAmount,
          long AgentID,
          DateTime DespatchDate,
          DateTime DespathReturnDate,
          double AgentRate,
          string IsWarrantyService,
          long PrevInvTransMasterID)
        {
            try
            {
                // This is the only array that reads the InvTransMasterID field; the other values
                // come from arguments or from General.BRANCHID.
                object[,] parameters = new object[13, 2]
                {
          {
                  "BranchID",
                  (object) General.BRANCHID
          },
          {
                  "JobNo",
                  (object) JobNO
          },
          {
                  "Status",
                  (object) Status
          },
          {
                  "ServiceDoneDate",
                  (object) ServiceDoneDate
          },
          {
                  "UnitRate",
                  (object) UnitRate
          },
          {
                  "ConsumedQtyAmount",
                  (object) ConsumedQtyAmount
          },
          {
                  "AgentID",
                  (object) AgentID
          },
          {
                  "DespatchDate",
                  (object) DespatchDate
          },
          {
                  "DespathReturnDate",
                  (object) DespathReturnDate
          },
          {
                  "AgentRate",
                  (object) AgentRate
          },
          {
                  "InvTransMasterID",
                  (object) InvTransMasterID
          },
          {
                  "PrevInvTransMasterID",
                  (object) PrevInvTransMasterID
          },
          {
                  "IsWarrantyService",
                  (object) IsWarrantyService
          }
                };
                return Convert.ToInt64(DB.ExecuteScalar_SP("spInvServiceTransaction_UpdateServices", parameters));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sends only the agent, the despatch dates and the agent rate for the job, so status and
        /// amounts are not passed and cannot change through this call. Exceptions become a return
        /// value of 0.
        /// </summary>
        public long UpdateServicesForAgentTransfer(
          long JobNO,
          long AgentID,
          DateTime DespatchDate,
          DateTime DespathReturnDate,
          double AgentRate)
        {
            try
            {
                object[,] parameters = new object[6, 2]
                {
          {
                  "BranchID",
                  (object) General.BRANCHID
          },
          {
                  "JobNo",
                  (object) JobNO
          },
          {
                  "AgentID",
                  (object) AgentID
          },
          {
                  "DespatchDate",
                  (object) DespatchDate
          },
          {
                  "DespathReturnDate",
                  (object) DespathReturnDate
          },
          {
                  "AgentRate",
                  (object) AgentRate
          }
                };
                return Convert.ToInt64(DB.ExecuteScalar_SP("spInvServiceTransaction_UpdateToAgentTransfer", parameters));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Closes the job with billing and invoice details. LedgerID is an int here, while Save and
        /// Update take a long, so ledger IDs above int.MaxValue cannot be passed through this
        /// method. Exceptions return 0.
        /// </summary>
        public long UpdateToClosed(
          long JobNO,
          string ClosingRemarks,
          double BilledRate,
          DateTime InvoiceDate,
          int LedgerID,
          string InvoiceRemarks,
          string InvoiceRemarks2)
        {
            try
            {
                object[,] parameters = new object[8, 2]
                {
          {
                  "BranchID",
                  (object) General.BRANCHID
          },
          {
                  "InvoiceDate",
                  (object) InvoiceDate
          },
          {
                  "JobNo",
                  (object) JobNO
          },
          {
                  "ClosingRemarks",
                  (object) ClosingRemarks
          },
          {
                  "BilledRate",
                  (object) BilledRate
          },
          {
                  "LedgerID",
                  (object) LedgerID
          },
          {
                  "InvoiceRemarks",
                  (object) InvoiceRemarks
          },
          {
                  "InvoiceRemarks2",
                  (object) InvoiceRemarks2
          }
                };
                return Convert.ToInt64(DB.ExecuteScalar_SP("spInvServiceTransaction_UpdateToClosedInvoice", parameters));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Passes the status and date range straight to the procedure with the branch. Nothing here
        /// checks that FromDate precedes ToDate, and exceptions are not caught.
        /// </summary>
        public DataSet LoadReports(string Status, DateTime FromDate, DateTime ToDate)
        {
             object[,] parameters = new object[4, 2]
             {
        {
                "BranchID",
                (object) General.BRANCHID
        },
        {
                "Status",
                (object) Status
        },
        {
                "FromDate",
                (object) FromDate
        },
        {
                "ToDate",
                (object) ToDate
        }
             };
            DataSet dataset = DB.ExecuteQuery_SP("spInvServiceTransaction_LoadReports", parameters);
            return dataset;
        }

        /// <summary>
        /// Both search arguments are sent as parameter values with the branch. No validation is
        /// done here, and failures reach the caller.
        /// </summary>
        public DataSet Search(string SearchIn, string SearchString)
        {
             object[,] parameters = new object[3, 2]
             {
        {
                "BranchID",
                (object) General.BRANCHID
        },
        {
                "SearchIn",
                (object) SearchIn
        },
        {
                "SearchString",
                (object) SearchString
        }
             };
            DataSet dataset = DB.ExecuteQuery_SP("spInvServiceTransaction_Search", parameters);
            return dataset;
        }

        /// <summary>
        /// The only query here that does not send BranchID, so any branch filtering depends on the
        /// procedure alone.
        /// </summary>
        public DataSet SelectServiceTransBySerialNo(string SerialNumber)
        {
            object[,] parameters = new object[1, 2]
            {
        {
                "SerialNumber",
                (object) SerialNumber
        }
            };
            DataSet dataset = DB.ExecuteQuery_SP("spInvServiceTransaction_SelectServiceTransBySerialNo", parameters);
            return dataset;
        }

        /// <summary>
        /// Sets the field to 0, which is also the default value of a long field.
        /// </summary>
        public ServiceTransaction() => InvTransMasterID = 0L;
    }
}
