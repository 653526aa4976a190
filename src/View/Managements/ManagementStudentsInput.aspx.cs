/*
 * A page class in the management views that has no controls or logic of its own.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

using log4net;

using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxPopupControl;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;
using StudentHostel.DataAccessLayer;
using StudentHostel.DataObjectLayer;
using StudentHostel.DataTransferObject;
using StudentHostel.BusinessLogicLayer;
using studenthostel.per.forever.project.studenthostel.Commom;

namespace studenthostel.View.Managements
{
    public class ManagementStudentsInput : System.Web.UI.Page
    {
        /// <summary>
        /// Runs on each request and does nothing.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
