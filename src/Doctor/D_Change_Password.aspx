<%@ Page Language="C#" CodeFile="D_Change_Password.aspx.cs" Inherits="Doctor_D_Change_Password" %>
<html><body><form runat="server">
<asp:Label ID="Label3" runat="server" />
Current password <asp:TextBox ID="TxtCrntPwd" runat="server" TextMode="Password" />
New password <asp:TextBox ID="TxtNewPwd" runat="server" TextMode="Password" />
<asp:ImageButton ID="Ibsubmit" runat="server" AlternateText="Change" OnClick="Ibsubmit_Click" />
<asp:Label ID="Label2" runat="server" Visible="false" />
</form></body></html>
