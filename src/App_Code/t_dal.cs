/// <summary>
/// Inserts a t_bal as an Exercise row (insertPro1, e_ fields) or a Tips row (insertPro, t_ fields)
/// through its own DAL instance.
/// </summary>
public class t_dal
{
    DAL d1 = new DAL();

    public void insertPro1(t_bal bl)
    {
        d1.Execute("insert into Exercise (e_Image, e_Description, e_Mored) values (@p0, @p1, @p2)", bl.e_Image, bl.e_Description, bl.e_Mored);
    }
    public void insertPro(t_bal bl)
    {
        d1.Execute("insert into Tips (t_Image, t_description, t_mored) values (@p0, @p1, @p2)", bl.t_Image, bl.t_description, bl.t_mored);
    }
}
