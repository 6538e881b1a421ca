/*
 * These tests cover the bid flow end to end. AtTheBidForm seeds an employee, signs in and enters
 * the code read from the SMS log, leaving the visitor on the bid form. One test fills, reviews and
 * submits a bid. It then checks the stored row, that a second sign-in is refused, and that review1
 * turns away a fresh visitor. The other switches to the mobile view and back.
 */
using System.Net;
using System.Text.RegularExpressions;

public class BidTests
{
    /// <summary>
    /// Controls on the bid form sit in a master page's content placeholder, so their posted names
    /// carry this prefix.
    /// </summary>
    const string Form = "ctl00$MainContent$";

    static async Task<Site> AtTheBidForm(string empId, string mobile)
    {
        Site.Sql($"insert into syvibex_vehicle_auction_empdb values('{empId}','Nadia','Officer','Audit','G4');");
        var site = new Site();
        await site.SignIn(empId, mobile);
        await site.Post("Button1", ("txt_otp", Site.SmsTo(mobile)));
        return site;
    }

    [Fact]
    public async Task EmployeeFillsReviewsAndSubmitsOneBid()
    {
        var site = await AtTheBidForm("4001", "01800000001");
        string[] bid = { "Nadia", "4001", "Audit", "Chittagong", "01800000001", "123456789012", "DHA-11-2233", "750000", "seven lakh fifty thousand" };
        await site.Post(Form + "Button1", (Form + "txt_location", bid[3]), (Form + "txt_etin", bid[5]),
            (Form + "txt_vhlnumber", bid[6]), (Form + "txt_bidamount", bid[7]), (Form + "txt_bidamountword", bid[8]));
        Assert.Equal("/review1", site.Path);
        foreach (var value in bid.Append(DateTime.Now.ToString("yyyy-MM-dd")))
            Assert.Contains(value, site.Html);

        await site.Post("Button1");
        Assert.Equal("/submit", site.Path);
        Assert.Contains("submitted", site.Html);
        // Site.Sql returns sqlite3's default pipe-separated output, so the row must equal the bid
        // values joined by "|" in the same column order.
        Assert.Equal(string.Join("|", bid), Site.Sql("select NAME,MANAGEMENTID,DEPARTMENT,LOCATION,MOBILE,ETIN,VEHICLENO,BIDAMOUNT,BIDAMOUNTWORD from torbemex where MANAGEMENTID='4001'"));

        var again = new Site();
        await again.SignIn("4001", "01800000001");
        Assert.Contains("Employee has already participated the auction", again.Html);
        var stranger = new Site();
        await stranger.Get("review1");
        Assert.Equal("/userLogin", stranger.Path);
    }

    [Fact]
    public async Task BidFormSwitchesToMobileViewAndBack()
    {
        var site = await AtTheBidForm("4002", "01800000002");
        foreach (var (view, mobile) in new[] { ("Mobile", true), ("Desktop", false) })
        {
            // Follows the page's own switch-view link, whose route sets the view cookie and
            // redirects back to the form.
            await site.Get(WebUtility.HtmlDecode(Regex.Match(site.Html, "href=\"([^\"]*SwitchView[^\"]*)\"").Groups[1].Value));
            Assert.Equal("/Default", site.Path);
            Assert.Contains(view + " view | ", site.Html);
            Assert.Equal(mobile, site.Html.Contains("viewport"));
        }
    }
}
