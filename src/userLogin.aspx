<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="userLogin.aspx.cs" Inherits="TorbeMex.userLogin" %>
<!DOCTYPE html>
<html>
<head><title>Employee Login</title></head>
<body>
  <form id="form1" runat="server">
    <asp:Image ID="Image1" runat="server" ImageUrl="~/blank.gif" />
    <h1><asp:Label ID="Label4" runat="server" Text="SYVIBEX Vehicle Auction" /></h1>
    <h2><asp:Label ID="Label3" runat="server" Text="Employee Login" /></h2>
    <asp:Label ID="Label1" runat="server" Text="Employee ID" />
    <asp:TextBox ID="txt_empid" runat="server" /><br />
    <asp:Label ID="Label5" runat="server" Text="Mobile Number" />
    <asp:TextBox ID="txt_mbl" runat="server" /><br />
    <asp:Label ID="Label2" runat="server" /><br />
    <asp:Button ID="Button1" runat="server" Text="Send OTP" OnClick="Button1_Click" />
    <asp:Image ID="Image3" runat="server" ImageUrl="~/blank.gif" />
    <asp:Image ID="Image2" runat="server" ImageUrl="~/blank.gif" />
    <asp:Image ID="Image4" runat="server" ImageUrl="~/blank.gif" />
    <asp:Image ID="Image5" runat="server" ImageUrl="~/blank.gif" />
  </form>
</body>
</html>
