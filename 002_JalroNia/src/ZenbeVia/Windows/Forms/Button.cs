/*
 * A WinForms button with two string properties, ControlCode and ButtonValue, and a ButtonCode
 * field, which other code can use to tag it.
 */
using System.Windows.Forms;
namespace ZenbeVia.Windows.Forms
{
    public class Button : System.Windows.Forms.Button
    {

        private string controlCode;
        private string buttonValue;
        /// <summary>
        /// Unlike ControlCode and ButtonValue, which wrap private fields, ButtonCode is a plain
        /// public field.
        /// </summary>
        public string ButtonCode;
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }
        public string ButtonValue
        {
            get
            {
                return buttonValue;
            }
            set
            {
                buttonValue = value;
            }
        }
        public Button()
        {
        }

    }
}
