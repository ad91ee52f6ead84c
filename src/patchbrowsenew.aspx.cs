/*
 * On first load, copies the executive's user name, ID, rights and app mode from the
 * forms-authentication ticket into hidden fields on the master page. Unauthenticated requests and
 * any exception are sent to the login page instead.
 */
using System;
using System.Data.OleDb;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class PatchBrowseNew : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Postbacks skip this, so the hidden fields keep whatever values the browser posts
            // back.
            if (!IsPostBack)
            {
                if (System.Web.HttpContext.Current.User.Identity.IsAuthenticated == true)
                {
                    // The cast throws if the identity is not a FormsIdentity; the catch below then
                    // redirects.
                    System.Web.Security.FormsIdentity identity = (System.Web.Security.FormsIdentity)User.Identity;
                    System.Web.Security.FormsAuthenticationTicket ticket = identity.Ticket;
                    URLMessage url = new URLMessage(ticket.UserData);
                    // FindControl returns null when the master lacks the control, so the Value
                    // assignment below throws and ends in the login redirect.
                    HiddenField hdfExecutiveid = (HiddenField)Master.FindControl("hdfExecutive_id");
                    HiddenField hdfRight = (HiddenField)Master.FindControl("TokenRights");
                    HiddenField hdfAppMode = (HiddenField)Master.FindControl("hdfAppMode");
                    HiddenField hdfUserName = (HiddenField)Master.FindControl("hdfUserName");
                    // Each missing parameter becomes an empty string.
                    hdfUserName.Value = url.GetParam("ExecutiveUserName", "");
                    hdfExecutiveid.Value = url.GetParam("ExecutiveUserID", "");
                    hdfRight.Value = url.GetParam("TokenRights", "");
                    hdfAppMode.Value = url.GetParam("AppMode", "");

                }
                else
                {
                    // Passing false does not end the response, so the page lifecycle keeps running
                    // after the redirect is set.
                    System.Web.HttpContext.Current.Response.Redirect("ExecutiveLogin.aspx", false);
                }
            }
        }
        catch (Exception)
        {
            System.Web.HttpContext.Current.Response.Redirect("ExecutiveLogin.aspx", false); //redirecting to login page and authenticating
        }


    }
}
