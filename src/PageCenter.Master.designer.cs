namespace studenthostel
{
    public partial class PageCenter
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder content;
    }
}
