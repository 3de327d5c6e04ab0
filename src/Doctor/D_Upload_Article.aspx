<%@ Page Language="C#" CodeFile="D_Upload_Article.aspx.cs" Inherits="Doctor_D_Upload_Article" %>
<html><body><form runat="server">
<asp:Label ID="Label1" runat="server" />
Research on <asp:TextBox ID="TxtRsrch" runat="server" />
Reference <asp:TextBox ID="TxtBxRsrchRefrnce" runat="server" />
Date <asp:TextBox ID="TxtBxDate" runat="server" />
File <asp:FileUpload ID="FileUpload1" runat="server" />
<asp:ImageButton ID="Ibsubmit" runat="server" AlternateText="Upload" OnClick="Ibsubmit_Click" />
</form></body></html>
