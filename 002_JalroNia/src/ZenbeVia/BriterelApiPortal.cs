// Stand-in for the client that reports usage counts to the maker's portal service (frmMain.UploadAPIConsumeInfo).
// It does nothing: it holds no rows and reports nothing, so the upload is never made.
using System.Data;

namespace ZenbeVia
{
    public partial class BriterelApiPortal
    {
        public DataSet SelectMaxList()
        {
            return Empty();
        }

        public DataSet SelectConsumeCountToPortal(long serialNumber)
        {
            return Empty();
        }

        public void Upsert(long serialNumber)
        {
        }

        private static DataSet Empty()
        {
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(new DataTable());
            return dataSet;
        }
    }
}
