<%@ Page Language="C#" CodeFile="D_Way_Direction.aspx.cs" Inherits="Doctor_D_Way_Direction" %>
<html><body><asp:Label ID="Label4" runat="server" /></body></html>
