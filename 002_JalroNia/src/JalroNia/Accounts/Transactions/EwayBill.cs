/*
 * Reads invoice data for the e-way bill and e-invoice flow, stores and deletes the related header
 * and line records, and cancels issued documents through service classes. Most queries are scoped
 * by the invoice master ID and ZenbeVia.General.BRANCHID. The model-based save methods and
 * DeleteEInvoiceInvMaster take the branch from their arguments instead. Fixed code lists feed
 * selection controls, and GetDocTypes narrows the document types to those allowed for a supply
 * type and sub-supply code. Generate turns the invoice data set into one JSON file through
 * CreateFile. GetAuthToken RSA-encrypts a fresh AES key, while GeneratedEwayBill and UpdateVehicle
 * AES-encrypt a base64 payload and decrypt each reply with the key that reply carries.
 */
using ZenbeVia;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Holds no state of its own. Apart from the inventory settings read in CancelEInvoice, the
    /// only shared value is the static branch ID in ZenbeVia.General, so each branch-scoped lookup
    /// follows whichever branch is current when the call runs.
    /// </summary>
    public static class EwayBill
    {
        /// <summary>
        /// Builds one JSON document for an invoice. The first row of the first result set becomes
        /// the root object, and the second result set is attached under VehicleListDetails as an
        /// array. The text is then written to Team Foundation\&lt;InvoiceNo&gt;.json under the
        /// application base directory, replacing any earlier file. The method returns nothing, and
        /// every exception is caught inside it.
        /// </summary>
        public static void Generate(long InvTransMasterID)
        {
            try
            {
               // Only the first two result sets are used, and they are addressed below by the
               // table names Table and Table1, so the returned data set must carry those names.
               System.Data.DataSet Ds = GetDtata(InvTransMasterID);
                // A data set with no tables skips the export. A first table with no rows still
                // passes this check: FirstOrDefault then yields null, indexing it throws, and the
                // catch ends the call without writing a file.
                if (Ds.Tables.Count > 0)
                {
                    // Json.NET writes a DataSet as one object keyed by table name, each value an
                    // array of row objects, e.g. {"Table":[{...}],"Table1":[{...},{...}]}.
                    // Reparsing it into a JObject lets the rows be reshaped as tokens.
                    string json = Newtonsoft.Json.JsonConvert.SerializeObject(Ds);
                    Newtonsoft.Json.Linq.JObject o = Newtonsoft.Json.Linq.JObject.Parse(json.ToString());
                    // Only the first header row is kept. Any further rows in the first table are
                    // left out of the output.
                    Newtonsoft.Json.Linq.JToken Transactions = o["Table"].FirstOrDefault();
                    // Nesting the second table inside the header row gives the output a single
                    // root object instead of the data set's table-keyed layout. Each vehicle row
                    // becomes one element of VehicleListDetails.
                    Transactions["VehicleListDetails"] = o["Table1"];
                    // ToString without arguments uses Json.NET's indented formatting, so the file
                    // is multi-line.
                    string custtomerJson = Transactions.ToString();

                    // The path is plain concatenation, so BaseDirectory must end with a separator
                    // and InvoiceNo must hold no characters invalid in a file name. A string
                    // JValue formats without quotes. Example: base C:\App\ and InvoiceNo S-101
                    // give C:\App\Team Foundation\S-101.json.
                    CreateFile(string.Format("{0}Team Foundation\\{1}.json", AppDomain.CurrentDomain.BaseDirectory, Transactions["InvoiceNo"]), custtomerJson);
                }
               
            }
            catch (Exception ex)
            {
               

            }
        }
        /// <summary>
        /// CreateDirectory also builds every missing parent folder, so a nested path needs only
        /// this one call.
        /// </summary>
        static void CreateFolder(string path)
        {
            bool exists = System.IO.Directory.Exists(path);
            if (!exists)
                System.IO.Directory.CreateDirectory(path);
        }
        /// <summary>
        /// Writes text to a file after creating its folder and removing any existing file, so the
        /// new content fully replaces the old. Any exception, such as an invalid path or a locked
        /// file, is caught, and the method returns normally either way.
        /// </summary>
        public static void CreateFile(string file, string text)
        {
            try
            {
                // WriteAllText does not create directories, so the folder has to exist first.
                CreateFolder(Path.GetDirectoryName(file));
                bool exists = System.IO.File.Exists(file);
                if (exists)
                {
                    // If this delete succeeds but the write below throws, the old file is gone and
                    // no new one takes its place.
                    System.IO.File.Delete(file);
                }
                // WriteAllText without an encoding argument writes UTF-8 without a byte order
                // mark.
                System.IO.File.WriteAllText(file + "", text);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Runs USP_EWayBill_GetEwayBillDetails for one invoice in the current branch and returns
        /// all its result sets. Generate uses the first table's first row as the document root and
        /// the second table as the vehicle list.
        /// </summary>
        public static DataSet GetDtata(long InvTransMasterID)
        {
            // Each row of this two-column array pairs a parameter name with its value. The invoice
            // ID comes from the argument, and the branch from the current global branch.
            object[,] Parameters = new object[,] { { "@InvoiceMasterID", InvTransMasterID }, { "@BRANCHID", ZenbeVia.General.BRANCHID } };

            return ZenbeVia.DB.ExecuteQuery_SP("USP_EWayBill_GetEwayBillDetails", Parameters);

        }

        /// <summary>
        /// Same invoice and branch pair as GetDtata, but it runs the e-invoice procedure that reads
        /// the invoice by master ID.
        /// </summary>
        public static DataSet GetEInvoiceDtata(long InvTransMasterID)
        {
            object[,] Parameters = new object[,] { { "@InvoiceMasterID", InvTransMasterID }, { "@BRANCHID", ZenbeVia.General.BRANCHID } };

            return ZenbeVia.DB.ExecuteQuery_SP("USP_EInvoice_EInvoiceInvTrans_ByInvMasterID", Parameters);

        }
        /// <summary>
        /// Same parameters again, this time for the e-way bill procedure keyed by the invoice
        /// master ID.
        /// </summary>
        public static DataSet GetDtatafortaxpro(long InvTransMasterID)
        {
            object[,] Parameters = new object[,] { { "@InvoiceMasterID", InvTransMasterID }, { "@BRANCHID", ZenbeVia.General.BRANCHID } };

            return ZenbeVia.DB.ExecuteQuery_SP("USP_EWayBill_EwayBillInvTrans_ByInvMasterID", Parameters);

        }

        /// <summary>
        /// Returns every column of the schema-qualified invoice master row for one invoice and
        /// branch. Both values are written into the SQL text by string.Format; a long formats as
        /// plain digits, e.g. 42 gives InvMasterID=42.
        /// </summary>
        public static DataSet GetByID(long InvTransMasterID)
        {
            return ZenbeVia.DB.ExecuteQuery(string.Format(@"SELECT * FROM tnsales0001.inventory_invtransmaster where InvMasterID={0} and  Branchid={1} ", InvTransMasterID, ZenbeVia.General.BRANCHID));
        }

        /// <summary>
        /// The code lists below pair a label for display with the code stored or sent as Value.
        /// Each call builds a new list, so a caller may change its copy without affecting later
        /// calls. GetDocTypes compares against exactly these uppercase codes O and I.
        /// </summary>
        public static List<MasterListModel> GetSupplyType()
        {
            return new List<MasterListModel>()
            {
                new MasterListModel { Display = "Outward",Value = "O"},
                new MasterListModel { Display = "Inward", Value = "I" },
                };
        }
        /// <summary>
        /// Supplier registration status: R for registered and URP for unregistered.
        /// </summary>
        public static List<MasterListModel> GetSupplierType()
        {
            return new List<MasterListModel>()
            {
                new MasterListModel { Display = "Registered",Value = "R"},
                new MasterListModel { Display = "Un Registered", Value = "URP" },
                };
        }

        /// <summary>
        /// Outward sub-supply codes. Every value here has an outward case in GetDocTypes, so each
        /// entry yields at least one document type there.
        /// </summary>
        public static List<MasterListModel> GetSubSupplyTypeOutward()
        {
            return new List<MasterListModel>()
            {
                new MasterListModel { Display = "Supply",Value = "1"},
                new MasterListModel { Display = "Export", Value = "3" },
                new MasterListModel { Display = "Job work", Value = "4" },
                new MasterListModel { Display = "For Own Use", Value = "5" },
                new MasterListModel { Display = "Others", Value = "8" },
                new MasterListModel { Display = "SKD/CKD or Kits", Value = "9" },
                new MasterListModel { Display = "Line Sales", Value = "10" },
                new MasterListModel { Display = "Recepient Not Known", Value = "11" },
                new MasterListModel { Display = "Exhibition or Fairs", Value = "12" },
                };
        }

        /// <summary>
        /// Inward sub-supply codes. Each value is handled by the inward branch of GetDocTypes.
        /// </summary>
        public static List<MasterListModel> GetSubSupplyTypeInward()
        {
            return new List<MasterListModel>()
            {
                new MasterListModel { Display = "Supply",Value = "1"},
                new MasterListModel { Display = "Import", Value = "2" },
                new MasterListModel { Display = "For Own Use", Value = "5" },
                new MasterListModel { Display = "Job work Returns", Value = "6" },
                new MasterListModel { Display = "Sales Return", Value = "7" },
                new MasterListModel { Display = "Others", Value = "8" },
                new MasterListModel { Display = "SKD/CKD or Kits", Value = "9" },
                new MasterListModel { Display = "Exhibition or Fairs", Value = "12" },
                };
        }
        /// <summary>
        /// Union of the outward and inward lists: all codes from 1 to 12, in order, for screens
        /// that do not filter by direction. A code chosen here can still give an empty list in
        /// GetDocTypes when paired with the other direction, e.g. 2 (Import) with supply type O.
        /// </summary>
        public static List<MasterListModel> GetSubSupplyType()
        {
            return new List<MasterListModel>()
            {
                new MasterListModel { Display = "Supply",Value = "1"},
                new MasterListModel { Display = "Import", Value = "2" },
                new MasterListModel { Display = "Export", Value = "3" },
                new MasterListModel { Display = "Job work", Value = "4" },
                new MasterListModel { Display = "For Own Use", Value = "5" },
                new MasterListModel { Display = "Job work Returns", Value = "6" },
                new MasterListModel { Display = "Sales Return", Value = "7" },
                new MasterListModel { Display = "Others", Value = "8" },
                new MasterListModel { Display = "SKD/CKD or Kits", Value = "9" },
                new MasterListModel { Display = "Line Sales", Value = "10" },
                new MasterListModel { Display = "Recepient Not Known", Value = "11" },
                new MasterListModel { Display = "Exhibition or Fairs", Value = "12" },
                
            };
        }

        /// <summary>
        /// Full set of document type codes. CHL and CRN appear only here; GetDocTypes returns
        /// neither of them for any input.
        /// </summary>
        public static List<MasterListModel> GetDocumentType()
        {
            return new List<MasterListModel>()
            {
                new MasterListModel { Display = "Invoice",Value = "INV"},
                new MasterListModel { Display = "Bill of Supply", Value = "BOS" },
                new MasterListModel { Display = "Bill of Entry", Value = "BOE" },
                new MasterListModel { Display = "Delivery Challan", Value = "DC" },
                new MasterListModel { Display = "Others", Value = "OTH" },
                new MasterListModel { Display = "Challan", Value = "CHL" },
                new MasterListModel { Display = "Credit Note", Value = "CRN" },

                 };
        }

        /// <summary>
        /// Transport modes as the numeric strings 1 to 5.
        /// </summary>
        public static List<MasterListModel> GetTransportationMode()
        {
            return new List<MasterListModel>()
            {
                new MasterListModel { Display = "Road",Value = "1"},
                new MasterListModel { Display = "Rail", Value = "2" },
                new MasterListModel { Display = "Air", Value ="3" },
                new MasterListModel { Display = "Ship", Value ="4" },
                new MasterListModel { Display = "Inland Waterway", Value ="5" },
                 };
        }

        /// <summary>
        /// Consignment status codes M and IM.
        /// </summary>
        public static List<MasterListModel> GetConsignmentStatus()
        {
            return new List<MasterListModel>()
            {
                new MasterListModel { Display = "Moving",Value = "M"},
                new MasterListModel { Display = "InMovemnet", Value = "IM" },

                 };
        }
        /// <summary>
        /// Vehicle type codes: R for regular and ODC for over-dimensional cargo.
        /// </summary>
        public static List<MasterListModel> GetVehicleType()
        {
            return new List<MasterListModel>()
            {
                new MasterListModel { Display = "Regular",Value = "R"},
                new MasterListModel { Display = "Over Dimentional Cargo", Value = "ODC" },
            };
        }
        /// <summary>
        /// Transaction type codes 1 to 4. Code 4 is labelled as the combination of codes 2 and 3.
        /// </summary>
        public static List<MasterListModel> GetTransactionTypes()
        {
            return new List<MasterListModel>()
            {
                new MasterListModel { Display = "Regular",Value = "1"},
                new MasterListModel { Display = "Bill From-Dispatch From", Value = "2" },
                new MasterListModel { Display = "Bill To-Ship To", Value = "3" },
                new MasterListModel { Display = "Combination of 2 and 3", Value = "4" },
            };
        }
        /// <summary>
        /// State codes are two-character strings with a leading zero below 10, e.g. "07", so they
        /// must be matched as strings; a parsed number 7 would not match. The order is not strictly
        /// by code (37 comes before 36), there is no entry with value 28, and 97 is labelled Other
        /// Territory.
        /// </summary>
        public static List<MasterListModel> GetStates()
        {
            return new List<MasterListModel>()
            {
                new MasterListModel { Display = "Jammu and kashmir",Value = "01"},
                new MasterListModel { Display = "Himachal Pradesh", Value = "02" },
                new MasterListModel { Display = "Punjab", Value = "03" },
                new MasterListModel { Display = "Chandigarh", Value = "04" },
                new MasterListModel { Display = "Uttrakhand", Value = "05" },
                new MasterListModel { Display = "Haryana", Value = "06" },
                new MasterListModel { Display = "Delhi", Value = "07" },
                new MasterListModel { Display = "Rajasthan", Value = "08" },
                new MasterListModel { Display = "Uttar Pradesh", Value = "09" },
                new MasterListModel { Display = "Bihar", Value = "10" },
                    new MasterListModel { Display = "Sikkim", Value = "11" },

                    new MasterListModel { Display = "Arunachal Pradesh", Value = "12" },
                    new MasterListModel { Display = "Nagaland", Value = "13" },
                    new MasterListModel { Display = "Manipur", Value = "14" },
                    new MasterListModel { Display = "Mizoram", Value = "15" },
                    new MasterListModel { Display = "Tripura", Value = "16" },
                    new MasterListModel { Display = "Meghalaya", Value = "17" },
                    new MasterListModel { Display = "Assam", Value = "18" },
                    new MasterListModel { Display = "West Bengal", Value = "19" },
                    new MasterListModel { Display = "Jharkhand", Value = "20" },
                    new MasterListModel { Display = "Odisha", Value = "21" },

                    new MasterListModel { Display = "Chattisgarh", Value = "22" },
                     new MasterListModel { Display = "Madhya Pradesh", Value = "23" },
                     new MasterListModel { Display = "Gujarat", Value = "24" },

                    new MasterListModel { Display = "Daman and Diu", Value = "25" },
                    new MasterListModel { Display = "Dadra and Nagar Haveli", Value = "26" },
                    new MasterListModel { Display = "Maharastra", Value = "27" },
                    new MasterListModel { Display = "Karnataka", Value = "29" },
                    new MasterListModel { Display = "Goa", Value = "30" },

                    new MasterListModel { Display = "Lakashdweep", Value = "31" },
                    new MasterListModel { Display = "Kerala", Value = "32" },
                    new MasterListModel { Display = "Tamilnadu", Value = "33" },
                    new MasterListModel { Display = "Puducherry", Value = "34" },

                    new MasterListModel { Display = "Andaman and Nicobar Island", Value = "35" },

                    new MasterListModel { Display = "ANdhra Pradesh", Value = "37" },
                    new MasterListModel { Display = "Telengana", Value = "36" },
                     new MasterListModel { Display = "Ladakh", Value = "38" },
                    new MasterListModel { Display = "Other Territory", Value = "97" },
                };
        }

        /// <summary>
        /// Returns the document types allowed for a sub-supply code and a supply type; note the
        /// sub-supply code comes first. Matching is exact and case-sensitive, so "o" or an unknown
        /// code yields an empty list rather than null or an error. Example: ("9", "O") gives INV,
        /// BOS and DC; ("9", "I") gives BOE, INV, BOS and DC; ("10", "I") gives an empty list
        /// because 10 is only an outward code.
        /// </summary>
        public static List<MasterListModel> GetDocTypes(string subSupplyTypeValue, string supplyType)
        {
            if (supplyType == "O")
            {
                switch (subSupplyTypeValue)
                {
                    // Outward Supply (1) and Export (3) offer invoice or bill of supply.
                    case "1":
                    case "3":
                        {
                            return new List<MasterListModel>()
                            {
                            new MasterListModel { Display = "Invoice",Value = "INV"},
                            new MasterListModel { Display = "Bill of Supply", Value = "BOS" },

                            };
                        }
                    // These four outward codes share a single option, the delivery challan.
                    case "4":
                    case "5":
                    case "10":
                    case "12":
                        {
                            return new List<MasterListModel>()
                            {

                            new MasterListModel { Display = "Delivery Challan", Value = "DC" },


                            };
                        }

                    // Others (8) and Recipient Not Known (11) add the generic OTH type to the
                    // challan.
                    case "8":
                    case "11":
                        {
                            return new List<MasterListModel>()
                            {
                            new MasterListModel { Display = "Delivery Challan", Value = "DC" },
                            new MasterListModel { Display = "Others", Value = "OTH" },

                            };
                        }
                    // Outward SKD/CKD kits offer invoice, bill of supply and delivery challan
                    // together.
                    case "9":
                        {
                            return new List<MasterListModel>()
                            {
                            new MasterListModel { Display = "Invoice",Value = "INV"},
                            new MasterListModel { Display = "Bill of Supply", Value = "BOS" },
                            new MasterListModel { Display = "Delivery Challan", Value = "DC" },

                            };
                        }
                    // An unhandled outward code returns an empty list, which a caller can bind
                    // without a null check.
                    default:
                        return new List<MasterListModel>();
                }
            }

            else if (supplyType == "I")
            {

                // The inward cases differ from the outward ones: Import (2) maps to bill of entry,
                // and codes 3, 4, 10 and 11 have no case here, so they reach the default.
                switch (subSupplyTypeValue)
                {
                    case "1":
                        {
                            return new List<MasterListModel>()
                            {
                            new MasterListModel { Display = "Invoice",Value = "INV"},
                            new MasterListModel { Display = "Bill of Supply", Value = "BOS" },

                            };
                        }
                    case "2":
                        {
                            return new List<MasterListModel>()
                            {

                            new MasterListModel { Display = "Bill of Entry", Value = "BOE" },


                            };
                        }

                    // Own use, job work returns, sales return and exhibitions inward all map to
                    // the delivery challan alone.
                    case "5":
                    case "6":
                    case "7":
                    case "12":
                        {
                            return new List<MasterListModel>()
                            {
                            new MasterListModel { Display = "Delivery Challan", Value = "DC" },

                            };
                        }
                    // Inward Others (8) offers challan and OTH, as on the outward side.
                    case "8":
                        {
                            return new List<MasterListModel>()
                            {
                            new MasterListModel { Display = "Delivery Challan", Value = "DC" },
                            new MasterListModel { Display = "Others", Value = "OTH" },

                            };
                        }
                    // Inward kits are the only pair that offers four types, adding bill of entry
                    // to invoice, bill of supply and challan.
                    case "9":
                        {
                            return new List<MasterListModel>()
                            {
                            new MasterListModel { Display = "Bill of Entry", Value = "BOE" },
                            new MasterListModel { Display = "Invoice",Value = "INV"},
                            new MasterListModel { Display = "Bill of Supply", Value = "BOS" },
                            new MasterListModel { Display = "Delivery Challan", Value = "DC" },

                            };
                        }
                    default:
                        return new List<MasterListModel>();
                }
            }
            else
            {
                // Any other supply type, including null, gets an empty list.
                return new List<MasterListModel>()
                {
                };
            }
        }

        /// <summary>
        /// Stores the e-way bill document number and a details string for an invoice in the current
        /// branch through USP_Eway_Save_Update. The scalar result is not read, and any exception is
        /// caught, so the method returns normally either way.
        /// </summary>
        public static void SaveToLocal(long InvTransactionMasterID, string EwayDocNumber, string details)
        {
            try
            {
                object[,] Parameters = new object[,] { { "@p_InvTransactionMasterID", InvTransactionMasterID }, { "@p_BranchID", ZenbeVia.General.BRANCHID }, { "@p_EwayDocNumber", EwayDocNumber }, { "@p_Details", details } };
                ZenbeVia.DB.ExecuteScalar_SP("USP_Eway_Save_Update", Parameters);
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Saves one e-way bill line through USP_Save_EWB_EWBDetails and returns the ID the
        /// procedure yields as a scalar. Each model property feeds the parameter of the same name,
        /// and the branch comes from the model rather than the global branch. A result of 0 means
        /// the call threw or the scalar was null, since Convert.ToInt64(null) is 0. A DBNull scalar
        /// throws InvalidCastException and also ends as 0.
        /// </summary>
        public static long SaveEwbDetails(EwbDetailsModel EwbDetailsModel)
        {
            long id = 0;

            try
            {

                object[,] Parameters = new object[,] { { "@InvDetailsID", EwbDetailsModel.InvDetailsID },
                                                      { "@BranchID", EwbDetailsModel.BranchID },
                                                      { "@InvMasterID" , EwbDetailsModel.InvMasterID},
                                                      { "@Voucherno", EwbDetailsModel.Voucherno},
                                                      { "@Prefix", EwbDetailsModel.Prefix},
                                                      { "@PrefixtoVno", EwbDetailsModel.PrefixtoVno},
                                                      { "@VoucherType", EwbDetailsModel.VoucherType},
                                                      { "@InvoiceType", EwbDetailsModel.InvoiceType},
                                                      { "@SlNo", EwbDetailsModel.SlNo},
                                                      { "@InvType", EwbDetailsModel.InvType},
                                                      { "@DocNo", EwbDetailsModel.DocNo},
                                                      { "@Barcde", EwbDetailsModel.Barcde},
                                                       { "@PrdDesc", EwbDetailsModel.PrdDesc},
                                                      { "@IsServc", EwbDetailsModel.IsServc},
                                                       { "@hsnCode", EwbDetailsModel.hsnCode},
                                                      { "@quantity", EwbDetailsModel.quantity},
                                                      { "@FreeQty", EwbDetailsModel.FreeQty},
                                                      { "@qtyUnit", EwbDetailsModel.qtyUnit},
                                                       { "@UnitPrice", EwbDetailsModel.UnitPrice},
                                                      { "@TotAmt", EwbDetailsModel.TotAmt},
                                                      { "@Discount", EwbDetailsModel.Discount},
                                                      { "@PreTaxVal", EwbDetailsModel.PreTaxVal},
                                                       { "@AssAmt", EwbDetailsModel.AssAmt},
                                                      { "@GstRt", EwbDetailsModel.GstRt},
                                                      { "@IgstAmt", EwbDetailsModel.IgstAmt},
                                                       { "@CgstAmt", EwbDetailsModel.CgstAmt},
                                                      { "@SgstAmt", EwbDetailsModel.SgstAmt},
                                                      { "@CesRt", EwbDetailsModel.CesRt},
                                                      { "@CesAmt", EwbDetailsModel.CesAmt},
                                                       { "@CesNonAdvlAmt", EwbDetailsModel.CesNonAdvlAmt},
                                                      { "@StateCesRt", EwbDetailsModel.StateCesRt},
                                                      { "@StateCesAmt", EwbDetailsModel.StateCesAmt},
                                                       { "@StateCesNonAdvlAmt", EwbDetailsModel.StateCesNonAdvlAmt},
                                                      { "@OthChrg", EwbDetailsModel.OthChrg},
                                                      { "@TotItemVal", EwbDetailsModel.TotItemVal},
                                                      { "@OrdLineRef", EwbDetailsModel.OrdLineRef},
                                                       { "@OrgCntry", EwbDetailsModel.OrgCntry},
                                                      { "@PrdSlNo", EwbDetailsModel.PrdSlNo},
                                                      { "@BchNm", EwbDetailsModel.BchNm},
                                                       { "@BchExpDt", EwbDetailsModel.BchExpDt},
                                                      { "@BchWrDt", EwbDetailsModel.BchWrDt},
                                                      { "@AttribNm", EwbDetailsModel.AttribNm},
                                                       { "@AttribVal", EwbDetailsModel.AttribVal}



                                                      };
                // Any numeric scalar is widened to long, e.g. a decimal 57 becomes 57. A
                // non-numeric string throws and is caught below.
                id = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("USP_Save_EWB_EWBDetails ", Parameters));
                return id;
            }

            catch (Exception ex)
            {
                // Callers must treat 0 as failure, because no detail of the exception is returned.
                return 0;
            }
        }

        /// <summary>
        /// Reads the stored e-invoice and e-way bill records of one invoice as one result. UNION
        /// stacks the einvoice_invmaster rows, which carry a QR code URL, with the ewbill_invmaster
        /// rows, which carry an empty QRCodeUrl and take EwbDoc_No as the bill number. Exact
        /// duplicate rows are dropped. Placeholders {0} and {2} both receive the invoice ID and {1}
        /// and {3} the branch. With no ORDER BY the row order is not fixed, so an empty QRCodeUrl
        /// is what marks a row as coming from the e-way bill table.
        /// </summary>
        public static DataSet GetEInvoiceDetailsByID(long InvTransMasterID)
        {
            return ZenbeVia.DB.ExecuteQuery(string.Format(@"select EInvoiceInvMasterID as InvMasterID,QRCodeUrl,EwayBillNumber,EwayBillDate from tnsales0001.einvoice_invmaster where InvMasterID ={0} and Branchid={1} 
            union
            SELECT EwaybillInvMasterID as InvMasterID,'' as QRCodeUrl,EwbDoc_No as EwayBillNumber,EwayBillDate FROM tnsales0001.ewbill_invmaster where InvMasterID ={2} and Branchid = {3}", InvTransMasterID, ZenbeVia.General.BRANCHID, InvTransMasterID, ZenbeVia.General.BRANCHID));
        }
        /// <summary>
        /// Runs the same query as GetEInvoiceDetailsByID, so both return the same rows for the same
        /// invoice and branch.
        /// </summary>
        public static DataSet GetEWBDetailsByID(long InvTransMasterID)
        {
            return ZenbeVia.DB.ExecuteQuery(string.Format(@"select EInvoiceInvMasterID as InvMasterID,QRCodeUrl,EwayBillNumber,EwayBillDate from tnsales0001.einvoice_invmaster where InvMasterID ={0} and Branchid={1} 
            union
            SELECT EwaybillInvMasterID as InvMasterID,'' as QRCodeUrl,EwbDoc_No as EwayBillNumber,EwayBillDate FROM tnsales0001.ewbill_invmaster where InvMasterID ={2} and Branchid = {3}", InvTransMasterID, ZenbeVia.General.BRANCHID, InvTransMasterID, ZenbeVia.General.BRANCHID));
        }
        /// <summary>
        /// Cancels the e-way bill of an invoice. An active e-invoice row and an active e-way bill
        /// row must both exist for the invoice and current branch; if either query finds no row, no
        /// service call is made and a new, unfilled ResultSet is returned. The bill number sent is
        /// EwbDoc_No from the first active e-way bill row. The session is passed by ref, so any
        /// session the service constructor assigns replaces the caller's variable.
        /// </summary>
        public static global::AltaTor.Helper.Services.ResultSet CancelEWB(long invMasterID, ref TaxProEWB.API.EWBSession EWBSession)
        {
            var response = new global::AltaTor.Helper.Services.ResultSet();
            try
            {
                // These queries name the tables without the tnsales0001 prefix used in GetByID.
                // They keep only rows whose active flag is Y, so deactivated records are ignored.
                var invMaster = ZenbeVia.DB.ExecuteQuery(string.Format("select * from einvoice_invmaster where InvMasterID = {0} and branchID = {1} and Isactive = 'Y'", invMasterID, ZenbeVia.General.BRANCHID)).Tables[0];
                // Both tables are read in full, but only their row counts and first rows are used.
                var subinvMaster = ZenbeVia.DB.ExecuteQuery(string.Format("select * from ewbill_invmaster where InvMasterID = {0} and BranchID = {1} and IsActive = 'Y'", invMasterID, ZenbeVia.General.BRANCHID)).Tables[0];
                if (invMaster.Rows.Count > 0 && subinvMaster.Rows.Count > 0)
                {
                    // The service receives empty strings for its first two arguments, then the
                    // invoice ID and the caller's session.
                    var eWayBillClient = new JalroNia.AltaTor.Helper.Services.EwbServices("", "", invMasterID, ref EWBSession);
                    response = eWayBillClient.EwbCancel(subinvMaster.Rows[0]["EwbDoc_No"].ToString());
                }
            }
            catch (Exception ex)
            {
                // throw; rethrows with the original stack trace, so database and service failures
                // reach the caller unchanged.
                throw;
            }
            return response;
        }
        /// <summary>
        /// Cancels the e-invoice of an invoice using the auth token and owner ID from inventory
        /// settings. It sends the e-invoice acknowledgement number together with the e-way bill
        /// number. As in CancelEWB, both active records must exist even though it is the e-invoice
        /// being cancelled; otherwise an unfilled ResultSet comes back without a service call.
        /// </summary>
        public static global::AltaTor.Helper.Services.ResultSet CancelEInvoice(long invMasterID)
        {
            var response = new global::AltaTor.Helper.Services.ResultSet();
            try
            {
                var invMaster = ZenbeVia.DB.ExecuteQuery(string.Format("select * from einvoice_invmaster where InvMasterID = {0} and branchID = {1} and Isactive = 'Y'", invMasterID, ZenbeVia.General.BRANCHID)).Tables[0];
                var subinvMaster = ZenbeVia.DB.ExecuteQuery(string.Format("select * from ewbill_invmaster where InvMasterID = {0} and BranchID = {1} and IsActive = 'Y'", invMasterID, ZenbeVia.General.BRANCHID)).Tables[0];
                if (invMaster.Rows.Count > 0 && subinvMaster.Rows.Count > 0)
                {
                    var eInvoiceService = new global::AltaTor.Helper.Services.EInvoiceService(ZenbeVia.Settings.InventorySettings.EInvoiceAuthToken, ZenbeVia.Settings.InventorySettings.EInvoiceOwnerID, invMasterID);
                    // Columns are read by name from the first row of each table. A column name the
                    // table lacks throws ArgumentException, which is rethrown to the caller.
                    response = eInvoiceService.Cancel(invMaster.Rows[0]["EInvoice_ackNo"].ToString(), subinvMaster.Rows[0]["EwbDoc_No"].ToString());
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            return response;
        }
        /// <summary>
        /// Same as the overload above, but the caller's e-invoice session goes to the service by
        /// ref, so any session assigned there is visible to the caller after the call.
        /// </summary>
        public static global::AltaTor.Helper.Services.ResultSet CancelEInvoice(long invMasterID, ref TaxProEInvoice.API.eInvoiceSession eInvoiceSession)
        {
            var response = new global::AltaTor.Helper.Services.ResultSet();
            try
            {
                var invMaster = ZenbeVia.DB.ExecuteQuery(string.Format("select * from einvoice_invmaster where InvMasterID = {0} and branchID = {1} and Isactive = 'Y'", invMasterID, ZenbeVia.General.BRANCHID)).Tables[0];
                var subinvMaster = ZenbeVia.DB.ExecuteQuery(string.Format("select * from ewbill_invmaster where InvMasterID = {0} and BranchID = {1} and IsActive = 'Y'", invMasterID, ZenbeVia.General.BRANCHID)).Tables[0];
                if (invMaster.Rows.Count > 0 && subinvMaster.Rows.Count > 0)
                {
                    var eInvoiceService = new global::AltaTor.Helper.Services.EInvoiceService(ZenbeVia.Settings.InventorySettings.EInvoiceAuthToken, ZenbeVia.Settings.InventorySettings.EInvoiceOwnerID, invMasterID, ref eInvoiceSession);
                    response = eInvoiceService.Cancel(invMaster.Rows[0]["EInvoice_ackNo"].ToString(), subinvMaster.Rows[0]["EwbDoc_No"].ToString());
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            return response;
        }
        /// <summary>
        /// Inserts or updates the e-invoice header for an invoice through
        /// USP_SaveUpdate_EInvoice_InvMaster. It passes the seller, buyer, dispatch and ship-to
        /// blocks with the invoice totals. The returned scalar is the record ID, and 0 comes back
        /// when the call throws or the scalar is null.
        /// </summary>
        public static long SaveEInvoiceMaster(EinvoiceMasterModel einvoiceMaster, bool IsEdit)
        {
            long id = 0;
            try
            {
                object[,] Parameters = new object[,]
                                       {
                                           {"@InvMasterID",einvoiceMaster.InvMasterID},
                                           {"@BranchID",einvoiceMaster.BranchID},
                                           {"@FinancialYearID",einvoiceMaster.FinancialYearID},
                                           {"@Voucherno",einvoiceMaster.Voucherno},
                                           {"@Voucher",einvoiceMaster.Voucher},
                                           {"@VoucherType",einvoiceMaster.VoucherType},
                                           {"@InvoiceType",einvoiceMaster.InvoiceType},
                                           {"@VoucherPrefix",einvoiceMaster.VoucherPrefix},
                                           {"@PrefixtoVoucherNo",einvoiceMaster.PrefixtoVoucherNo},
                                           {"@SupTyp",einvoiceMaster.SupTyp},
                                           {"@InvType",einvoiceMaster.InvType},
                                           {"@DocNo",einvoiceMaster.DocNo},
                                           {"@DocDate",einvoiceMaster.DocDate},
                                           {"@SellerGSTIN",einvoiceMaster.SellerGSTIN},
                                           {"@SellerLglNm",einvoiceMaster.SellerLglNm},
                                           {"@SellerTrdNm",einvoiceMaster.SellerTrdNm},
                                           {"@SellerAddr1",einvoiceMaster.SellerAddr1},
                                           {"@SellerAdd2",einvoiceMaster.SellerAdd2},
                                           {"@SellerLoc",einvoiceMaster.SellerLoc},
                                           {"@SellerPIN",einvoiceMaster.SellerPIN},
                                           {"@SellerStCd",einvoiceMaster.SellerStCd},
                                           {"@SellerPos",einvoiceMaster.SellerPos},
                                           {"@SellerPh",einvoiceMaster.SellerPh},
                                           {"@SellerEm",einvoiceMaster.SellerEm},
                                           {"@BuyerGSTIN",einvoiceMaster.BuyerGSTIN},
                                           {"@BuyerLglNm",einvoiceMaster.BuyerLglNm},
                                           {"@BuyerTrdNm",einvoiceMaster.BuyerTrdNm},
                                           {"@BuyerAddr1",einvoiceMaster.BuyerAddr1},
                                           {"@BuyerAdd2",einvoiceMaster.BuyerAdd2},
                                           {"@BuyerLoc",einvoiceMaster.BuyerLoc},
                                           {"@BuyerPIN",einvoiceMaster.BuyerPIN},
                                           {"@BuyerStCd",einvoiceMaster.BuyerStCd},
                                           {"@BuyerPh",einvoiceMaster.BuyerPh},
                                           {"@BuyerEm",einvoiceMaster.BuyerEm},
                                           {"@DispNm",einvoiceMaster.DispNm},
                                           {"@DispAddr1",einvoiceMaster.DispAddr1},
                                           {"@DispAdd2",einvoiceMaster.DispAdd2},
                                           {"@DispLoc",einvoiceMaster.DispLoc},
                                           {"@DispPIN",einvoiceMaster.DispPIN},
                                           {"@DispStCd",einvoiceMaster.DispStCd},
                                           {"@ShipGSTIN",einvoiceMaster.ShipGSTIN},
                                           {"@ShipLglNm",einvoiceMaster.ShipLglNm},
                                           {"@ShipTrdNm",einvoiceMaster.ShipTrdNm},
                                           {"@ShipAddr1",einvoiceMaster.ShipAddr1},
                                           {"@ShipAdd2",einvoiceMaster.ShipAdd2},
                                           {"@ShipLoc",einvoiceMaster.ShipLoc},
                                           {"@ShipPIN",einvoiceMaster.ShipPIN},
                                           {"@ShipStCd",einvoiceMaster.ShipStCd},
                                           {"@TotAssAmt",einvoiceMaster.TotAssAmt},
                                           {"@TotCgstAmt",einvoiceMaster.TotCgstAmt},
                                           {"@TotSgstAmt",einvoiceMaster.TotSgstAmt},
                                           {"@TotIgstAmt",einvoiceMaster.TotIgstAmt},
                                           {"@TotCesAmt",einvoiceMaster.TotCesAmt},
                                           {"@TotStCesAmt",einvoiceMaster.TotStCesAmt},
                                           {"@Discount",einvoiceMaster.Discount},
                                           {"@OthChrg",einvoiceMaster.OthChrg},
                                           {"@RndOffAmt",einvoiceMaster.RndOffAmt},
                                           {"@TotInvVal",einvoiceMaster.TotInvVal},
                                           {"@TotInvValFc",einvoiceMaster.TotInvValFc},
                                           {"@Status",einvoiceMaster.Status},
                                           {"@IsActive",einvoiceMaster.IsActive},
                                           {"@RegRev",einvoiceMaster.RegRev}
                                       };

                // Convert.ToInt64 turns the scalar into the record ID, e.g. an integer 12 gives
                // 12. A DBNull scalar throws and ends as 0 in the catch.
                id = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("USP_SaveUpdate_EInvoice_InvMaster", Parameters));
                return id;
            }

            catch (Exception ex)
            {
                return 0;
            }
        }



        /// <summary>
        /// Saves the e-way bill header through MA_SaveUpdate_EWayBill_InvMaster. It sends the same
        /// address and total fields as SaveEInvoiceMaster, plus transport mode, distance,
        /// transporter, vehicle and transport document fields, the dispatch GSTIN, the transaction
        /// type and the sub-supply type. Returns the record ID, or 0 on any exception.
        /// </summary>
        public static long SaveEWBMaster(EWBMasterModel EWBMasterModel, bool IsEdit)
        {
            long id = 0;
            try
            {
                // RegRev is sent as an empty string here and not read from the model. The
                // transport fields pass through exactly as the model holds them.
                object[,] Parameters = new object[,]
                                       {

                                           {"@InvMasterID",EWBMasterModel.InvMasterID},
                                           {"@BranchID",EWBMasterModel.BranchID},
                                            {"@FinancialYearID",EWBMasterModel.FinancialYearID},
                                           {"@Voucherno",EWBMasterModel.Voucherno},
                                           {"@Voucher",EWBMasterModel.Voucher},
                                           {"@VoucherType",EWBMasterModel.VoucherType},
                                           {"@InvoiceType",EWBMasterModel.InvoiceType},
                                           {"@VoucherPrefix",EWBMasterModel.VoucherPrefix},
                                           {"@PrefixtoVoucherNo",EWBMasterModel.PrefixtoVoucherNo},
                                           {"@SupTyp",EWBMasterModel.SupTyp},
                                           {"@InvType",EWBMasterModel.InvType},
                                           {"@DocNo",EWBMasterModel.DocNo},
                                           {"@DocDate",EWBMasterModel.DocDate},
                                           {"@SellerGSTIN",EWBMasterModel.SellerGSTIN},
                                           {"@SellerLglNm",EWBMasterModel.SellerLglNm},
                                           {"@SellerTrdNm",EWBMasterModel.SellerTrdNm},
                                           {"@SellerAddr1",EWBMasterModel.SellerAddr1},
                                           {"@SellerAdd2",EWBMasterModel.SellerAdd2},
                                           {"@SellerLoc",EWBMasterModel.SellerLoc},
                                           {"@SellerPIN",EWBMasterModel.SellerPIN},
                                           {"@SellerStCd",EWBMasterModel.SellerStCd},
                                           {"@SellerPos",EWBMasterModel.SellerPos},
                                           {"@SellerPh",EWBMasterModel.SellerPh},
                                           {"@SellerEm",EWBMasterModel.SellerEm},
                                           {"@BuyerGSTIN",EWBMasterModel.BuyerGSTIN},
                                           {"@BuyerLglNm",EWBMasterModel.BuyerLglNm},
                                           {"@BuyerTrdNm",EWBMasterModel.BuyerTrdNm},
                                           {"@BuyerAddr1",EWBMasterModel.BuyerAddr1},
                                           {"@BuyerAdd2",EWBMasterModel.BuyerAdd2},
                                           {"@BuyerLoc",EWBMasterModel.BuyerLoc},
                                           {"@BuyerPIN",EWBMasterModel.BuyerPIN},
                                           {"@BuyerStCd",EWBMasterModel.BuyerStCd},
                                           {"@BuyerPh",EWBMasterModel.BuyerPh},
                                           {"@BuyerEm",EWBMasterModel.BuyerEm},
                                           {"@DispNm",EWBMasterModel.DispNm},
                                           {"@DispAddr1",EWBMasterModel.DispAddr1},
                                           {"@DispAdd2",EWBMasterModel.DispAdd2},
                                           {"@DispLoc",EWBMasterModel.DispLoc},
                                           {"@DispPIN",EWBMasterModel.DispPIN},
                                           {"@DispStCd",EWBMasterModel.DispStCd},
                                           {"@ShipGSTIN",EWBMasterModel.ShipGSTIN},
                                           {"@ShipLglNm",EWBMasterModel.ShipLglNm},
                                           {"@ShipTrdNm",EWBMasterModel.ShipTrdNm},
                                           {"@ShipAddr1",EWBMasterModel.ShipAddr1},
                                           {"@ShipAdd2",EWBMasterModel.ShipAdd2},
                                           {"@ShipLoc",EWBMasterModel.ShipLoc},
                                           {"@ShipPIN",EWBMasterModel.ShipPIN},
                                           {"@ShipStCd",EWBMasterModel.ShipStCd},
                                           {"@TotAssAmt",EWBMasterModel.TotAssAmt},
                                           {"@TotCgstAmt",EWBMasterModel.TotCgstAmt},
                                           {"@TotSgstAmt",EWBMasterModel.TotSgstAmt},
                                           {"@TotIgstAmt",EWBMasterModel.TotIgstAmt},
                                           {"@TotCesAmt",EWBMasterModel.TotCesAmt},
                                           {"@TotStCesAmt",EWBMasterModel.TotStCesAmt},
                                           {"@Discount",EWBMasterModel.Discount},
                                           {"@OthChrg",EWBMasterModel.OthChrg},
                                           {"@RndOffAmt",EWBMasterModel.RndOffAmt},
                                           {"@TotInvVal",EWBMasterModel.TotInvVal},
                                           {"@TotInvValFc",EWBMasterModel.TotInvValFc},
                                           {"@Status",EWBMasterModel.Status},
                                           {"@IsActive",EWBMasterModel.IsActive},
                                           {"@RegRev",""},
                                            {"@TransMode",EWBMasterModel.TransMode},
                                            {"@TransDistance",EWBMasterModel.TransDistance},
                                            {"@TransporterName",EWBMasterModel.TransporterName},
                                            { "@TransporterId" ,EWBMasterModel.TransporterId},
                                            {"@VehicleNo",EWBMasterModel.VehicleNo},
                                            {"@TransDocNo",EWBMasterModel.TransDocNo},
                                            {"@TransDocDate",EWBMasterModel.TransDocDate},
                                            {"@VehicleType",EWBMasterModel.VehicleType},
                                            { "@DispGSTIN",EWBMasterModel.DispGSTIN},
                                           {"@transactionType",EWBMasterModel.transactionType},
                                           {"@subSupplyType",EWBMasterModel.subSupplyType}
                                       };
                // A null scalar also converts to 0, the same value returned on failure, so 0
                // cannot tell the two cases apart.
                id = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("MA_SaveUpdate_EWayBill_InvMaster", Parameters));
                return id;
            }

            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Removes the e-invoice and e-way bill header rows of an invoice for the given branch,
        /// whether active or not. The two deletes are separate calls with no transaction here and
        /// nothing is caught, so if the second throws, the exception reaches the caller after the
        /// first delete has already run.
        /// </summary>
        public static void DeleteEInvoiceInvMaster(long masterID, long BranchID)
        {
            ZenbeVia.DB.ExecuteNonQuery(string.Format("DELETE from einvoice_invmaster where InvMasterID = {0} and BranchID = {1}", masterID, BranchID));
            ZenbeVia.DB.ExecuteNonQuery(string.Format("DELETE from ewbill_invmaster where InvMasterID = {0} and BranchID = {1}", masterID, BranchID));
        }
        /// <summary>
        /// Saves one e-invoice line through usp_save_update_einvoice_invdetails. Its parameters
        /// mirror SaveEwbDetails, except that the HSN code, quantity and unit are named HsnCd, Qty
        /// and Unit here. Returns the line ID, or 0 when the scalar is null or any exception is
        /// thrown.
        /// </summary>
        public static long SaveEInvoiceDetails(EInvoiceDetailsModel eInvoiceDetailsModel)
        {
            long id = 0;
            try
            {
                object[,] Parameters = new object[,] { { "@InvDetailsID", eInvoiceDetailsModel.InvDetailsID },
                                                      { "@BranchID", eInvoiceDetailsModel.BranchID },
                                                      { "@InvMasterID" , eInvoiceDetailsModel.InvMasterID},
                                                      { "@Voucherno", eInvoiceDetailsModel.Voucherno},
                                                      { "@Prefix", eInvoiceDetailsModel.Prefix},
                                                      { "@PrefixtoVno", eInvoiceDetailsModel.PrefixtoVno},
                                                      { "@VoucherType", eInvoiceDetailsModel.VoucherType},
                                                      { "@InvoiceType", eInvoiceDetailsModel.InvoiceType},
                                                      { "@SlNo", eInvoiceDetailsModel.SlNo},
                                                      { "@InvType", eInvoiceDetailsModel.InvType},
                                                      { "@DocNo", eInvoiceDetailsModel.DocNo},
                                                      { "@Barcde", eInvoiceDetailsModel.Barcde},
                                                       { "@PrdDesc", eInvoiceDetailsModel.PrdDesc},
                                                      { "@IsServc", eInvoiceDetailsModel.IsServc},
                                                       { "@HsnCd", eInvoiceDetailsModel.HsnCd},
                                                      { "@Qty", eInvoiceDetailsModel.Qty},
                                                      { "@FreeQty", eInvoiceDetailsModel.FreeQty},
                                                      { "@Unit", eInvoiceDetailsModel.Unit},
                                                       { "@UnitPrice", eInvoiceDetailsModel.UnitPrice},
                                                      { "@TotAmt", eInvoiceDetailsModel.TotAmt},
                                                      { "@Discount", eInvoiceDetailsModel.Discount},
                                                      { "@PreTaxVal", eInvoiceDetailsModel.PreTaxVal},
                                                       { "@AssAmt", eInvoiceDetailsModel.AssAmt},
                                                      { "@GstRt", eInvoiceDetailsModel.GstRt},
                                                      { "@IgstAmt", eInvoiceDetailsModel.IgstAmt},
                                                       { "@CgstAmt", eInvoiceDetailsModel.CgstAmt},
                                                      { "@SgstAmt", eInvoiceDetailsModel.SgstAmt},
                                                      { "@CesRt", eInvoiceDetailsModel.CesRt},
                                                      { "@CesAmt", eInvoiceDetailsModel.CesAmt},
                                                       { "@CesNonAdvlAmt", eInvoiceDetailsModel.CesNonAdvlAmt},
                                                      { "@StateCesRt", eInvoiceDetailsModel.StateCesRt},
                                                      { "@StateCesAmt", eInvoiceDetailsModel.StateCesAmt},
                                                       { "@StateCesNonAdvlAmt", eInvoiceDetailsModel.StateCesNonAdvlAmt},
                                                      { "@OthChrg", eInvoiceDetailsModel.OthChrg},
                                                      { "@TotItemVal", eInvoiceDetailsModel.TotItemVal},
                                                      { "@OrdLineRef", eInvoiceDetailsModel.OrdLineRef},
                                                       { "@OrgCntry", eInvoiceDetailsModel.OrgCntry},
                                                      { "@PrdSlNo", eInvoiceDetailsModel.PrdSlNo},
                                                      { "@BchNm", eInvoiceDetailsModel.BchNm},
                                                       { "@BchExpDt", eInvoiceDetailsModel.BchExpDt},
                                                      { "@BchWrDt", eInvoiceDetailsModel.BchWrDt},
                                                      { "@AttribNm", eInvoiceDetailsModel.AttribNm},
                                                       { "@AttribVal", eInvoiceDetailsModel.AttribVal}



                                                      };
                // A DBNull scalar makes Convert.ToInt64 throw, and the catch turns that into 0 as
                // well.
                id = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("usp_save_update_einvoice_invdetails", Parameters));
                return id;
            }

            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// RSA-encrypts the UTF-8 bytes of a string with a public key and returns base64. The key
        /// string must be base64 of a DER-encoded SubjectPublicKeyInfo. Bouncy Castle parses it,
        /// and its modulus and exponent are copied into .NET RSAParameters for the built-in
        /// provider.
        /// </summary>
        public static string EncryptAsymmetric(string data, string key)
        {
            byte[] keyBytes = Convert.FromBase64String(key);
            var asymmetricKeyParameter = Org.BouncyCastle.Security.PublicKeyFactory.CreateKey(keyBytes);
            // The cast throws InvalidCastException when the parsed key is not RSA, e.g. an
            // elliptic-curve public key.
            var rsaKeyParameters = (Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters)asymmetricKeyParameter;
            // ToByteArrayUnsigned drops the sign byte a BigInteger adds when the top bit is set,
            // so a 2048-bit modulus stays 256 bytes instead of 257, the unsigned big-endian form
            // RSAParameters expects.
            RSAParameters rsaParameters = new RSAParameters
            {
                Modulus = rsaKeyParameters.Modulus.ToByteArrayUnsigned(),
                Exponent = rsaKeyParameters.Exponent.ToByteArrayUnsigned()
            };
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.ImportParameters(rsaParameters);
            var dataToEncrypt = Encoding.UTF8.GetBytes(data);
            // false selects PKCS#1 v1.5 padding, which limits input to the modulus length minus 11
            // bytes. With a 2048-bit key that is 256 - 11 = 245 bytes, and longer input throws
            // CryptographicException. The padding is random, so the same input gives a different
            // ciphertext on each call.
            var encryptedByteArray = rsa.Encrypt(dataToEncrypt, false);
            var encryptedString = Convert.ToBase64String(encryptedByteArray);
            return encryptedString;
        }

        /// <summary>
        /// Returns a fresh random AES key from Aes.Create, whose default key size is 256 bits, so
        /// the array holds 32 bytes. GetAuthToken sends this key RSA-encrypted and later uses the
        /// raw bytes to decrypt the reply.
        /// </summary>
        public static byte[] generateSecureKey()
        {
            var aesProvider = Aes.Create();
            var sekBytes = aesProvider.Key;
            return sekBytes;
        }

        /// <summary>
        /// Same steps as EncryptAsymmetric, but it encrypts raw bytes instead of a string's UTF-8
        /// form. GetAuthToken uses it for the password bytes and for the 32-byte AES key, well
        /// under the padding limit for common RSA key sizes.
        /// </summary>
        public static string Encrypt(byte[] data, string key)
        {
            byte[] keyBytes = Convert.FromBase64String(key);
            var asymmetricKeyParameter = Org.BouncyCastle.Security.PublicKeyFactory.CreateKey(keyBytes);
            var rsaKeyParameters = (Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters)asymmetricKeyParameter;
            RSAParameters rsaParameters = new RSAParameters
            {
                Modulus = rsaKeyParameters.Modulus.ToByteArrayUnsigned(),
                Exponent = rsaKeyParameters.Exponent.ToByteArrayUnsigned()
            };
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.ImportParameters(rsaParameters);
            var dataToEncrypt = data;
            var encryptedByteArray = rsa.Encrypt(dataToEncrypt, false);
            var encryptedString = Convert.ToBase64String(encryptedByteArray);
            return encryptedString;
        }

        /// <summary>
        /// AES-encrypts data given as base64 and returns base64. Both arguments are base64: text
        /// holds the plaintext bytes, so callers first encode UTF-8 text to base64, and sek holds
        /// the key. Example: 20 plaintext bytes pad under PKCS7 to 32 bytes of ciphertext, which is
        /// 44 base64 characters.
        /// </summary>
        public static string EncryptBySymmetricKey(string text, string sek)
        {
            try
            {
                // Invalid base64 in either argument throws FormatException before any AES work
                // starts.
                byte[] textBytes = Convert.FromBase64String(text);
                byte[] sekBytes = Convert.FromBase64String(sek); ;
                AesManaged aesProvider = new AesManaged();
                aesProvider.KeySize = 256;
                aesProvider.BlockSize = 128;
                // Assigning Key after KeySize resets the size to the key's length, so 16- or
                // 24-byte keys also work, as AES-128 or AES-192. Any other length throws
                // CryptographicException.
                aesProvider.Key = sekBytes;
                // ECB takes no IV, so only the key has to match on the receiving side. Each
                // 16-byte block is encrypted on its own.
                aesProvider.Mode = CipherMode.ECB;
                aesProvider.Padding = PaddingMode.PKCS7;
                ICryptoTransform cryptoTransform = aesProvider.CreateEncryptor();
                byte[] encryptedBytes = cryptoTransform.TransformFinalBlock(textBytes, 0, textBytes.Length);
                // Clear releases the provider's key material after the transform has already
                // produced the ciphertext.
                aesProvider.Clear();
                var encryptedString = Convert.ToBase64String(encryptedBytes);
                return encryptedString;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reverses EncryptBySymmetricKey using raw key bytes, but returns the decrypted bytes as
        /// base64 rather than text. Callers decode the base64 and then the UTF-8 to get plaintext.
        /// A wrong key usually surfaces as a CryptographicException about invalid padding.
        /// </summary>
        public static string DecryptBySymmetricKey(string encryptedText, byte[] key)
        {
            try
            {
                byte[] encryptedBytes = Convert.FromBase64String(encryptedText);
                byte[] sekBytes = key;
                AesManaged aesProvider = new AesManaged();
                aesProvider.KeySize = 256;
                aesProvider.BlockSize = 128;
                aesProvider.Key = sekBytes;
                aesProvider.Mode = CipherMode.ECB;
                aesProvider.Padding = PaddingMode.PKCS7;
                ICryptoTransform cryptoTransform = aesProvider.CreateDecryptor();
                byte[] decryptedBytes = cryptoTransform.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);
                aesProvider.Clear();
                // Base64 keeps binary output intact, as GetAuthToken needs when the decrypted
                // value is itself a key.
                var decryptedString = Convert.ToBase64String(decryptedBytes);
                return decryptedString;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Requests an access token with action ACCESSTOKEN. It reads the public key, RSA-encrypts
        /// the password and a freshly generated AES key, and posts them. The same AES key then
        /// decrypts the sek field of the reply, and that decrypted value is returned in base64. The
        /// call blocks until the reply arrives, and any file, HTTP or parsing error propagates to
        /// the caller.
        /// </summary>
        public static string GetAuthToken()
        {
            string ewayBillPublicKey;
            // The relative name resolves against the process's current directory, not the base
            // directory Generate uses. Line breaks and spaces are stripped, so a base64 key
            // wrapped over several lines becomes one string. The file must hold only that base64
            // body, since any header text would make FromBase64String throw.
            using (StreamReader reader = File.OpenText("public_key.txt"))
            {
                ewayBillPublicKey = reader.ReadToEnd().Replace("\n", "").Replace("\r", "").Replace(" ", ""); ;
            }

            var webRequest = (HttpWebRequest)WebRequest.Create("https://api.sandbox.ewaybillgst.gov.in/ewaybillapi/v1.03/authenticate");
            webRequest.Method = "POST";
            webRequest.KeepAlive = true;
            // A redirect reply is not followed automatically.
            webRequest.AllowAutoRedirect = false;
            webRequest.Accept = "application/json";
            webRequest.ContentType = "application/json";
            webRequest.Headers.Add("gstin", "05AABCU9603R1ZM");
            webRequest.Headers.Add("user_name", "APIUSER");
            webRequest.Headers.Add("client-id", "EWB_CLIENT_ID_PLACEHOLDER");

            // The password bytes are decoded from a base64 constant and RSA-encrypted, so only
            // ciphertext is sent.
            var password = Encrypt(Convert.FromBase64String("UEhCG6WWC3jSGGO="), ewayBillPublicKey);
            // The AES key must be created before the payload and kept in this local, because the
            // reply's sek can be decrypted only with these same bytes. Each call generates a new
            // key.
            var sek = generateSecureKey();
            var skey = Convert.ToBase64String(sek);
            var appKey = Encrypt(sek, ewayBillPublicKey);

            // JavaScriptSerializer keeps property names as declared, so the JSON keys are action,
            // username, password and app_key, exactly as written here.
            RequestPayload payload = new RequestPayload()
            {
                action = "ACCESSTOKEN",
                username = "APIUSER",
                password = password,
                app_key = appKey
            };
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // The body must be fully written and the writer closed before GetResponse, which sends
            // the request and waits for the reply.
            using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
            {
                string json = serializer.Serialize(payload);
                streamWriter.Write(json);
                streamWriter.Flush();
                streamWriter.Close();
            }
            // GetResponse throws WebException for an error status, so the parsing below runs only
            // for a successful reply.
            var httpResponse = webRequest.GetResponse();
            var result = new StreamReader(httpResponse.GetResponseStream()).ReadToEnd();

            AuthResponse authResponse = new AuthResponse();
            // Only the sek field of the parsed reply is used after this.
            authResponse = serializer.Deserialize<AuthResponse>(result);
            // DecryptBySymmetricKey returns the decrypted sek in base64, and it is returned
            // unchanged.
            string authToken = DecryptBySymmetricKey(authResponse.sek, sek);
            return authToken;

        }

        /// <summary>
        /// Posts a GENERATEEWAYBILL request. The payload text is encoded to UTF-8, then base64,
        /// then AES-encrypted with a session key. The reply's data field is decrypted with the key
        /// in the reply's own sek field, then turned from base64 back into UTF-8 text. Nothing is
        /// returned, and any failure propagates to the caller.
        /// </summary>
        public static void GeneratedEwayBill()
        {
            var webRequest = (HttpWebRequest)WebRequest.Create("https://api.sandbox.ewaybillgst.gov.in/ewayapi");
            webRequest.Method = "POST";
            webRequest.KeepAlive = true;
            webRequest.AllowAutoRedirect = false;
            webRequest.Accept = "application/json";
            webRequest.ContentType = "application/json";
            webRequest.Headers.Add("x-cleartax-auth-token", "AUTH_TOKEN_PLACEHOLDER");
            webRequest.Headers.Add("x-cleartax-product", "EWAYBILLAPI");
            webRequest.Headers.Add("gstin", "05AABCU9603R1ZM");
            webRequest.Headers.Add("owner_token", "OWNER_TOKEN_PLACEHOLDER");

            EwayBillApiRequest ewayBillApiRequest = new EwayBillApiRequest();
            ewayBillApiRequest.action = "GENERATEEWAYBILL";

            string py = "";
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // EncryptBySymmetricKey expects base64 input, hence the UTF-8 then base64 step. The
            // key argument must be the base64 of a 16-, 24- or 32-byte key.
            ewayBillApiRequest.data = EncryptBySymmetricKey(Convert.ToBase64String(Encoding.UTF8.GetBytes(py)), "SESSION_KEY_PLACEHOLDER");
            using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
            {
                string json = serializer.Serialize(ewayBillApiRequest);
                streamWriter.Write(json);
                streamWriter.Flush();
                streamWriter.Close();
            }
            var httpResponse = webRequest.GetResponse();
            var result = new StreamReader(httpResponse.GetResponseStream()).ReadToEnd();

            serializer = new JavaScriptSerializer();
            EwayBillApiResponse response = serializer.Deserialize<EwayBillApiResponse>(result);
            // The reply's sek is the base64 of a raw key, so it is decoded first. The decrypted
            // base64 is then turned back into bytes and read as UTF-8 text.
            string decryptedString = DecryptBySymmetricKey(response.data, Convert.FromBase64String(response.sek));
            byte[] bytess = Convert.FromBase64String(decryptedString);
            string text = Encoding.UTF8.GetString(bytess);

        }

        /// <summary>
        /// Posts a VEHEWB request that changes the vehicle on an e-way bill, using the same
        /// encryption and reply handling as GeneratedEwayBill. The request body is a fixed JSON
        /// document built in code.
        /// </summary>
        public static void UpdateVehicle()
        {
            var webRequest = (HttpWebRequest)WebRequest.Create("https://api.sandbox.ewaybillgst.gov.in/ewayapi");
            webRequest.Method = "POST";
            webRequest.KeepAlive = true;
            webRequest.AllowAutoRedirect = false;
            webRequest.Accept = "application/json";
            webRequest.ContentType = "application/json";
            webRequest.Headers.Add("x-cleartax-auth-token", "AUTH_TOKEN_PLACEHOLDER");
            webRequest.Headers.Add("x-cleartax-product", "EWAYBILLAPI");
            webRequest.Headers.Add("gstin", "05AABCU9603R1ZM");
            webRequest.Headers.Add("owner_token", "OWNER_TOKEN_PLACEHOLDER");

            EwayBillApiRequest ewayBillApiRequest = new EwayBillApiRequest();
            ewayBillApiRequest.action = "VEHEWB";
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // In a verbatim string, doubled quotes stand for one quote character. The fields sit
            // inside a data wrapper object, and the transport document number and date are sent as
            // empty strings.
            string py = @"{
  ""data"": {
    ""ewbNo"": 371005083037,
    ""vehicleNo"": ""HR55U4900"",
    ""fromPlace"": ""Hyderabad"",
    ""fromState"": 36,
    ""reasonCode"": ""1"",
    ""transDocNo"": """",
    ""transDocDate"": """",
    ""transMode"": ""1"",
    ""reasonRem"": ""Vehicle Breakdown""
  }
}";
            // The whole JSON text, wrapper included, is encrypted. The outer request object
            // carries only the action and the ciphertext.
            ewayBillApiRequest.data = EncryptBySymmetricKey(Convert.ToBase64String(Encoding.UTF8.GetBytes(py)), "SESSION_KEY_PLACEHOLDER");

            using (var streamWriter = new StreamWriter(webRequest.GetRequestStream()))
            {
                string json = serializer.Serialize(ewayBillApiRequest);
                streamWriter.Write(json);
                streamWriter.Flush();
                streamWriter.Close();
            }
            var httpResponse = webRequest.GetResponse();
            var result = new StreamReader(httpResponse.GetResponseStream()).ReadToEnd();

            serializer = new JavaScriptSerializer();
            EwayBillApiResponse response = serializer.Deserialize<EwayBillApiResponse>(result);
            // The reply is handled as in GeneratedEwayBill: decode the base64 sek to key bytes,
            // AES-decrypt the data, then decode the base64 result to UTF-8 text.
            string decryptedString = DecryptBySymmetricKey(response.data, Convert.FromBase64String(response.sek));
            byte[] bytess = Convert.FromBase64String(decryptedString);
            string text = Encoding.UTF8.GetString(bytess);

        }
    }
}
