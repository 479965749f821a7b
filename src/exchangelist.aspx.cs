/*
 * Code-behind for a page that declares an exchange list user control inside a server form and
 * marks itself as needing session state. Typed properties expose the current profile and
 * application object, and the load handler sends any exception to the error log.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Web.SessionState;
using FT.GenericBL;

/// <summary>
/// IRequiresSessionState is a marker interface telling ASP.NET to give this handler read-write
/// session state.
/// </summary>
public class ExchangeList : FT.BasePage, IRequiresSessionState
{
    #region Declaration

    #region User Control Declaration

    protected UserControls_ExchangeListUC ExchangeUC;

    #endregion

    #region Form Declaration

    protected HtmlForm frmExchangeList;

    #endregion

    #region Property Section
    /// <summary>
    /// Returns Strongly Typed instance of the Profile class.
    /// </summary>
    protected DefaultProfile Profile
    {
        // A direct cast, so this throws InvalidCastException when the configured profile is not a
        // DefaultProfile.
        get { return (DefaultProfile)Context.Profile; }
    }

    /// <summary>
    /// Returns Strongly Typed Instance of the Global Application class
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        // A direct cast, so this throws InvalidCastException if the running application object is
        // not the global_asax type.
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    #endregion Property Section

    #endregion Declaration

    #region Events

    protected void Page_Load(object sender, System.EventArgs e)
    {
        try
        {
            bool blnLoadContent = Page.IsPostBack;
            if (Request.QueryString["sExchange"] != null)
            {
                string sExchange = Request.QueryString["sExchange"];
            }
        }
        catch (Exception ex)
        {
            // The exception is logged and not rethrown, so the page goes on processing after a
            // failure during load.
            ErrorLog.WriteLog("ExchangeList", "Page_Load", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    #endregion
}
