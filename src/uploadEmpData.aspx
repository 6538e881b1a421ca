<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="uploadEmpData.aspx.cs" Inherits="TorbeMex.uploadEmpData" %>
<!DOCTYPE html>
<html>
<head><title>Upload Employee Data</title></head>
<body>
  <form id="form1" runat="server">
    <h2><asp:Label ID="Label1" runat="server" Text="Upload Employee Data" /></h2>
    <asp:Image ID="Image6" runat="server" ImageUrl="~/blank.gif" />
    <asp:FileUpload ID="FileUpload1" runat="server" />
    <asp:Button ID="Button1" runat="server" Text="Upload" OnClick="Button1_Click" /><br />
    <asp:Label ID="Label2" runat="server" /><br />
    <asp:GridView ID="GridView1" runat="server" Visible="false" />
    <asp:Button ID="Button2" runat="server" Text="Save" OnClick="Button2_Click" Visible="false" /><br />
    <asp:Label ID="Label3" runat="server" />
  </form>
</body>
</html>
