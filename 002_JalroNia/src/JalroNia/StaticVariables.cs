// The static holder two report forms (frmWarehouseStockAlert, JobTrackDisplayReport) hand themselves to as they
// are built. It keeps the form being built as the one its static variables refer to.
namespace JalroNia
{
    public static partial class StaticVariables
    {
        public static System.Windows.Forms.Form FormObject;

        public static void SetStaticVariablesToFormObject(System.Windows.Forms.Form Form)
        {
            FormObject = Form;
        }
    }
}
