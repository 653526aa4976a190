/*
 * Shows a browser alert on the page handling the current request by registering a startup script
 * that holds the message as a quoted JavaScript string.
 */
using System.Web;
using System.Web.UI;

namespace studenthostel.per.forever.project.studenthostel.Commom
{
    public class MessageBox
    {
        public static void Show(string message)
        {
            Page page = HttpContext.Current.CurrentHandler as Page;
            string script = "alert(" + HttpUtility.JavaScriptStringEncode(message, true) + ");";
            ScriptManager.RegisterStartupScript(page, page.GetType(), "MessageBox", script, true);
        }
    }
}
