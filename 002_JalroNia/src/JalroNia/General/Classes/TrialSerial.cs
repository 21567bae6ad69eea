/*
 * Holds trial details, made of a serial, an issue date and an expiry date, parsed from one
 * '@'-separated string. That text is either passed in or read from Tbl_ApplicationConfig and
 * decrypted with General.DecryptNew. UpdateTrialInfo writes it back after encrypting it with
 * General.EncryptNew. The parameterless constructor queries the database at once.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.General.Classes
{
    using General = ZenbeVia.General;

    public class TrialSerial
    {
        private string trialSerialValue;
        private DateTime issueDateValue;
        private DateTime expireOnValue;

        string _Trial_Serial { get { return trialSerialValue; } set { trialSerialValue = value; } }
        DateTime _IssueDate { get { return issueDateValue; } set { issueDateValue = value; } }
        DateTime _ExpireOn { get { return expireOnValue; } set { expireOnValue = value; } }

        #region class Constructors

        /// <summary>
        /// Text of 10 characters or fewer is ignored, which leaves an empty serial and
        /// DateTime.MinValue dates. Longer text is parsed with no catch, so malformed input throws
        /// out of this constructor.
        /// </summary>
        public TrialSerial(string Trail_Info)
        {
            trialSerialValue = "";
            if (Trail_Info.Length > 10)
            {
                SetValues(Trail_Info);
            }
        }

        public TrialSerial()
        {
            trialSerialValue = "";
            GetTrialInfo();
        }

        #endregion

        #region Privates

        private void SetValues(string Trail_Info)
        {
            // Expects at least three '@'-separated parts in this order: serial, issue date, expiry
            // date. Extra parts are ignored. With fewer parts the indexing throws. Dates are
            // parsed with the current culture. Fields assigned before a failing step keep their
            // new values.
            string[] str = Trail_Info.Split('@');
            _Trial_Serial = str[0];
            _IssueDate = Convert.ToDateTime(str[1]);
            _ExpireOn = Convert.ToDateTime(str[2]);
        }


        #endregion

        #region More Properties

        public string Trial_Serial
        {
            get { return _Trial_Serial; }
        }

        public DateTime IssueDate
        {
            get { return _IssueDate; }
        }

        public DateTime ExpireOn
        {
            get { return _ExpireOn; }
        }

        #endregion

        /// <summary>
        /// This method is used to update trial information in Database
        /// </summary>
        public void UpdateTrialInfo(string Trail_Info)
        {
            string encrypted = General.EncryptNew(Trail_Info) ?? "";
            // Single quotes are doubled so the encrypted text stays inside the SQL literal. The
            // statement has no WHERE clause, so every row of Tbl_ApplicationConfig receives the
            // value.
            DB.ExecuteNonQuery("Update Tbl_ApplicationConfig Set Trial_Serial='" + encrypted.Replace("'", "''") + "'");
        }

        public void GetTrialInfo()
        {
            try
            {
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery("Select Trial_Serial from Tbl_ApplicationConfig");
                // Only the first column of the first row is read. No rows, a null decryption or
                // unparsable text throws, and the empty catch leaves the defaults in place.
                string sserial = General.DecryptNew(ds.Tables[0].Rows[0][0].ToString());
                if (sserial.Length > 10)
                {
                    SetValues(sserial);
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
