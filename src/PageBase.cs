// Base of the site's pages.
public class PageBase : System.Web.UI.Page
{
}
