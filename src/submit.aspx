<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="submit.aspx.cs" Inherits="TorbeMex.submit" %>
<!DOCTYPE html>
<html>
<head><title>Bid Submitted</title></head>
<body>
  <form id="form1" runat="server">
    <asp:Label ID="Label1" runat="server" />
  </form>
</body>
</html>
