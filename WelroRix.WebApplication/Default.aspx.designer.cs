namespace WelroRix.WebApplication
{
    public partial class _Default
    {
        protected global::System.Web.UI.WebControls.Panel Panel1;
    }
}
