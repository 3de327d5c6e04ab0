<%@ Page Language="C#" CodeFile="D_Feedback.aspx.cs" Inherits="Doctor_D_Feedback" %>
<html><body><form runat="server">
<asp:Label ID="Label1" runat="server" />
Name <asp:TextBox ID="Txtnm" runat="server" />
E-mail <asp:TextBox ID="Txteml" runat="server" />
Rate us <asp:RadioButtonList ID="RdbtnRateus" runat="server">
<asp:ListItem>Excellent</asp:ListItem><asp:ListItem>Good</asp:ListItem><asp:ListItem>Poor</asp:ListItem>
</asp:RadioButtonList>
Message <asp:TextBox ID="Txtmsg" runat="server" TextMode="MultiLine" />
<asp:ImageButton ID="ImageButton1" runat="server" AlternateText="Send" OnClick="ImageButton1_Click" />
</form></body></html>
