public partial class UserControls_DPNavigator : System.Web.UI.UserControl
{
}
