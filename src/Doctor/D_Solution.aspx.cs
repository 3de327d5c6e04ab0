/*
 * For a signed-in doctor, gets a category string from the user name via doct_Cate, binds the
 * result of doct_ques for that category to GridView1, and on submit sends the solution text
 * through PSSBAL to DAL.PatientSymptoms.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Doctor_D_Solution : System.Web.UI.Page
{
    PSSBAL b1 = new PSSBAL();
    DAL dl = new DAL();
    protected void Page_Load(object sender, EventArgs e)
    {



        if (Session["Duname"] != null)
        {
            Label1.Text = Session["Duname"].ToString();
            // This runs on every request, postbacks included, so the grid is rebound each time.
            string cate = dl.doct_Cate(Label1.Text);
            GridView1.DataSource = dl.doct_ques(cate);
            GridView1.DataBind();
        }
        else
        {
            Response.Redirect("~/Visitor/Login.aspx");
        }

    }
    protected void Ibsubmit_Click(object sender, ImageClickEventArgs e)
    {
        b1.solution = tsolution.Text;
        dl.PatientSymptoms(b1);
    }
}
