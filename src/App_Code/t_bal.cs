/// <summary>
/// Holds Exercise fields (e_) and Tips fields (t_), and t_dal inserts each set separately.
/// </summary>
public class t_bal
{
    public string e_Image, e_Description, e_Mored;
    public string t_Image, t_description, t_mored;
}
