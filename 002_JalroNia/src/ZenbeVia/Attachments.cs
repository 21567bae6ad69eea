/*
 * Records, lists and removes the file attachments of one transaction, keyed by a transaction type
 * and a master id and scoped to General.BRANCHID. Save inserts one row per file name through a
 * stored procedure. Delete first reads the stored names with SelectAttachmentInfo, then removes
 * the rows, then passes the names to DeleteFile. DeleteFile removes the files from a local folder
 * or through a web service, depending on the FileAttachmentMethod setting. Errors are swallowed
 * and show only in return values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Registration.Briterel.com;
using System.IO;
using System.Data;

namespace ZenbeVia
{
    public class Attachments
    {
        string TransactionType { get; set; }
        string FileName { get; set; }
        long TransactionMasterId { get; set; }

        /// <summary>
        /// The type and master id set here key every insert, select and delete this instance makes.
        /// </summary>
        public Attachments(string _TransactionType ,long _TransactionMasterId)
        {
            TransactionType = _TransactionType;
            TransactionMasterId = _TransactionMasterId;
        }

        /// <summary>
        /// Inserts one row per entry, in list order. Returns 1 on success, including for an empty
        /// list, and 0 as soon as any insert throws; rows inserted before that stay in place.
        /// </summary>
        public int Save(List<string> list)
        {
            try
            {
                for (int i = 0; i < list.Count; i++)
                {
                    Object[,] PValue = new Object[,]
                        {
                        {"@Pid",General.BRANCHID},
                        {"@TransactionType" , TransactionType},
                        {"@TransactionMasterId" , TransactionMasterId},
                        {"@FileName" , list[i]}
                    };
                    int result = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("Attachments_Insert", PValue));
                }
            }
            catch (Exception)
            {
                return 0;
            }
            return 1;
        }

        public bool Delete()
        {
            try
            {
                List<string> AttachmentList = new List<string>();
                // The names are read before the rows are deleted, because afterwards the select
                // would find none.
                AttachmentList = SelectAttachmentInfo();

                Object[,] PValue = new Object[,]
                        {
                        {"@Pid",General.BRANCHID},
                        {"@TransactionType" , TransactionType},
                        {"@TransactionMasterId" , TransactionMasterId},
                    };
                ZenbeVia.DB.ExecuteScalar_SP("Attachments_PostDelete", PValue);
                // Runs only if the row delete did not throw. File errors are swallowed inside
                // DeleteFile, so Delete still returns true.
                DeleteFile(AttachmentList);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        void DeleteFile(List<string> AttachmentList)
        {
            try
            {
                // Any method setting other than the two handled values removes no files.
                if (Settings.MainSettings.FileAttachmentMethod == "UseLocalServer")
                {
                    string FilePath = Settings.MainSettings.FileAttachmentFolder;

                    if (FilePath.Length > 0)
                    {
                        // A trailing backslash is dropped because one is appended below, so Att\
                        // and a.pdf join as Att\a.pdf rather than Att\\a.pdf; the length check
                        // above keeps Substring from throwing on an empty setting.
                        if (FilePath.Substring(FilePath.Length - 1, 1) == @"\")
                        {
                            FilePath = FilePath.Substring(0, FilePath.Length - 1);
                        }
                    }

                    // The loop is inside the try, so the first file that fails to delete stops the
                    // remaining ones.
                    for (int fi = 0; fi < AttachmentList.Count; fi++)
                    {
                        FileInfo file = new FileInfo(FilePath + @"\" + AttachmentList[fi]);
                        file.Delete();
                    }
                }
                else if (Settings.MainSettings.FileAttachmentMethod == "UseWebServer")
                {
                    RegWebService WebService = new RegWebService();
                    WebService.DeleteAllStaticFiles(General.DBID_VALUE, AttachmentList.ToArray());

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the FileName column of each row in the first result table. On any failure it
        /// returns whatever was gathered so far, which may be empty.
        /// </summary>
        public List<string> SelectAttachmentInfo()
        {
            List<string> AttachmentList = new List<string>();
            DataSet dt = new DataSet();
            try
            {
                Object[,] PValue = new Object[,]
                        {
                        {"@Pid",General.BRANCHID},
                        {"@TransactionType" , TransactionType},
                        {"@TransactionMasterId" , TransactionMasterId},
                    };
                dt = ZenbeVia.DB.ExecuteQuery_SP("Attachments_Select", PValue);
                for (int recnum = 0; recnum < dt.Tables[0].Rows.Count; recnum++)
                {
                    AttachmentList.Add(dt.Tables[0].Rows[recnum]["FileName"].ToString());
                }
            }
            catch (Exception)
            {

            }
            return AttachmentList;
        }
    }


}
