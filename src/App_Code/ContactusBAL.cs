/// <summary>
/// Carries the four contact values that DAL.Contactus inserts as one Contactus row.
/// </summary>
public class ContactusBAL
{
    public string Cname, Cemail, Cmbl, Cmsg;
}
