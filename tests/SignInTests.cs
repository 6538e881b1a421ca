/// <summary>
/// One test walks the sign-in rules. An unknown employee ID and one listed in the previous-winners
/// table are each refused with a message. A known ID reaches smsverify, where a wrong code keeps
/// it. The code read from the SMS log then opens the bid form at /Default.
/// </summary>
public class SignInTests
{
    [Fact]
    public async Task EmployeeSignsInWithTheCodeSentBySms()
    {
        Site.Sql("insert into syvibex_vehicle_auction_empdb values('2001','Rahim','Officer','Accounts','G5');" +
                 "insert into syvibex_vehicle_auction_empdb values('2002','Karim','Officer','Sales','G5');" +
                 "insert into syvibex_vehicle_auction_previous values('2002');");
        var site = new Site();

        await site.SignIn("2999", "01700000001");
        Assert.Contains("Employee ID doest not exist in database", site.Html);
        await site.SignIn("2002", "01700000002");
        Assert.Contains("Employee has won auction in past two years", site.Html);

        await site.SignIn("2001", "01700000003");
        Assert.Equal("/smsverify", site.Path);
        await site.Post("Button1", ("txt_otp", "wrong"));
        Assert.Equal("/smsverify", site.Path);
        Assert.Contains("Wrong OTP", site.Html);
        await site.Post("Button1", ("txt_otp", Site.SmsTo("01700000003")));
        Assert.Equal("/Default", site.Path);
    }
}
