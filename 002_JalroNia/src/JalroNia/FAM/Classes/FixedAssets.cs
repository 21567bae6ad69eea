/*
 * Holds the full record of one fixed asset (identification, purchase, warranty, insurance and
 * depreciation details) and passes it to stored procedures for the current branch. Save and Edit
 * send the same parameter set to FixedAssetInsert and FixedAssetEdit respectively and return the
 * int from ExecuteNonQuery_SP, or 0 when an exception occurs. Delete sends only the asset ID and
 * branch. The two register loaders return branch-scoped DataSets and, unlike the write methods,
 * let exceptions reach the caller.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.FAM.Classes
{
    using General = ZenbeVia.General;
    public class FixedAssets
    {
        public int AssetID;
        public string AssetCode;
        public string Barcode;
        public string AssetName;
        public string ADescription;
        public string Manufacture;
        public string BrandName;
        public string Model;
        public string Colour;
        public string SerialNumber;
        public string AssetCondition;
        public string LocationDescription;
        public string Notes;
        public string Size;
        public string Shape;
        public string AssetStatus;
        /// <summary>
        /// DateTime fields that are never assigned hold DateTime.MinValue and are sent with that
        /// value.
        /// </summary>
        public DateTime PurchaseDate;
        public string WarrantyType;
        public string InsuredBy;
        public string InsurancePolicy;
        public DateTime InsuredUntil;
        /// <summary>
        /// AssetTypeCode and AssetTypeName are not among the parameters of Save or Edit; only
        /// AssetTypeID reaches the database.
        /// </summary>
        public string AssetTypeCode;
        public string AssetTypeName;
        public int AssetTypeID;
        public DateTime DepreciationStartsDate;
        public DateTime WarrantyExpiryDate;
        public DateTime DepreciationEndDate;
        /// <summary>
        /// CreatedDate and ModifiedDate are likewise never sent by Save or Edit.
        /// </summary>
        public DateTime CreatedDate;
        public DateTime ModifiedDate;
        /// <summary>
        /// Save and Edit do not read these two fields; both pass General.USERID for the created and
        /// modified user parameters.
        /// </summary>
        public int CreatedUserID;
        public int ModifiedUserID;
        public bool IsActive;
        public bool MaintainDepreciation;
        public int Life;
        public double PurchaseCost;
        public double EstimatedValue;
        public double MonthlyDepreciationAmount;
        public double TotalDepreciationAmount;
        public double ScrapValue;
        public double Quantity;
        public int AssetDepartmentID;
        /// <summary>
        /// Puts every ID, life and amount at zero, so a new asset carries no type, department, cost
        /// or quantity until assigned.
        /// </summary>
        public FixedAssets()
        {
            AssetID = 0;
            AssetTypeID = 0;
            Life = 0;
            PurchaseCost = 0;
            EstimatedValue = 0;
            MonthlyDepreciationAmount = 0;
            TotalDepreciationAmount = 0;
            ScrapValue = 0;
            Quantity = 0;
            AssetDepartmentID = 0;
        }
        //Save the new Item details in the Database
        public int Save()
        {
            int retValue = 0;
            // This array matches Edit's entry for entry; a new field has to be added to both lists
            // before it reaches the database.
            Object[,] objPram ={
                                {"@AssetID",AssetID},
                                {"@BranchID",General.BRANCHID},
                                {"@AssetCode",AssetCode},
                                {"@Barcode",Barcode},
                                {"@AssetName",AssetName},
                                {"@AssetTypeID",AssetTypeID },
                                {"@ADescription",ADescription },
                                {"@Manufacture", Manufacture },
                                {"@BrandName", BrandName },
                                {"@Model",Model },
                                {"@Colour",Colour },
                                {"@AssetDepartmentID",AssetDepartmentID },
                                {"@PurchaseDate",PurchaseDate },
                                {"@PurchaseCost",PurchaseCost },
                                {"@SerialNumber",SerialNumber },
                                {"@Quantity",Quantity },
                                {"@AssetCondition",AssetCondition },
                                {"@LocationDescription", LocationDescription },
                                {"@Notes",Notes },
                                {"@Size", Size },
                                {"@Shape",Shape },
                                {"@AssetStatus", AssetStatus },
                                {"@EstimatedValue",EstimatedValue },
                                {"@WarrantyType",WarrantyType },
                                {"@WarrantyExpiryDate",WarrantyExpiryDate },
                                {"@InsuredBy", InsuredBy },
                                {"@InsurancePolicy", InsurancePolicy  },
                                {"@InsuredUntil",InsuredUntil },
                                {"@Life",Life },
                                {"@MaintainDepreciation",MaintainDepreciation },
                                {"@MonthlyDepreciationAmount",MonthlyDepreciationAmount },
                                {"@TotalDepreciationAmount",TotalDepreciationAmount },
                                {"@ScrapValue",ScrapValue },
                                {"@DepreciationStartsDate",DepreciationStartsDate},
                                {"@DepreciationEndDate",DepreciationEndDate },
                                {"@IsActive",IsActive},
                                {"@CreatedUserID",General.USERID},
                                {"@ModifiedUserID",General.USERID}
                                };
            try
            {
                // The helper's return value is converted to int; if the call or the conversion
                // throws, retValue has not been assigned yet and stays 0.
                retValue = Convert.ToInt32(DB.ExecuteNonQuery_SP("FixedAssetInsert", objPram));
                // This early return and the final return both hand back retValue, so zero or
                // negative results reach the caller unchanged.
                if (retValue > 0)
                {
                    return retValue;
                }

            }
            catch (Exception ex)
            {
                return retValue;
            }
            return retValue;
        }
        //edit the Item details in the Database
        public int Edit()
        {
            int retValue = 0;
            // Same parameters as Save, including the current user for both created and modified
            // IDs; AssetID must identify the existing asset.
            Object[,] objPram ={
                                {"@AssetID",AssetID},
                                {"@BranchID",General.BRANCHID},
                                {"@AssetCode",AssetCode},
                                {"@Barcode",Barcode},
                                {"@AssetName",AssetName},
                                {"@AssetTypeID",AssetTypeID },
                                {"@ADescription",ADescription },
                                {"@Manufacture", Manufacture },
                                {"@BrandName", BrandName },
                                {"@Model",Model },
                                {"@Colour",Colour },
                                {"@AssetDepartmentID",AssetDepartmentID },
                                {"@PurchaseDate",PurchaseDate },
                                {"@PurchaseCost",PurchaseCost },
                                {"@SerialNumber",SerialNumber },
                                {"@Quantity",Quantity },
                                {"@AssetCondition",AssetCondition },
                                {"@LocationDescription", LocationDescription },
                                {"@Notes",Notes },
                                {"@Size", Size },
                                {"@Shape",Shape },
                                {"@AssetStatus", AssetStatus },
                                {"@EstimatedValue",EstimatedValue },
                                {"@WarrantyType",WarrantyType },
                                {"@WarrantyExpiryDate",WarrantyExpiryDate },
                                {"@InsuredBy", InsuredBy },
                                {"@InsurancePolicy", InsurancePolicy  },
                                {"@InsuredUntil",InsuredUntil },
                                {"@Life",Life },
                                {"@MaintainDepreciation",MaintainDepreciation },
                                {"@MonthlyDepreciationAmount",MonthlyDepreciationAmount },
                                {"@TotalDepreciationAmount",TotalDepreciationAmount },
                                {"@ScrapValue",ScrapValue },
                                {"@DepreciationStartsDate",DepreciationStartsDate},
                                {"@DepreciationEndDate",DepreciationEndDate },
                                {"@IsActive",IsActive},
                                {"@CreatedUserID",General.USERID},
                                {"@ModifiedUserID",General.USERID}
                                };
            try
            {
                // Like Save, the int from ExecuteNonQuery_SP is returned as is, and any exception
                // leaves the result at 0.
                retValue = Convert.ToInt32(DB.ExecuteNonQuery_SP("FixedAssetEdit", objPram));
                if (retValue > 0)
                {
                    return retValue;
                }

            }
            catch (Exception ex)
            {
                return retValue;
            }
            return retValue;
        }
        public int Delete()
        {
            int retValue = 0;
            // Only the asset key and branch are passed; no other field affects deletion.
            Object[,] objPram ={
                                {"@AssetID",AssetID},
                                {"@BranchID",General.BRANCHID},
                                };
            try
            {
                // The converted result is returned at once; an exception here returns the
                // untouched 0.
                retValue = Convert.ToInt32(DB.ExecuteNonQuery_SP("ItemMasterDelete", objPram));
                return retValue;
            }
            catch (Exception ex)
            {
                return retValue;
            }
        }
        /// <summary>
        /// There is no try/catch here, so a failure in ExecuteQuery_SP propagates to the caller;
        /// the DataSet created first is replaced by the procedure's result.
        /// </summary>
        public DataSet LoadFixedAssetRegister()
        {
            DataSet ds = new DataSet();            
                Object[,] objPram ={{"@BRANCHID", General.BRANCHID } };
            ds = DB.ExecuteQuery_SP("FixedAssetsRegisterLoad", objPram);
            return ds;
        }
        /// <summary>
        /// Same branch-scoped load as LoadFixedAssetRegister but through the
        /// depreciation-processing procedure, and it also leaves exceptions to the caller.
        /// </summary>
        public DataSet LoadFixedAssetRegisterForDepricationProcessing()
        {
            DataSet ds = new DataSet();
          
                Object[,] objPram ={{"@BRANCHID", General.BRANCHID } };
               ds= DB.ExecuteQuery_SP("FixedAssetsRegisterLoadForDepreciationProcessing", objPram);

            return ds;


        }
    }
}
