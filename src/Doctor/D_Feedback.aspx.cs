/*
 * Collects feedback from a signed-in doctor: the click handler copies name, email, the selected
 * rating and the message into a FeedbackBAL and passes it to DAL.Feedback.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

public partial class Doctor_D_Feedback : System.Web.UI.Page
{
    FeedbackBAL b1 = new FeedbackBAL();
    DAL d1 = new DAL();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["Duname"] != null)
        {
            Label1.Text = Session["Duname"].ToString();
        }
        else
        {
            Response.Redirect("~/Visitor/Login.aspx");
        }
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        b1.fdbname = Txtnm.Text;
        b1.fdbemail = Txteml.Text;
        // SelectedValue is an empty string when no rating is chosen.
        b1.fdbrateus = RdbtnRateus.SelectedValue;
        b1.fdbmsg = Txtmsg.Text;
        d1.Feedback(b1);
    }
}
