/*
 * Prefills a contact form from the signed-in doctor's Specialist_info row on first load, then on
 * submit copies the four text boxes into a ContactusBAL and hands it to DAL.Contactus.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;

public partial class Doctor_D_Contact_Us : System.Web.UI.Page
{
    SqlConnection cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["Healthcare"].ConnectionString);
   SqlDataAdapter da;
    DataTable dt;
    ContactusBAL b1 = new ContactusBAL();
    DAL d1 = new DAL();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["Duname"] != null)
        {
            Label1.Text = Session["Duname"].ToString();
            // On postback the fields are not reloaded, so the values the user edited reach the
            // click handler instead of being overwritten by the database row.
            if (IsPostBack) return;
            da = new SqlDataAdapter("select S_fname,S_emlid,S_mbl from Specialist_info where S_usrid=@uid", cn);
            da.SelectCommand.Parameters.AddWithValue("@uid", Label1.Text);
            dt = new DataTable();
            cn.Open();
            // The finally block closes the connection even when Fill throws.
            try { da.Fill(dt); }
            finally { cn.Close(); }
            // With no row for this user id, Rows[0] throws an IndexOutOfRangeException.
            TxtBxNm.Text = dt.Rows[0]["S_fname"].ToString();
            TxtEml.Text = dt.Rows[0]["S_emlid"].ToString();
            TxtBxCn.Text = dt.Rows[0]["S_mbl"].ToString();
        }
        else
        {
            Response.Redirect("~/Visitor/Login.aspx");
        }
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {

        b1.Cname = TxtBxNm.Text;
        b1.Cemail = TxtEml.Text;
        b1.Cmbl = TxtBxCn.Text;
        b1.Cmsg = TxtMsg.Text;
        d1.Contactus(b1);
    }
}
