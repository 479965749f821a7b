/// <summary>
/// The exchange list; its markup binds the data.
/// </summary>
public class UserControls_ExchangeListUC : System.Web.UI.UserControl
{
}
