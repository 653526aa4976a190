namespace studenthostel.View.Include
{
    public partial class Index_Content
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
