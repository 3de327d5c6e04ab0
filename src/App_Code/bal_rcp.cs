/// <summary>
/// Carries the three values that dal_rcp.insertPro inserts as one Recipe row.
/// </summary>
public class bal_rcp
{
    public string Image, description, mored;
}
