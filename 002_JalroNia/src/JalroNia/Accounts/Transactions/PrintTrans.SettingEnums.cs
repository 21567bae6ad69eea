/*
 * Declares two enums nested in PrintTrans that give numeric codes for settings: CommonSettings
 * starts at 1, FieldSettings at 0.
 */
using System.Windows.Forms;
using System.Runtime;
using System.Drawing.Printing;

namespace JalroNia.Accounts.Transactions
{
    public partial class PrintTrans
    {
        #region ENUMUS

        /// <summary>
        /// Values run from 1 to 18 in declaration order, then jump to 20, so no member equals 19.
        /// </summary>
        public enum CommonSettings
        {
            BACKWARD = 1,
            EJECTLINES,
            PAGEHEIGHT,
            LINESPERPAGE,
            MINLINESPERPAGE,
            LINESBETWEENPAGE,
            PRINTFORMAT,
            PORTFORM,
            WIDTH,
            HEIGHT,
            PAGESIZE,
            LANDSCAPE,
            BACKGROUNDIMAGE,
            GAPTBETWEENITEMS,
            PRINTERNAME,
            PRINTCOPIES,
            SORTITEMLIST,
            GROUPNAMEHEADHEIGHT,
            SHOWPRINTERSELECTIONS = 20
        }

        /// <summary>
        /// Counted from 0, so FLDHIDECODES equals 13.
        /// </summary>
        public enum FieldSettings
        {
            FLDNAME = 0,
            FLDTEXT,
            FLDFONT,
            FLDFONTSIZE,
            FLDLEFT,
            FLDTOP,
            FLDBOLD,
            FLDITALIC,
            FLDUNDERLINE,
            FLDALIGHNMENT,
            FLDLENGTH,
            FLDSECTION,
            FLDFORMAT,
            FLDHIDECODES
        }


        #endregion
    }
}
