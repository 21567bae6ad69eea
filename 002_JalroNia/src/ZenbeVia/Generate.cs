/*
 * Sets up per-instance state. Both constructors reset every field and set IsServerConnected from
 * GetConnectedDBName. The bool overload also stores the progress flag and, when connected, fills
 * dsMaxIDs from Get_MaxIDs. GetSyncUrl returns the first line of a file when that file exists,
 * otherwise a built-in string.
 */
using System;
using System.Data;
using System.IO;

namespace ZenbeVia
{
    public class Generate
    {
        private string ServiceUrl;
        private DataSet dsServerMaxIDs;
        private DataSet dsMaxIDs;
        private bool SyncProgresswindowLoaded;
        private frmSyncProgress frmSyncPrgrss;
        private bool IsServerConnected;
        private bool ShowProgressWindow;
        private bool ReloadProducts;
        private string Msg;


        /// <summary>
        /// IsServerConnected becomes true only when GetConnectedDBName returns a non-empty string.
        /// </summary>
        public Generate()
        {
            JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.OuLIvVy7c();
            ServiceUrl = "";
            dsServerMaxIDs = new DataSet();
            dsMaxIDs = new DataSet();
            SyncProgresswindowLoaded = false;
            IsServerConnected = false;
            ShowProgressWindow = false;
            ReloadProducts = false;
            Msg = "";
            if (GetConnectedDBName() != "")
            {
                this.IsServerConnected = true;
            }
            else
            {
                this.IsServerConnected = false;
            }
        }

        public Generate(bool ShowProgressWindows)
        {
            JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.OuLIvVy7c();
            ServiceUrl = "";
            dsServerMaxIDs = new DataSet();
            dsMaxIDs = new DataSet();
            SyncProgresswindowLoaded = false;
            IsServerConnected = false;
            ShowProgressWindow = false;
            ReloadProducts = false;
            Msg = "";
            // ShowProgressWindow was set to false just above; this assignment overwrites it, so
            // the argument wins.
            ShowProgressWindow = ShowProgressWindows;

            if (GetConnectedDBName() != "")
            {
                this.IsServerConnected = true;
            }
            else
            {
                this.IsServerConnected = false;
            }

            if (IsServerConnected)
            {
                // dsMaxIDs keeps the empty DataSet created above unless the connection check
                // passes.
                dsMaxIDs = Get_MaxIDs();
            }
        }

        /// <summary>
        /// Gives the same test as the constructors, computed fresh on each call rather than read
        /// from IsServerConnected.
        /// </summary>
        public bool CheckServerConnected()
        {
            if (GetConnectedDBName() != "")
            {
                return true;
            }
            return false;
        }

        public String GetConnectedDBName()
        {
            string DBName = "";

            return DBName;
        }

        /// <summary>
        /// The built-in string is the default. An existing but empty file makes ReadLine return
        /// null, which is returned in its place.
        /// </summary>
        private string GetSyncUrl()
        {
            String Url = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261821504);

            if (System.IO.File.Exists(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1394011214)))
            {
                System.IO.StreamReader SRdr;
                SRdr = new System.IO.StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199245805));
                Url = SRdr.ReadLine();
                SRdr.Close();
            }

            return Url;
        }

        /// <summary>
        /// Passes one name and value pair, with General.BRANCHID as the value, to
        /// DB.ExecuteQuery_SP and returns that DataSet as is.
        /// </summary>
        public DataSet Get_MaxIDs()
        {
            Object[,] Args = { { lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(838227773 ^ 838228447), General.BRANCHID } };
            DataSet ds = DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442693978), Args);
            return ds;
        }
    }
}
