using System.Net.Http;
using System;

public class netscript {

    static HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(3) };

    // The page at the url, or "" when it can't be had.
    public static string GetHtmlFromUri(string resource)
    {
        try
        {
            return client.GetStringAsync(resource).Result;
        }
        catch (Exception)
        {
            return "";
        }
    }
}
