/*
 * Doctor page that, once a Duname session value is present, saves an uploaded image into the
 * ~/exercise folder and passes its app-relative path plus two text boxes through a t_bal object to
 * t_dal.insertPro1.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Doctor_D_Add_Exercise : System.Web.UI.Page
{
    t_bal bl = new t_bal();
    t_dal dl = new t_dal();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["Duname"] != null)
        {
            Label1.Text = Session["Duname"].ToString();
        }
        else
        {
            // Response.Redirect ends the request here, so a visitor without the session value
            // never reaches the click handler.
            Response.Redirect("~/Visitor/Login.aspx");
        }
       


    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {

        if (FileUpload1.HasFile)
        {

            string file = Upload.Name(FileUpload1.FileName);

            string path = Server.MapPath("~/exercise") + "/" + file;

            FileUpload1.SaveAs(path);

            bl.e_Image = "~/exercise/" + file;
        }


        else
        {
            // With no new file, the image path falls back to ViewState, and Convert.ToString turns
            // a missing entry into an empty string.
            bl.e_Image = Convert.ToString(this.ViewState["imgurl"]);

        }

        bl.e_Description = Txtmsg0.Text;
        bl.e_Mored = Txtmsg.Text;


        dl.insertPro1(bl);

       
    


    }
}
