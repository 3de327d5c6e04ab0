<%@ Page Language="C#" CodeFile="D_Solution.aspx.cs" Inherits="Doctor_D_Solution" %>
<html><body><form runat="server">
<asp:Label ID="Label1" runat="server" />
<asp:GridView ID="GridView1" runat="server" />
Solution <asp:TextBox ID="tsolution" runat="server" TextMode="MultiLine" />
<asp:ImageButton ID="Ibsubmit" runat="server" AlternateText="Submit" OnClick="Ibsubmit_Click" />
</form></body></html>
