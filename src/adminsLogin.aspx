<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="adminsLogin.aspx.cs" Inherits="TorbeMex.adminsLogin" %>
<!DOCTYPE html>
<html>
<head><title>Admin Login</title></head>
<body>
  <form id="form1" runat="server">
    Admin ID <asp:TextBox ID="txt_adminid" runat="server" /><br />
    Password <asp:TextBox ID="txt_password" runat="server" TextMode="Password" /><br />
    <asp:Label ID="Label2" runat="server" /><br />
    <asp:Button ID="Button1" runat="server" Text="Login" OnClick="Button1_Click" />
  </form>
</body>
</html>
