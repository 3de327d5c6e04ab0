<%@ Page Language="C#" CodeFile="D_Contact_Us.aspx.cs" Inherits="Doctor_D_Contact_Us" %>
<html><body><form runat="server">
<asp:Label ID="Label1" runat="server" />
Name <asp:TextBox ID="TxtBxNm" runat="server" />
E-mail <asp:TextBox ID="TxtEml" runat="server" />
Mobile <asp:TextBox ID="TxtBxCn" runat="server" />
Message <asp:TextBox ID="TxtMsg" runat="server" TextMode="MultiLine" />
<asp:ImageButton ID="ImageButton1" runat="server" AlternateText="Send" OnClick="ImageButton1_Click" />
</form></body></html>
