/*
 * Holds the company profile of the current branch in static fields shared by the whole process,
 * and moves it to and from the database through stored procedures keyed by General.BRANCHID.
 * LoadCompanyProfile copies the first row of the select into the fields. Upsert sends the fields
 * back and then calls LoadCompanyProfile, so afterwards the fields mirror what was stored.
 * SelectCompanyProfile returns the raw DataSet and leaves the fields alone. Exceptions are
 * swallowed throughout, so callers see failures only as empty results, unchanged fields or a zero
 * return.
 */
using System;
using System.Data;

namespace ZenbeVia
{
    public static class CompanyProfile
    {
        /// <summary>
        /// No method here reads or writes this field; the procedures key on General.BRANCHID
        /// instead.
        /// </summary>
        public static string BranchID;
        public static string RegisteredName;
        public static string RegisteredNameArabic;
        public static string TaxRegNo;
        public static string CRNumber;
        public static string BuildingNo;
        public static string StreetName;
        public static string District;
        public static string City;
        /// <summary>
        /// Starts as an empty string, unlike most other text fields, which stay null until a load
        /// succeeds.
        /// </summary>
        public static string CountrySubEntity = "";
        public static string Country;
        public static string PostalCode;
        public static string AdditionalNo;
        public static string EmailAddress;
        public static string Telephone;
        public static string Mobile;
        public static byte[] CompanyLogo;
        /// <summary>The tax authority's e-mail address that the e-invoice CSR request names; nothing stores it yet.</summary>
        public static string TaxAutorityEmailId = "";

        /// <summary>
        /// On any failure this returns an empty DataSet with no tables, so callers must check
        /// Tables.Count before indexing Tables[0].
        /// </summary>
        public static DataSet SelectCompanyProfile()
        {
            DataSet CompanyProfileDs = new DataSet();
            try
            {

                Object[,] PValue = new Object[,]{
                {"@Pid",General.BRANCHID}
                };
                CompanyProfileDs = ZenbeVia.DB.ExecuteQuery_SP("CompanyProfile.Select", PValue);
            }
            catch (Exception)
            {

            }

            return CompanyProfileDs;
        }

        /// <summary>
        /// Only the first row of the first table is read. If the select returns no rows, Rows[0]
        /// throws before any assignment, and every field keeps its earlier value. If a column is
        /// missing, the fields assigned before it take new values and the rest keep their old ones.
        /// </summary>
        public static void LoadCompanyProfile()
        {
            DataSet CompanyProfileDs = new DataSet();
            try
            {

                Object[,] PValue = new Object[,] {
                { "@Pid", ZenbeVia.General.BRANCHID }
            };
                CompanyProfileDs = DB.ExecuteQuery_SP("CompanyProfile.Select", PValue);

                RegisteredName = CompanyProfileDs.Tables[0].Rows[0]["RegisteredName"].ToString();
                RegisteredNameArabic = CompanyProfileDs.Tables[0].Rows[0]["RegisteredNameArabic"].ToString();
                TaxRegNo = CompanyProfileDs.Tables[0].Rows[0]["TaxRegNo"].ToString();
                CRNumber = CompanyProfileDs.Tables[0].Rows[0]["CRNumber"].ToString();
                BuildingNo = CompanyProfileDs.Tables[0].Rows[0]["BuildingNo"].ToString();
                StreetName = CompanyProfileDs.Tables[0].Rows[0]["StreetName"].ToString();
                City = CompanyProfileDs.Tables[0].Rows[0]["City"].ToString();
                District = CompanyProfileDs.Tables[0].Rows[0]["District"].ToString();
                Country = CompanyProfileDs.Tables[0].Rows[0]["Country"].ToString();
                PostalCode = CompanyProfileDs.Tables[0].Rows[0]["PostalCode"].ToString();
                AdditionalNo = CompanyProfileDs.Tables[0].Rows[0]["AdditionalNo"].ToString();
                EmailAddress = CompanyProfileDs.Tables[0].Rows[0]["EmailAddress"].ToString();
                Telephone = CompanyProfileDs.Tables[0].Rows[0]["Telephone"].ToString();
                Mobile = CompanyProfileDs.Tables[0].Rows[0]["Mobile"].ToString();
                // A DBNull logo column yields null, so a profile without a logo clears any
                // earlier logo and CountrySubEntity still loads.
                CompanyLogo = CompanyProfileDs.Tables[0].Rows[0]["CompanyLogo"] as byte[];
                CountrySubEntity = CompanyProfileDs.Tables[0].Rows[0]["CountrySubEntity"].ToString();
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Every field is sent as it currently stands, so set or load all of them before calling,
        /// or any field left unset is written with its old or null value. Returns the procedure's
        /// scalar converted to int, or 0 if the call or the conversion throws.
        /// </summary>
        public static int Upsert()
        {
            int result = 0;
            try
            {
                Object[,] PValue = new Object[,]{
                        {"@Pid",General.BRANCHID},
                        {"@RegisteredName",RegisteredName},
                        {"@RegisteredNameArabic",RegisteredNameArabic},
                        {"@TaxRegNo",TaxRegNo},
                        {"@CRNumber",CRNumber},
                        {"@BuildingNo",BuildingNo},
                        {"@StreetName",StreetName},
                        {"@District",District},
                        {"@City",City},
                        {"@Country",Country},
                        {"@PostalCode",PostalCode},
                        {"@AdditionalNo",AdditionalNo},
                        {"@EmailAddress",EmailAddress},
                        {"@Telephone",Telephone},
                        {"@Mobile",Mobile},
                        {"@CompanyLogo",CompanyLogo},
                        {"@CountrySubEntity",CountrySubEntity},
                    };
                result = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("CompanyProfile.Upsert", PValue));

                // The reload swallows its own errors, so a failed reload leaves the returned
                // result unchanged. However, it can leave the fields only partly refreshed.
                LoadCompanyProfile();
            }
            catch (Exception)
            {
                return 0;
            }
            return result;
        }
    }
}
