<%@ Page Language="C#" CodeFile="D_Add_Recipee.aspx.cs" Inherits="Doctor_D_Add_Recipee" %>
<html><body><form runat="server">
<asp:Label ID="Label1" runat="server" />
Image <asp:FileUpload ID="FileUpload1" runat="server" />
Description <asp:TextBox ID="Txtmsg0" runat="server" TextMode="MultiLine" />
More details <asp:TextBox ID="Txtmsg" runat="server" TextMode="MultiLine" />
<asp:ImageButton ID="ImageButton1" runat="server" AlternateText="Add" OnClick="ImageButton1_Click" />
</form></body></html>
