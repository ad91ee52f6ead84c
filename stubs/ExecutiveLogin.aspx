<%-- Stand-in for the larger program's sign-in service: signs in whoever the query string names,
     with the query string as the Forms ticket's UserData, and goes on to the patch browse page. --%>
<%@ Page Language="C#" %>
<script runat="server">
void Page_Load(object sender, EventArgs e)
{
    FormsAuthenticationTicket ticket = new FormsAuthenticationTicket(1, Request.QueryString["ExecutiveUserName"],
        DateTime.Now, DateTime.Now.AddMinutes(30), false, Request.ServerVariables["QUERY_STRING"]);
    Response.Cookies.Add(new HttpCookie(FormsAuthentication.FormsCookieName, FormsAuthentication.Encrypt(ticket)));
    Response.Redirect("patchbrowsenew.aspx");
}
</script>
