/// <summary>
/// Carries the one value that DAL.PatientSymptoms inserts into PatientSymptoms.
/// </summary>
public class PSSBAL
{
    public string solution;
}
