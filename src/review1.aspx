<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="review1.aspx.cs" Inherits="TorbeMex.review1" %>
<!DOCTYPE html>
<html>
<head><title>Review Your Bid</title></head>
<body>
  <form id="form1" runat="server">
    <asp:Image ID="Image1" runat="server" ImageUrl="~/blank.gif" />
    <asp:Label ID="Label2" runat="server" Text="Date:" /> <asp:Label ID="review_date" runat="server" />
    <h2><asp:Label ID="Label1" runat="server" Text="Review Your Bid" /></h2>
    <asp:Label ID="Label3" runat="server" Text="Name:" /> <asp:Label ID="review_empname" runat="server" /><br />
    <asp:Label ID="Label4" runat="server" Text="Employee ID:" /> <asp:Label ID="review_empid" runat="server" /><br />
    <asp:Label ID="Label5" runat="server" Text="Department:" /> <asp:Label ID="review_dept" runat="server" /><br />
    <asp:Label ID="Label6" runat="server" Text="Location:" /> <asp:Label ID="review_location" runat="server" /><br />
    <asp:Label ID="Label20" runat="server" Text="Mobile Number:" /> <asp:Label ID="review_mblnumber" runat="server" /><br />
    <asp:Label ID="Label7" runat="server" Text="e-TIN:" /> <asp:Label ID="review_etin" runat="server" /><br />
    <asp:Label ID="Label8" runat="server" Text="Vehicle Number:" /> <asp:Label ID="review_vhlnumber" runat="server" /><br />
    <asp:Label ID="Label9" runat="server" Text="Bid Amount:" /> <asp:Label ID="review_bidamount" runat="server" /><br />
    <asp:Label ID="Label10" runat="server" Text="Bid Amount in Words:" /> <asp:Label ID="review_bidamountword" runat="server" /><br />
    <asp:Button ID="Button1" runat="server" Text="Submit" OnClick="reviewtbutton_Click" />
    <asp:Image ID="Image3" runat="server" ImageUrl="~/blank.gif" />
    <asp:Image ID="Image4" runat="server" ImageUrl="~/blank.gif" />
    <asp:Image ID="Image2" runat="server" ImageUrl="~/blank.gif" />
  </form>
</body>
</html>
