using System.Data.SqlClient;

public class DAL
{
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
}
