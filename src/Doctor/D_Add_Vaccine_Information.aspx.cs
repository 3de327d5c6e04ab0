/*
 * Shows the signed-in doctor's Duname session value in Label1, or sends the browser to the visitor
 * login page when that value is missing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Doctor_D_Add_Vaccine_Info : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if(Session["Duname"] != null)
        {
            Label1.Text = Session["Duname"].ToString();
        }
        else
        {
            Response.Redirect("~/Visitor/Login.aspx");
        }
    }
}
