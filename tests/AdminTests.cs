/// <summary>
/// One end-to-end test of the admin path. The upload page first sends the visitor to adminsLogin,
/// and a wrong password is refused. After signing in, the admin uploads the employee workbook, sees
/// its rows and saves them. An employee from that sheet can then reach the code step.
/// </summary>
public class AdminTests
{
    [Fact]
    public async Task AdminUploadsTheEmployeeSheetWhoseEmployeesCanThenSignIn()
    {
        Site.Sql("insert into syvibex_vehicle_auction_admin values('admin1','s3cret');");
        var site = new Site();
        await site.Get("uploadEmpData");
        Assert.Equal("/adminsLogin", site.Path);
        await site.Post("Button1", ("txt_adminid", "admin1"), ("txt_password", "wrong"));
        Assert.Contains("Wrong admin ID or password", site.Html);
        await site.Post("Button1", ("txt_adminid", "admin1"), ("txt_password", "s3cret"));
        Assert.Equal("/uploadEmpData", site.Path);

        await site.Post("Button1", ("FileUpload1", File.ReadAllBytes(Site.Root + "/tests/employees.xls")));
        Assert.Contains("Excel File Has Been Upload and Data Captured", site.Html);
        Assert.Contains("<td>5002</td><td>Tanvir Hasan</td><td>Engineer</td><td>IT</td><td>G4</td>", site.Html);
        // A second admin session posts a one-byte file before the first one saves, and the first
        // session's save must still succeed.
        var other = new Site();
        await other.Get("adminsLogin");
        await other.Post("Button1", ("txt_adminid", "admin1"), ("txt_password", "s3cret"));
        await other.Post("Button1", ("FileUpload1", new byte[1]));
        await site.Post("Button2");
        Assert.Contains("Data Has Been Saved Succcessfully in Oracle", site.Html);

        var employee = new Site();
        // 5002 exists only because of the saved sheet, so reaching smsverify proves the save took
        // effect.
        await employee.SignIn("5002", "01900000001");
        Assert.Equal("/smsverify", employee.Path);
    }
}
