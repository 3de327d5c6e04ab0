/// <summary>
/// Carries the four feedback values that DAL.Feedback inserts as one Feedback row.
/// </summary>
public class FeedbackBAL
{
    public string fdbname, fdbemail, fdbrateus, fdbmsg;
}
