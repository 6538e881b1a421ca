<%@ Page Title="Bid" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="TorbeMex._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
  <h2>Vehicle Auction Bid</h2>
  Name: <asp:Label ID="lbl_empname" runat="server" /><br />
  Employee ID: <asp:Label ID="lbl_empid" runat="server" /><br />
  Department: <asp:Label ID="lbl_dept" runat="server" /><br />
  Mobile Number: <asp:Label ID="lbl_mblnumber" runat="server" /><br />
  Location: <asp:TextBox ID="txt_location" runat="server" /><br />
  e-TIN: <asp:TextBox ID="txt_etin" runat="server" /><br />
  Vehicle Number: <asp:TextBox ID="txt_vhlnumber" runat="server" /><br />
  Bid Amount: <asp:TextBox ID="txt_bidamount" runat="server" /><br />
  Bid Amount in Words: <asp:TextBox ID="txt_bidamountword" runat="server" /><br />
  <asp:Button ID="Button1" runat="server" Text="Review" OnClick="Button1_Click" />
</asp:Content>
