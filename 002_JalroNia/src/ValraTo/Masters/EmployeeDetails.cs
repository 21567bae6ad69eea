/*
 * Edits and deletes an employee's extended details through stored procedures. Values are passed as
 * method arguments, not held in fields.
 */
using System;

namespace ValraTo.Masters
{
    class EmployeeDetails
    {
        public EmployeeDetails()
        {
        }
        /// <summary>
        /// Makes no database call and returns 1 from the try block.
        /// </summary>
        public int save()
        {
            try
            {
                return 1;

            }
            catch (Exception ex)
            {

                return 0;
            }
        }

        /// <summary>
        /// IsResign and PFDeduct are sent as strings and ResignDate is always sent, so the
        /// procedure receives every argument on each call.
        /// </summary>
        public int Edit(long EmployeeID,
            string Nationality, string Gender, string BloodGroup, string PassportNo,
            DateTime PassportExpDate, 
            string VisaDetails, 
            DateTime VisaExpDate, DateTime DOB, DateTime DOJ, double Incentive,
            double SalaryCut,double MedicalLeave,string IsResign,DateTime ResignDate,string Qualification,
            string Notes,double Incv2,double OtherIncv,string PFDeduct)
        {
            try
            {
                object[,] param = {{"@employeeid",EmployeeID},
                    { "@nationality", Nationality }, { "@gender", Gender }, { "@blood", BloodGroup }, { "@passportno", PassportNo }, 
                    { "@passportexpdate", PassportExpDate }, { "@visadetails", VisaDetails }, 
                    { "@visaexpdate", VisaExpDate }, { "@dob", DOB }, { "@doj", DOJ }, { "@incentive", Incentive },
                    {"@salarycut",SalaryCut},
                    {"@medicalleave",MedicalLeave},{"@resign",IsResign},{"@resigndate",ResignDate},
                    {"@qualification",Qualification},{"@notes",Notes},{"@incentivev2",Incv2},{"@otherincv",OtherIncv},
                    {"@pfdeduct",PFDeduct}
                };
                
                // Returns the scalar as an int, or 0 when the call or conversion throws.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("sp_updateemployeedetails", param));

            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Unlike the other masters, this call sends no branch; the row is chosen by employee ID
        /// alone.
        /// </summary>
        public int Delete( long EmployeeID)
        {
            try
            {
                object[,] param = { {"@employeeid",EmployeeID } };
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("deleteempextendeddetail", param));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
    }
}
