using System.Net;
using System.Text.RegularExpressions;

public class BidTests
{
    const string Form = "ctl00$MainContent$";

    static async Task<Site> AtTheBidForm(string empId, string mobile)
    {
        Site.Sql($"insert into syvibex_vehicle_auction_empdb values('{empId}','Nadia','Officer','Audit','G4');");
        var site = new Site();
        await site.SignIn(empId, mobile);
        await site.Post("Button1", ("lbl_otp", Site.SmsTo(mobile)));
        return site;
    }

    [Fact]
    public async Task EmployeeFillsReviewsAndSubmitsOneBid()
    {
        var site = await AtTheBidForm("4001", "01800000001");
        await site.Post(Form + "Button1", (Form + "txt_location", "Chittagong"), (Form + "txt_etin", "123456789012"),
            (Form + "txt_vhlnumber", "DHA-11-2233"), (Form + "txt_bidamount", "750000"), (Form + "txt_bidamountword", "seven lakh fifty thousand"));
        Assert.Equal("/review1", site.Path);
        foreach (var value in new[] { "Nadia", "4001", "Audit", "Chittagong", "01800000001", "123456789012", "DHA-11-2233", "750000", "seven lakh fifty thousand", DateTime.Now.ToString("yyyy-MM-dd") })
            Assert.Contains(value, site.Html);

        await site.Post("Button1");
        Assert.Equal("/submit", site.Path);
        Assert.Contains("submitted", site.Html);
        Assert.Equal("4001|Nadia|Audit|Chittagong|01800000001|123456789012|DHA-11-2233|750000|seven lakh fifty thousand",
            Site.Sql("select MANAGEMENTID,NAME,DEPARTMENT,LOCATION,MOBILE,ETIN,VEHICLENO,BIDAMOUNT,BIDAMOUNTWORD from torbemex where MANAGEMENTID='4001'"));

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
            await site.Get(WebUtility.HtmlDecode(Regex.Match(site.Html, "href=\"([^\"]*SwitchView[^\"]*)\"").Groups[1].Value));
            Assert.Equal("/Default", site.Path);
            Assert.Contains(view + " view | ", site.Html);
            Assert.Equal(mobile, site.Html.Contains("viewport"));
        }
    }
}
