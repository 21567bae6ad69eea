/*
 * Lets a user attach files to a transaction and keeps their stored names in the list the caller
 * passes in, so the caller sees every Add and Remove made here. The constructor checks the
 * configured attachment method and, if the directory or cloud setting is unusable, shows a message
 * and stops before any rows load. Selecting a file stores it under a generated name, in the folder
 * or through the web service, and then records it in the grid and in the list. Grid link clicks
 * open or remove a row's file. Cancel deletes only the files added in this session, via
 * DeleteAllFiles, while Close leaves them in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalroNia.General;
using ZenbeVia;
using Registration.Briterel.com;

namespace JalroNia.General
{
    using General = ZenbeVia.General;

    public partial class frmAttachments : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Prefix of every generated stored name.
        /// </summary>
        string TransactionType = "";
        /// <summary>
        /// When this is 0, removing a row in directory mode also deletes the file from disk.
        /// Otherwise only the row and the list entry go.
        /// </summary>
        long TransactionMasterId = 0;
        /// <summary>
        /// Replaced by the configured folder, with its trailing backslash trimmed, before each use.
        /// </summary>
        string DestinationFolder = @"\Storage\FileStorage";
        /// <summary>
        /// Same list object the caller passed in, so changes made here are visible to the caller.
        /// </summary>
        List<string> Attchmentlist = new List<string>();
        bool IsReadOnly = false;
        /// <summary>
        /// Set only in the constructor's cloud branch. It gates cloud upload, bulk delete and
        /// viewing.
        /// </summary>
        bool IsCloudConfigured = false; 

        public frmAttachments()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fields are assigned before InitializeComponent. Any early return below leaves the grid
        /// empty and the Select button enabled, even when _IsReadOnly is true.
        /// </summary>
        public frmAttachments(List<string> attchmentlist,string TransType, long MasterId, bool _IsReadOnly)
        {
            Attchmentlist = attchmentlist;
            IsReadOnly = _IsReadOnly;
            TransactionType = TransType;
            TransactionMasterId = MasterId;
            InitializeComponent();
            // With the AttachmentFolder method the form only shows a message and loads nothing.
            if(ZenbeVia.Settings.MainSettings.FileAttachmentMethod == General.AttachmentFolder)
            {
                General.ShowMessageBox("Please go to Attachment setting form and select 'Select Folder to attach file' option first.", "", MessageBoxButtons.OK,
                                                  MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }
            else if (ZenbeVia.Settings.MainSettings.FileAttachmentMethod == General.AttachmentDirectory)
            {
                // An empty folder setting stops here, so the trimming below never sees an empty
                // string.
                if (ZenbeVia.Settings.MainSettings.FileAttachmentFolder == "")
                {
                    General.ShowMessageBox("Please select a proper Folder", "", MessageBoxButtons.OK,
                                                  MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return;
                }
                DestinationFolder = ZenbeVia.Settings.MainSettings.FileAttachmentFolder;

                // Trims one trailing backslash so that later concatenation with "\" gives a single
                // separator. For example "D:\Files\" becomes "D:\Files", and files then go to
                // "D:\Files\name.pdf". The Length check keeps Substring from being called with
                // start index -1.
                if (DestinationFolder.Length > 0)
                {
                    if (DestinationFolder.Substring(DestinationFolder.Length - 1, 1) == "\\")
                    {
                        DestinationFolder = DestinationFolder.Substring(0, DestinationFolder.Length - 1);
                    }
                }
                // Check if directory exist
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(DestinationFolder);
                // A missing folder stops loading, so no rows are shown.
                if (!di.Exists)
                {
                    General.ShowMessageBox("Your selected Attchment Destination directiory is not exist. \nPlease select a valid Port.", "", MessageBoxButtons.OK,
                                                  MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return;
                }                
            }
            else if(ZenbeVia.Settings.MainSettings.FileAttachmentMethod == General.AttachmentCloud)
            {
                RegWebService regService = new RegWebService();
                // Asks the service whether static file storage exists for the current database id.
                IsCloudConfigured = regService.IsCloudConfiguredForStaticFileStore(General.DBID_VALUE);
                if (!IsCloudConfigured)
                {
                    General.ShowMessageBox("Cloud has not been configured for saving file attachments. Please Goto Attachment setting forms and select Cloud attachment.","",
                        MessageBoxButtons.OK,
                                 MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return;
                }
            }
            // Reached only when the method-specific checks pass.
            LoadAttachments();
            if(IsReadOnly)
            {
                btnSelectFile.Enabled = false;
            }
        }

        private void LoadAttachments()
        {
            // Re-reads and trims the folder setting whatever the method is, although this method
            // itself does not use the folder.
            DestinationFolder = ZenbeVia.Settings.MainSettings.FileAttachmentFolder;

            if (DestinationFolder.Length > 0)
            {
                if (DestinationFolder.Substring(DestinationFolder.Length - 1, 1) == "\\")
                {
                    DestinationFolder = DestinationFolder.Substring(0, DestinationFolder.Length - 1);
                }
            }

            // A failure on one item skips that item and the loop continues. The list only holds
            // stored names, so each one fills both the FileName and NewFileName cells.
            for(int i=0;i < Attchmentlist.Count; i++)
            {
                try
                {
                    dgvFiles.Rows.Add();
                    // Values are written to the row index that the grid's FirstFreeRow reports
                    // after Add.
                    int rIndex = dgvFiles.FirstFreeRow;

                    dgvFiles.Rows[rIndex].Cells["FileName"].Value = Attchmentlist[i];
                    dgvFiles.Rows[rIndex].Cells["NewFileName"].Value = Attchmentlist[i];
                    // "No" marks the entry as already existing, so Cancel will not delete it.
                    dgvFiles.Rows[rIndex].Cells["Saved"].Value = "No";
                    dgvFiles.Rows[rIndex].Cells["Show"].Value = "Show";
                    dgvFiles.Rows[rIndex].Cells["Remove"].Value = "Remove";
                    // The serial number is set here directly. Rows added later are renumbered by
                    // ArrangeSerialNumber.
                    dgvFiles.Rows[rIndex].Cells["SI"].Value = (i + 1).ToString();
                }
                catch (Exception ex)
                {
                }
            }
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = openDialog.ShowDialog();

            string NewFileName = "";

            // CheckFileExists reads the dialog's option, which makes the dialog itself accept only
            // existing files.
            if (dialogResult == DialogResult.OK && openDialog.CheckFileExists)
            {
                // Length / 1024 is integer division before the value becomes a double. A 1023-byte
                // file gives 0 and is rejected as invalid. A file of 1,049,599 bytes gives 1024
                // and is accepted, while 1,049,600 bytes gives 1025 and is rejected.
                double OriginalFileLength = new System.IO.FileInfo(openDialog.FileName).Length / 1024;

                if (OriginalFileLength > 1024)
                {
                    General.ShowMessageBox("You can not select file more than 1024 KB", "", MessageBoxButtons.OK,
                                                  MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return;
                }
                else if (OriginalFileLength == 0)
                {
                    General.ShowMessageBox("Please get a valid file to attach", "", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return;
                }

                txtFileName.Text = openDialog.FileName;
                try
                {
                    // The name is TransactionType, then a 14-digit yyyyMMddHHmmss timestamp, then
                    // 4 random digits, then the original extension. For example, type "INV" with
                    // "x.pdf" gives "INV", the timestamp, "4821" and ".pdf".
                    NewFileName = TransactionType + GetUUID() + (new System.IO.FileInfo(openDialog.FileName)).Extension;

                    if (ZenbeVia.Settings.MainSettings.FileAttachmentMethod == General.AttachmentDirectory)
                    {
                        // Overwrites any existing file with the same generated name.
                        System.IO.File.Copy(openDialog.FileName, DestinationFolder + @"\" + NewFileName, true);
                    }
                    else if (ZenbeVia.Settings.MainSettings.FileAttachmentMethod == General.AttachmentCloud
                          && IsCloudConfigured)
                    {
                        RegWebService regService = new RegWebService();
                        try
                        {
                            // Sends the whole file as bytes, so the file is read fully into
                            // memory.
                            regService.CreateStaticFile(System.IO.File.ReadAllBytes(openDialog.FileName), General.DBID_VALUE, NewFileName);
                        }
                        catch (Exception ex)
                        {
                            // Passes the failure to the outer catch, which shows the message and
                            // returns before any grid row is added.
                            throw;
                        }
                    }
                }
                catch (Exception ex)
                {
                    General.ShowMessageBox("Unable to attach the selected file.\n" + ex.Message, "", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return;
                }
                // Runs when storing succeeded, and also when the method was neither directory nor
                // configured cloud, in which case nothing was stored but the row is still added.
                AddFilesToGrid(openDialog.FileName, NewFileName);
            }
        }

        /// <summary>
        /// Deletes stored names from the folder or from cloud storage, depending on the method. The
        /// first exception silently ends the whole operation, so later names in the list are left
        /// undeleted.
        /// </summary>
        public void DeleteAllFiles(List<string> filelist)
        {
            try
            {
                if (ZenbeVia.Settings.MainSettings.FileAttachmentMethod == General.AttachmentDirectory)
                {
                    DestinationFolder = ZenbeVia.Settings.MainSettings.FileAttachmentFolder;

                    if (DestinationFolder.Length > 0)
                    {
                        if (DestinationFolder.Substring(DestinationFolder.Length - 1, 1) == "\\")
                        {
                            DestinationFolder = DestinationFolder.Substring(0, DestinationFolder.Length - 1);
                        }
                    }

                    for (int i = 0; i < filelist.Count; i++)
                    {
                        System.IO.FileInfo fToDelete = new System.IO.FileInfo(DestinationFolder + "\\" + filelist[i]);
                        // FileInfo.Delete does nothing if the file is already gone.
                        fToDelete.Delete();
                    }
                }
                else if (ZenbeVia.Settings.MainSettings.FileAttachmentMethod == General.AttachmentCloud
                      && IsCloudConfigured)
                {
                    RegWebService regService = new RegWebService();
                    // In cloud mode this runs only when the constructor found cloud storage
                    // configured.
                    regService.DeleteAllStaticFiles(General.DBID_VALUE, filelist.ToArray());
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Fname is the full source path shown to the user. NewFileName is the stored name used for
        /// later show, remove and delete.
        /// </summary>
        private void AddFilesToGrid(string Fname, string NewFileName)
        {
            try
            { 
                dgvFiles.Rows.Add();
                int rIndex = dgvFiles.FirstFreeRow;

                dgvFiles.Rows[rIndex].Cells["FileName"].Value = Fname;
                dgvFiles.Rows[rIndex].Cells["NewFileName"].Value = NewFileName;
                // An empty Saved value marks the row as added in this session. Cancel relies on
                // this to know which files to delete.
                dgvFiles.Rows[rIndex].Cells["Saved"].Value = "";
                dgvFiles.Rows[rIndex].Cells["Show"].Value = "Show";
                dgvFiles.Rows[rIndex].Cells["Remove"].Value = "Remove";
                Attchmentlist.Add(NewFileName);
                ArrangeSerialNumber();
            }
            catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// Numbers the rows from 1 after each add or remove. For example, after row 2 of 3 is
        /// removed, the old row 3 becomes "2".
        /// </summary>
        private void ArrangeSerialNumber()
        {
            try
            {
                for (int i = 0; i < dgvFiles.Rows.Count; i++)
                {
                    dgvFiles.Rows[i].Cells["SI"].Value = (i + 1).ToString();
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Remove is ignored on read-only forms, but Show still works. Any exception, including one
        /// from the file or the service, is swallowed.
        /// </summary>
        private void dgvFiles_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvFiles.Columns[e.ColumnIndex].Name == "Remove" && !IsReadOnly)
                {
                    if (ZenbeVia.Settings.MainSettings.FileAttachmentMethod == General.AttachmentDirectory)
                    {
                        string fn = "";
                        // The stored name is read before RemoveAt, because the row's cells are
                        // gone afterwards.
                        fn = dgvFiles.Rows[e.RowIndex].Cells["NewFileName"].Value.ToString();
                        Attchmentlist.Remove(dgvFiles.Rows[e.RowIndex].Cells["NewFileName"].Value.ToString());
                        dgvFiles.Rows.RemoveAt(e.RowIndex);

                        DestinationFolder = ZenbeVia.Settings.MainSettings.FileAttachmentFolder;

                        if (DestinationFolder.Length > 0)
                        {
                            if (DestinationFolder.Substring(DestinationFolder.Length - 1, 1) == "\\")
                            {
                                DestinationFolder = DestinationFolder.Substring(0, DestinationFolder.Length - 1);
                            }

                            // Files that belong to an existing transaction, where the master id is
                            // not 0, stay on disk.
                            if (TransactionMasterId == 0)
                                (new System.IO.FileInfo(DestinationFolder + "\\" + fn)).Delete();
                        }
                    }
                    else
                    {
                        // Any method other than directory takes this path. The cloud delete runs
                        // first, so if it throws, the list entry and the row stay.
                        RegWebService regService = new RegWebService();
                        string[] ListWithOneItem = new string[1];
                        ListWithOneItem[0] = dgvFiles.Rows[e.RowIndex].Cells["NewFileName"].Value.ToString();
                        regService.DeleteAllStaticFiles(General.DBID_VALUE, ListWithOneItem);
                        Attchmentlist.Remove(ListWithOneItem[0]);
                        dgvFiles.Rows.RemoveAt(e.RowIndex);
                    }
                    ArrangeSerialNumber();
                }
                else if (dgvFiles.Columns[e.ColumnIndex].Name == "Show")
                {
                    if (ZenbeVia.Settings.MainSettings.FileAttachmentMethod == General.AttachmentDirectory)
                    {
                        DestinationFolder = ZenbeVia.Settings.MainSettings.FileAttachmentFolder;

                        if (DestinationFolder.Length > 0)
                        {
                            if (DestinationFolder.Substring(DestinationFolder.Length - 1, 1) == "\\")
                            {
                                DestinationFolder = DestinationFolder.Substring(0, DestinationFolder.Length - 1);
                            }
                        }
                        // Process.Start on a file path opens it with the application associated
                        // with its extension.
                        System.Diagnostics.Process.Start(DestinationFolder + @"\" + dgvFiles.Rows[e.RowIndex].Cells["NewFileName"].Value.ToString());
                    } else if (ZenbeVia.Settings.MainSettings.FileAttachmentMethod == General.AttachmentCloud
                          && IsCloudConfigured)
                    {
                        byte[] FileContents = null;
                        string FileName = dgvFiles.Rows[e.RowIndex].Cells["NewFileName"].Value.ToString();
                        RegWebService regService = new RegWebService();
                        FileContents = regService.GetFileContents(General.DBID_VALUE,FileName);

                        string s = "";
                        // Downloads the file into the user's Downloads folder under its stored
                        // name, overwriting any file with that name there, and then opens it.
                        s = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @"\Downloads\";
                        System.IO.File.WriteAllBytes(s + FileName, FileContents);
                        System.Diagnostics.Process.Start(s + FileName);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Two calls within the same second differ only in the random part, which ranges from 1000
        /// to 9998 because Next's upper bound is exclusive.
        /// </summary>
        private string GetUUID()
        {
            string AllKey = "";
            try
            {
                AllKey = DateTime.Now.ToString("yyyyMMddHHmmss") + new Random().Next(1000, 9999).ToString();
            }
            catch (Exception ex)
            {
            }
            return AllKey;
        }

        public bool SaveToNewFolder()
        {            
            return true;
        }

        /// <summary>
        /// Closes without deleting anything, so files added in this session stay stored and stay in
        /// the caller's list.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Grid rows are not removed inside this loop, so indexing by i stays valid. Only the list
        /// entries and the stored files of rows with an empty Saved cell are dropped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (dgvFiles.Rows.Count > 0)
            {
                List<string> DelList = new List<string>();
                for (int i = 0; i < dgvFiles.Rows.Count; i++)
                {
                    if (dgvFiles.Rows[i].Cells["Saved"].FormattedValue.ToString() == "")
                    {
                        DelList.Add(dgvFiles.Rows[i].Cells["NewFileName"].FormattedValue.ToString());
                        Attchmentlist.Remove(dgvFiles.Rows[i].Cells["NewFileName"].Value.ToString());
                    }
                }
                // DeleteAllFiles is skipped when every row was loaded at open, because those rows
                // carry Saved "No".
                if (DelList.Count > 0)
                    DeleteAllFiles(DelList);
            }

            Close();
        }
    }
}
