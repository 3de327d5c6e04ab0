<%@ Page Language="C#" CodeFile="D_Add_Vaccine_Information.aspx.cs" Inherits="Doctor_D_Add_Vaccine_Info" %>
<html><body><asp:Label ID="Label1" runat="server" /></body></html>
