/*
 * Get and Post record the path reached after any redirects and the returned HTML. Post sends back
 * to that recorded path, so calls must follow the page flow in order. Sql runs statements on the
 * site's SQLite file with the sqlite3 tool, and SmsTo reads codes from the SMS log.
 */
using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;

// A visitor of the running site (./test.sh starts it): keeps its session cookie and posts pages back as a browser does.
public class Site
{
    public static readonly string Root = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppContext.BaseDirectory, "../../../.."));
    readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri("http://127.0.0.1:8080/") };
    public string Path = "", Html = "";

    public static string Sql(string sql)
    {
        // The timeout lets the tool wait for a lock the running site may hold rather than fail at
        // once.
        var sqlite = Process.Start(new ProcessStartInfo("sqlite3", new[] { "-cmd", ".timeout 9000", Root + "/src/App_Data/auction.db", sql }) { RedirectStandardOutput = true })!;
        return sqlite.StandardOutput.ReadToEnd().Trim();
    }

    public static string SmsTo(string mobile)
    {
        var line = File.ReadLines(Root + "/run/sms.log").Last(l => l.StartsWith(mobile + " "));
        // The code is the text after the last "%20", a URL-encoded space, in the latest log line
        // for that number.
        return line.Substring(line.LastIndexOf("%20") + 3);
    }

    public async Task Get(string path) => await Show(await client.GetAsync(path));

    public async Task Post(string button, params (string, object)[] inputs)
    {
        var form = new MultipartFormDataContent();
        // Copies back hidden fields whose names start with two underscores, such as __VIEWSTATE,
        // which WebForms needs to accept the postback.
        foreach (Match hidden in Regex.Matches(Html, "type=\"hidden\" name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\""))
            form.Add(new StringContent(WebUtility.HtmlDecode(hidden.Groups[2].Value)), hidden.Groups[1].Value);
        // Posting the button's name with any value tells WebForms which click handler to run.
        foreach (var (name, value) in inputs.Append((button, "x")))
            if (value is byte[] file) form.Add(new ByteArrayContent(file), name, $"upload{file.Length}.xls");
            else form.Add(new StringContent((string)value), name);
        await Show(await client.PostAsync(Path, form));
    }

    async Task Show(HttpResponseMessage response)
    {
        Path = response.RequestMessage!.RequestUri!.AbsolutePath;
        Html = await response.Content.ReadAsStringAsync();
    }

    public async Task SignIn(string empId, string mobile)
    {
        await Get("userLogin");
        await Post("Button1", ("txt_empid", empId), ("txt_mbl", mobile));
    }
}
