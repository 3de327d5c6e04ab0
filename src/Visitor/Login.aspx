<%@ Page Language="C#" CodeFile="Login.aspx.cs" Inherits="Visitor_Login" %>
<html><body><form runat="server">
User id <asp:TextBox ID="TxtUid" runat="server" />
Password <asp:TextBox ID="TxtPwd" runat="server" TextMode="Password" />
<asp:Button ID="Button1" runat="server" Text="Login" OnClick="Button1_Click" />
<asp:Label ID="Label1" runat="server" />
</form></body></html>
