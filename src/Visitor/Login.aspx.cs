/*
 * Checks a specialist's user id and password against Specialist_info with a parameterized count
 * query. On a match it stores the id in session and redirects to the doctor pages, and otherwise
 * it shows an error on the form.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Data.SqlClient;

public partial class Visitor_Login : System.Web.UI.Page
{
    SqlConnection cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["Healthcare"].ConnectionString);
    protected void Button1_Click(object sender, EventArgs e)
    {
        cn.Open();
        SqlCommand cmd = new SqlCommand("select count(*) from Specialist_info where S_usrid=@uid and S_pswrd=@pwd", cn);
        cmd.Parameters.AddWithValue("@uid", TxtUid.Text);
        cmd.Parameters.AddWithValue("@pwd", TxtPwd.Text);
        // The count is above zero when any row matches both the user id and the password.
        int found = Convert.ToInt32(cmd.ExecuteScalar());
        cn.Close();
        if (found > 0)
        {
            Session["Duname"] = TxtUid.Text;
            Response.Redirect("~/Doctor/D_AfterLogin.aspx");
        }
        else
        {
            Label1.Text = "Wrong user id or password";
        }
    }
}
