using System.Collections.Specialized;
using System.Web;

// Reads the values of a query-style string, such as a Forms ticket's UserData.
public class URLMessage
{
    private NameValueCollection values;

    public URLMessage(string message)
    {
        values = HttpUtility.ParseQueryString(message);
    }

    public string GetParam(string name, string defaultValue)
    {
        return values[name] ?? defaultValue;
    }
}
