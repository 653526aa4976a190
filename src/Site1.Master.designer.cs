namespace studenthostel
{
    public partial class Site1
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder content;
    }
}
