/*
 * Lets a signed-in doctor change the password: Page_Load copies the Duname session value into
 * Label3, and the submit handler updates Specialist_info for that user id with parameterized SQL.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class Doctor_D_Change_Password : System.Web.UI.Page
{
    /// <summary>
    /// One connection per page instance, opened and closed inside the click handler.
    /// </summary>
    SqlConnection cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["Healthcare"].ConnectionString);
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["Duname"] != null)
        {
            Label3.Text = Session["Duname"].ToString();  
        }
        else
        {
            Response.Redirect("~/Visitor/Login.aspx");
        }
    }
    protected void Ibsubmit_Click(object sender, ImageClickEventArgs e)
    {
        cn.Open();
        // Both the current password and the user id must match, so a wrong current password
        // updates no row and the stored password stays as it was.
        SqlCommand cmd = new SqlCommand("update Specialist_info set S_pswrd=@newpwd where S_pswrd=@crntpwd and S_usrid=@uid", cn);
        cmd.Parameters.AddWithValue("@newpwd", TxtNewPwd.Text);
        cmd.Parameters.AddWithValue("@crntpwd", TxtCrntPwd.Text);
        cmd.Parameters.AddWithValue("@uid", Label3.Text);
        cmd.ExecuteNonQuery();
        cn.Close();
        Label2.Visible = true;
        Label2.Text = "Password Changed Sucessfully....";
    }
}
