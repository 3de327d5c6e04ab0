<%@ Page Language="C#" CodeFile="D_Location.aspx.cs" Inherits="Doctor_D_Location" %>
<html><body><asp:Label ID="Label1" runat="server" /></body></html>
