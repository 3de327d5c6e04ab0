/*
 * Data layer over the configured Healthcare database. Execute runs a statement with its values
 * bound to @p0, @p1 and so on in order, and Select fills a DataTable from a query with one @p0
 * value. The insert methods pass a BAL object's fields to Execute in the order of the table's
 * columns, and the two read methods go through Select. All of them use the one connection field of
 * their DAL instance.
 */
using System.Data;
using System.Data.SqlClient;

public class DAL
{
    /// <summary>
    /// Each DAL instance has its own connection, and Execute keeps it open only for the length of
    /// one statement.
    /// </summary>
    SqlConnection cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["Healthcare"].ConnectionString);

    // Runs one statement with the values bound to @p0, @p1, ... in order
    public void Execute(string sql, params string[] values)
    {
        SqlCommand cmd = new SqlCommand(sql, cn);
        for (int i = 0; i < values.Length; i++)
            cmd.Parameters.AddWithValue("@p" + i, values[i]);
        cn.Open();
        cmd.ExecuteNonQuery();
        cn.Close();
    }
    DataTable Select(string sql, string value)
    {
        SqlDataAdapter da = new SqlDataAdapter(sql, cn);
        da.SelectCommand.Parameters.AddWithValue("@p0", value);
        DataTable dt = new DataTable();
        da.Fill(dt);
        return dt;
    }
    public void Contactus(ContactusBAL b1)
    {
        Execute("insert into Contactus (Cname, Cemail, Cmbl, Cmsg) values (@p0, @p1, @p2, @p3)", b1.Cname, b1.Cemail, b1.Cmbl, b1.Cmsg);
    }
    public void Feedback(FeedbackBAL b1)
    {
        Execute("insert into Feedback (fdbname, fdbemail, fdbrateus, fdbmsg) values (@p0, @p1, @p2, @p3)", b1.fdbname, b1.fdbemail, b1.fdbrateus, b1.fdbmsg);
    }
    public void UploadArticle(UploadArticleBAL b1)
    {
        Execute("insert into UploadArticle (Uron, Urfrnce, Urdate, Ufup) values (@p0, @p1, @p2, @p3)", b1.Uron, b1.Urfrnce, b1.Urdate, b1.Ufup);
    }
    public string doct_Cate(string uid)
    {
        // Reads only the first column of the first row, and Rows[0] throws when no specialist row
        // matches uid.
        return Select("select S_cate from Specialist_info where S_usrid = @p0", uid).Rows[0][0].ToString();
    }
    public DataTable doct_ques(string cate)
    {
        return Select("select patient, symptoms, solution from PatientSymptoms where category = @p0", cate);
    }
    public void PatientSymptoms(PSSBAL b1)
    {
        Execute("insert into PatientSymptoms (solution) values (@p0)", b1.solution);
    }
}
