/*
 * Fills a user-type picker, either a web DropDownList or a desktop ComboBox, from the first table
 * a stored procedure returns, showing UserTypeName and keeping UserTypeCode as each item's value.
 * Any failure leaves the control as it was.
 */
using System;
using ZenbeVia.Windows.Forms;
using System.Data;
using System.Web.UI.WebControls;

namespace ValraTo.Masters
{
    public class UserTypes
    {
        /// <summary>
        /// The web overload calls a different procedure from the desktop overload and must call
        /// DataBind itself, because a web list only builds its items when it is bound.
        /// </summary>
        public void LoadUserTypesToDropdown(ref System.Web.UI.WebControls.DropDownList ddParentAccountGroup)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("[spPOS_UserType_SelectUserTypesForDropdown]");
                // With no result table the list keeps its current items.
                if (ds.Tables.Count > 0)
                {
                    ddParentAccountGroup.DataSource = ds.Tables[0];
                    ddParentAccountGroup.DataTextField = "UserTypeName";
                    ddParentAccountGroup.DataValueField = "UserTypeCode";
                    ddParentAccountGroup.DataBind();
                }
            }
            catch (Exception )
            {

            }
        }
        /// <summary>
        /// The desktop overload uses the WithAll procedure and sets DisplayMember and ValueMember
        /// without any DataBind call.
        /// </summary>
        public void LoadUserTypesToDropdown(ref ZenbeVia.Windows.Forms.ComboBox ddUserType)
        {
            DataSet ds = new DataSet();
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("[spPOS_UserType_SelectUserTypesForDropdownWithAll]");
                if (ds.Tables.Count > 0)
                {
                    ddUserType.DataSource = ds.Tables[0];
                    ddUserType.DisplayMember = "UserTypeName";
                    ddUserType.ValueMember = "UserTypeCode";
                }
            }
            catch (Exception )
            {

            }
        }
    }
}
