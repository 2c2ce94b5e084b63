/*
 * Runs SQL text against an Access database file under the startup folder through one shared
 * connection, opened and closed within each call; exeCommand discards results, ReturnData fills a
 * DataTable.
 */
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

public class OleDbDataAccess
{
    public void exeCommand(string query)
    {
        try
        {
            con.Open();
            cmd = new OleDbCommand(query, con);
            cmd.CommandType = CommandType.Text;
            cmd.ExecuteNonQuery();
            
        }
        catch
        {
            

        }
        finally
        {
            con.Close();
            

        }
    }

   
    /// <summary>
    /// Built once per type from the executable's folder, so every instance targets the same file.
    /// </summary>
    static string path = Application.StartupPath + @"\Data\test.mdb";
    static string strconnection = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + path + ";";

    OleDbConnection con = new OleDbConnection(strconnection);
    OleDbCommand cmd = new OleDbCommand();
    OleDbDataAdapter da = new OleDbDataAdapter();
    DataTable dt = new DataTable();

    public DataTable ReturnData(string query)
    {
        try
        {
            // A fresh table per call keeps rows from earlier queries out of this result.
            dt = new DataTable();
            con.Open();
            cmd = new OleDbCommand(query, con);
            da = new OleDbDataAdapter(cmd);
            da.Fill(dt);
            con.Close();  
        }
        catch
        {
            
            
        }
        finally
        {
            // Closing here also covers failures after Open; closing an already closed connection
            // is allowed.
            con.Close();
            
        }
        return dt;


    }

}
