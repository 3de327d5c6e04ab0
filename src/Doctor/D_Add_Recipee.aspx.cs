/*
 * Same flow as the exercise page but with bal_rcp and dal_rcp: with a Duname session, an uploaded
 * image is stored under ~/exercise and its app-relative path, description and second text field go
 * to dal_rcp.insertPro.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Doctor_D_Add_Recipee : System.Web.UI.Page
{
    bal_rcp bl = new bal_rcp();
    dal_rcp dl = new dal_rcp();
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
        if (FileUpload1.HasFile)
        {

            string file = Upload.Name(FileUpload1.FileName);

            string path = Server.MapPath("~/exercise") + "/" + file;

            FileUpload1.SaveAs(path);

            // The record keeps the ~-prefixed virtual path, while the physical path from MapPath
            // is used only for SaveAs.
            bl.Image = "~/exercise/" + file;


        }


        else
        {
            // With no file chosen, ViewState["imgurl"] supplies the path, or an empty string if
            // that key is absent.
            bl.Image = Convert.ToString(this.ViewState["imgurl"]);



        }

        bl.description = Txtmsg0.Text;
        bl.mored = Txtmsg.Text;

        dl.insertPro(bl);
    }
}
