/// <summary>
/// Saves the three fields of a bal_rcp as one new Recipe row through DAL.Execute.
/// </summary>
public class dal_rcp
{
    DAL d1 = new DAL();

    public void insertPro(bal_rcp bl)
    {
        d1.Execute("insert into Recipe (Image, description, mored) values (@p0, @p1, @p2)", bl.Image, bl.description, bl.mored);
    }
}
