/*
 * Uploads a research article: the submit handler copies three text fields into UploadArticleBAL,
 * saves any chosen file under ~/Images with a name from Upload.Name given three document
 * extensions, and passes the object to DAL.UploadArticle.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Doctor_D_Upload_Article : System.Web.UI.Page
{
    UploadArticleBAL b1 = new UploadArticleBAL();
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
    protected void Ibsubmit_Click(object sender, ImageClickEventArgs e)
    {
        b1.Uron = TxtRsrch.Text;
        b1.Urfrnce = TxtBxRsrchRefrnce.Text;
        b1.Urdate = TxtBxDate.Text;
        if (FileUpload1.HasFile)
        {

            string file = Upload.Name(FileUpload1.FileName, ".pdf", ".doc", ".docx");

            string path = Server.MapPath("~/Images") + "/" + file;

            FileUpload1.SaveAs(path);

            // The record stores the ~-based virtual path; the physical path from MapPath is used
            // only for SaveAs.
            b1.Ufup = "~/Images/" + file;


        }


        else
        {
            // Without a file the path comes from ViewState["fileurl"], giving an empty string if
            // that key is absent.
            b1.Ufup = Convert.ToString(this.ViewState["fileurl"]);

        }
        d1.UploadArticle(b1);
    }
}
