using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

public static class CommonDataAccess 
{
   
    //This method Allocate memory for cmd 
	public static SqlCommand CreateDBCommand()
	{
		// Create a database command
		SqlCommand cmd =
		  DatabaseConnection.DataBase.CreateCommand();
		// Indicate that the command text is a stored procedure name
		cmd.CommandType = CommandType.StoredProcedure;
		return cmd;
      }
    //This Method Executes all Void SP
    public static int ExecuteNonQueryCommand(SqlCommand cmd)
	{
		int rowCount = -1;
		try
		{
			// Open the connection if it is not already open
            if (cmd.Connection.State == ConnectionState.Closed)
				cmd.Connection.Open();
			// Execute the database command
			rowCount = cmd.ExecuteNonQuery();
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.ToString());
			throw;
		}
		finally
		{
            //If Transax=Null then False So
            //Connection Colse
            if (cmd.Transaction == null)
            {
                cmd.Connection.Close();
            }
		}
		return rowCount;
	}
    //This Method is Used to Return Datatable Format Result Set
    public static DataTable ExecuteReaderCommand(SqlCommand cmd)
    {
        DataTable dt = new DataTable();
        try
        {
            // Open the connection if it is not already open
            if (cmd.Connection.State == ConnectionState.Closed)
                cmd.Connection.Open();
            // Execute the database command
            SqlDataReader dr =
            cmd.ExecuteReader();
            dt.Load(dr);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.ToString());
        }
        finally
        {
            //If Transax=Null then False So
            //Connection Colse
            if (cmd.Transaction == null)
            {
                cmd.Connection.Close();
            }
        }
        return dt;
    }
    //This Method is Used to Return Dataset Format Result Set
    public static DataSet ExecuteDataSetCommand(SqlCommand cmd,string DataSet_TableName)
    {
        DataSet ds = new DataSet();
        try
        {

            if (cmd.Connection.State == ConnectionState.Closed)
                cmd.Connection.Open();

            SqlDataAdapter adapter =
            new SqlDataAdapter();
            adapter.SelectCommand = cmd;
            adapter.Fill(ds,DataSet_TableName);

        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.ToString());
            throw;
        }
        finally
        {
            if (cmd.Transaction == null)
            {
                cmd.Connection.Close();
            }
        }
        return ds;
    }

    public static DataSet ExecuteDataSetCommand(DataSet myDataSet, SqlCommand cmd, string DataSet_TableName)
    {
        try
        {
            if (cmd.Connection.State == ConnectionState.Closed)
                cmd.Connection.Open();

            SqlDataAdapter adapter =
            new SqlDataAdapter();
            adapter.SelectCommand = cmd;
            adapter.Fill(myDataSet, DataSet_TableName);

        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.ToString());
            throw;
        }
        finally
        {
            if (cmd.Transaction == null)
            {
                cmd.Connection.Close();
            }
        }
        return myDataSet;
    }

	
}
