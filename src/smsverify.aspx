<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="smsverify.aspx.cs" Inherits="TorbeMex.smsverify" %>
<!DOCTYPE html>
<html>
<head><title>Verify OTP</title></head>
<body>
  <form id="form1" runat="server">
    <asp:Label ID="Label1" runat="server" Text="Enter the OTP sent to your mobile" />
    <asp:TextBox ID="txt_otp" runat="server" /><br />
    <asp:Label ID="Label2" runat="server" /><br />
    <asp:Button ID="Button1" runat="server" Text="Verify" OnClick="Button1_Click" />
  </form>
</body>
</html>
