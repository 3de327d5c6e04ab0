<%@ Page Language="C#" CodeFile="D_AfterLogin.aspx.cs" Inherits="Doctor_D_After_Login" %>
<html><body>
Welcome <asp:Label ID="Label1" runat="server" />
<ul>
<li><a href="D_Add_Exercise.aspx">Add Exercise</a></li>
<li><a href="D_Add_Tips.aspx">Add Tips</a></li>
<li><a href="D_Add_Recipee.aspx">Add Recipe</a></li>
<li><a href="D_Add_Vaccine_Information.aspx">Vaccine Information</a></li>
<li><a href="D_Upload_Article.aspx">Upload Article</a></li>
<li><a href="D_Solution.aspx">Solution</a></li>
<li><a href="D_Contact_Us.aspx">Contact Us</a></li>
<li><a href="D_Feedback.aspx">Feedback</a></li>
<li><a href="D_Location.aspx">Location</a></li>
<li><a href="D_Way_Direction.aspx">Way Direction</a></li>
<li><a href="D_Change_Password.aspx">Change Password</a></li>
</ul>
</body></html>
