/// <summary>
/// Carries the four values that DAL.UploadArticle inserts as one UploadArticle row.
/// </summary>
public class UploadArticleBAL
{
    public string Uron, Urfrnce, Urdate, Ufup;
}
