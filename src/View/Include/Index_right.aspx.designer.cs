namespace studenthostel.View.Include
{
    public partial class Index_right
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
