/*
 * Wraps one shared MySqlConnection behind methods that each run one SQL statement and return a
 * table, a row count, an inserted id, a scalar or a status row. Each method copies the stored
 * connection string onto Connection, opens it, runs its own new MySqlCommand and closes it again,
 * so calls on one instance must not overlap. Parameterised variants take a list of string arrays,
 * [0] the name and [1] the value. Which errors become sentinel results (0, -1 or an error row) and
 * which propagate differs per method.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

using FuncGen;
using App.Strings;

namespace App.Data
{
    public class MySqlDatabase
    {
        /// <summary>
        /// Reapplied before every Open, so a ConnectionString set on the public Connection by a
        /// caller is overwritten on the next call.
        /// </summary>
        string connectionString;

        /// <summary>
        /// Open only while one of the methods below is running.
        /// </summary>
        public MySqlConnection Connection = new MySqlConnection();
        MySqlCommand command = new MySqlCommand();

        /// <summary>
        /// When checkLicense is 1, construction first asks RegistryLicenseGuard to accept the
        /// current time; any other value skips the check. If it refuses, a message is shown and
        /// shutdown is requested, but under a message loop ExitThread returns, so the constructor
        /// still completes.
        /// </summary>
        public MySqlDatabase(string connection, int checkLicense)
        {
            this.connectionString = connection;
            if (checkLicense == 1)
            {
                RegistryLicenseGuard guard = new RegistryLicenseGuard(StringTable.GetText3112());
                // The formatted time must parse as a whole number inside TryRenew, or renewal
                // fails.
                if (!guard.TryRenew(DateTime.Now.ToString(StringTable.GetText2135())))
                {
                    MessageBox.Show(StringTable.GetText3113(), StringTable.GetText59());
                    guard.ShutdownApplication();
                }
            } 
        }

        public MySqlDatabase(string connection)
        {
            this.connectionString = connection;
        }

        /// <summary>
        /// Returns every row of the result; with no rows Load is skipped and the table has no
        /// columns. Open sits outside the try, so a connection failure propagates directly, while a
        /// query error propagates after the connection is closed.
        /// </summary>
        public DataTable Query(string sql) {
            DataTable table = new DataTable();
            this.Connection.ConnectionString = this.connectionString;
            Connection.Open();
            try
            {
            MySqlCommand queryCommand = new MySqlCommand()
            {
                Connection = this.Connection,
                CommandText = sql,                
            };
            MySqlDataReader reader = queryCommand.ExecuteReader();
            if (reader.HasRows)
            {                
                table.Load(reader);
            }
            }
            finally
            {
                Connection.Close();
            }
            return table;
        }

        /// <summary>
        /// Like Query, but binds parameters and allows the command 180 seconds. A null list runs
        /// the SQL without parameters; each value is bound as a string.
        /// </summary>
        public DataTable QueryWithParams(string sql, List<String[]> parameters) {
            DataTable role_permissions_DT = new DataTable();
            this.Connection.ConnectionString = connectionString;
            this.Connection.Open();
            try
            {

            MySqlCommand did_Command = new MySqlCommand();
            did_Command.CommandTimeout = 180;
            did_Command.Connection = Connection;
            did_Command.CommandText = sql;
            if (parameters != null) {
                for (int i = 0; i < parameters.Count; i++)
                {
                    did_Command.Parameters.AddWithValue(parameters[i][0], parameters[i][1]);
                }
            }
		    
            MySqlDataReader rowDT = did_Command.ExecuteReader();
            if (rowDT.HasRows){                
                role_permissions_DT.Load(rowDT);
            }
            }
            finally
            {
                Connection.Close();
            }
            return role_permissions_DT;	      
        }

        /// <summary>
        /// Returns the row count from ExecuteNonQuery; every exception from the command is
        /// swallowed, so a failed statement and one that touched no rows both return 0.
        /// </summary>
        public int Execute(string sql) {
            int response = 0;
            this.Connection.ConnectionString = connectionString;
	    this.Connection.Open();
            MySqlCommand cmd = new MySqlCommand();
            try{
                cmd.Connection = Connection;
                cmd.CommandText = sql;              
                response = cmd.ExecuteNonQuery();
            }catch{}
            Connection.Close();
	    return response;
	}

        /// <summary>
        /// Only MySqlException becomes 0 here; a null list throws from the loop and propagates.
        /// </summary>
        public int ExecuteWithParams(string sql, List<string[]> parameters)
        {
            int affected = 0;
            this.Connection.ConnectionString = this.connectionString;
            this.Connection.Open();
            MySqlCommand cmd = new MySqlCommand();
            try
            {
                cmd.Connection = this.Connection;
                cmd.CommandText = sql;                
                for (int i = 0; i < parameters.Count; i++)
                {
                    cmd.Parameters.AddWithValue(parameters[i][0], parameters[i][1]);
                }
                affected = cmd.ExecuteNonQuery();
            }
            catch (MySqlException ex)
            {
                ex.Message.ToString();
            }
            Connection.Close();
            return affected;
        }

        /// <summary>
        /// Returns the auto-increment id reported through LastInsertedId after the statement, or 0
        /// on a MySqlException.
        /// </summary>
        public long ExecuteInsertGetId(string sql, List<string[]> parameters)
        {
            long insertedId = 0;
            this.Connection.ConnectionString = this.connectionString;
            this.Connection.Open();
            MySqlCommand cmd = new MySqlCommand();
            try
            {
                cmd.Connection = this.Connection;
                cmd.CommandText = sql;

                for (int i = 0; i < parameters.Count; i++)
                {
                    cmd.Parameters.AddWithValue(parameters[i][0], parameters[i][1]);
                }
                cmd.ExecuteNonQuery();
                insertedId = cmd.LastInsertedId;
            }
            catch (MySqlException ex)
            {
                ex.Message.ToString();
            }
            Connection.Close();
            return insertedId;
        }

        /// <summary>
        /// Reads the first column of the first row as an int. A failed Open shows a message box and
        /// returns -1; any later error, including a null list, an empty result or a NULL value,
        /// also gives -1, so a real -1 cannot be told from a failure.
        /// </summary>
        public int ScalarIntWithParams(string sql, List<string[]> parameters) {
            int response;
            this.Connection.ConnectionString = connectionString;
            try
            {
                this.Connection.Open();
            }
            catch (Exception ex) {
                MessageBox.Show(StringTable.GetText3114() + ex.Message, StringTable.GetText120());
                return -1;
            }
            MySqlCommand did_Command = new MySqlCommand();
            try{
		did_Command.Connection = Connection;
                did_Command.CommandText = sql;
		for (int i = 0; i < parameters.Count; i++)
		{
		    did_Command.Parameters.AddWithValue(parameters[i][0], parameters[i][1]);
		}
                
		MySqlDataReader rowDT = did_Command.ExecuteReader();
      		rowDT.Read();
            	response= rowDT.GetInt32(0);
            }catch{
                response = -1;
            }
            Connection.Close();
            return response;
	}

        /// <summary>
        /// Returns false only when the query succeeds, has a row and its first column is 1; no row,
        /// any other value or any exception all count as available.
        /// </summary>
        public bool IsAvailable(string value)
        {
            bool available = true;
            this.Connection.ConnectionString = this.connectionString;

            this.Connection.Open();
            MySqlCommand cmd = new MySqlCommand();
          
            try
            {
                cmd.Connection = this.Connection;
                // The value is escaped with MySqlHelper.EscapeString and spliced between two table
                // strings instead of being bound; null becomes an empty string first.
                cmd.CommandText = StringTable.GetText3115() + MySqlHelper.EscapeString(value ?? string.Empty) + StringTable.GetText245();
                MySqlDataReader reader = cmd.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    if (reader.GetInt32(0) == 1)
                    {
                        available = false;
                    }
                }
            }
            catch {}
            this.Connection.Close();
            if (available)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the first column of the first row as a double; any error, including an empty
        /// result, returns -1.
        /// </summary>
        public double ScalarDouble(string sql) {
	    this.Connection.ConnectionString  = this.connectionString;
	    this.Connection.Open();
            double response;
	    MySqlCommand did_Command = new MySqlCommand();
            try{
                did_Command.Connection = Connection;
                did_Command.CommandText = sql;
                MySqlDataReader rowDT = did_Command.ExecuteReader();
                rowDT.Read();
                response = rowDT.GetDouble(0);
            }catch{
                response = -1;
            }
            this.Connection.Close();
            return response;

	}

        /// <summary>
        /// Int counterpart of ScalarDouble with the same -1 rule.
        /// </summary>
        public int ScalarInt(string sql) {
	    this.Connection.ConnectionString  = this.connectionString;
	    this.Connection.Open();
            int response;
	    MySqlCommand did_Command = new MySqlCommand();
            try{
                did_Command.Connection = Connection;
                did_Command.CommandText = sql;
                MySqlDataReader rowDT = did_Command.ExecuteReader();
                rowDT.Read();
                response = rowDT.GetInt32(0);
            }catch{
                response = -1;
            }
            this.Connection.Close();
            return response;
	}

        /// <summary>
        /// The parameter loop sits inside the try, so a null list is caught like any other error
        /// and yields -1.
        /// </summary>
        public double ScalarDoubleWithParams(string sql, List<string[]> parameters) {
	    this.Connection.ConnectionString  = this.connectionString;
            double response;
            MySqlCommand did_Command = new MySqlCommand();
	    this.Connection.Open();
            try{
                did_Command.Connection = Connection;
                did_Command.CommandText = sql;
      		for (int i = 0; i < parameters.Count; i++)
                {
                  did_Command.Parameters.AddWithValue(parameters[i][0], parameters[i][1]);
                }
                MySqlDataReader rowDT = did_Command.ExecuteReader();
                rowDT.Read();
                response = rowDT.GetDouble(0);
            }catch{
                response = -1;
            }
            this.Connection.Close();
            return response;
	}

        /// <summary>
        /// On success [0] holds one table status string and [1], [2] the first two columns as
        /// strings; on a MySqlException [0] holds another status string, [1] the message and [2]
        /// stays null. Other exceptions close the connection and are rethrown.
        /// </summary>
        public string[] QueryFullRow(string sql, List<string[]> parameters) {	    
            string[] result = new String[3];
            this.Connection.ConnectionString  = this.connectionString;
            this.Connection.Open();
            MySqlCommand cmd = new MySqlCommand();
            try{
                cmd.Connection = Connection;
                cmd.CommandText = sql;
                 for (int i = 0; i < parameters.Count; i++)
                {
                  cmd.Parameters.AddWithValue(parameters[i][0], parameters[i][1]);
                }
                MySqlDataReader reader = cmd.ExecuteReader();
                reader.Read();
                result[0] = StringTable.GetText165();
                result[1] = reader.GetString(0);
                // Reading a NULL column throws an exception that is not a MySqlException, so it
                // propagates after the connection is closed.
                result[2] = reader.GetString(1);

                // Closed here and in each catch instead of a finally, so every path closes once.
                this.Connection.Close();

            }
            catch(MySqlException ex){
                this.Connection.Close();
                result[0] = StringTable.GetText172();
                result[1] = ex.Message.ToString();
            }
            catch(Exception){
                this.Connection.Close();
                throw;
            }

            return result;	
	}

     
        /// <summary>
        /// Two-slot form of QueryFullRow that reads only the first column.
        /// </summary>
        public string[] QueryStatusRow(string sql, List<string[]> parameters) {	    
            string[] result = new String[2];
            this.Connection.ConnectionString  = this.connectionString;
            this.Connection.Open();
            MySqlCommand cmd = new MySqlCommand();
            try{
                cmd.Connection = Connection;
                cmd.CommandText = sql;
                 for (int i = 0; i < parameters.Count; i++)
                {
                  cmd.Parameters.AddWithValue(parameters[i][0], parameters[i][1]);
                }
                MySqlDataReader reader = cmd.ExecuteReader();
                reader.Read();
                result[0] = StringTable.GetText165();
                result[1] = reader.GetString(0);

                this.Connection.Close();

            }
            catch(MySqlException ex){
                this.Connection.Close();
                result[0] = StringTable.GetText172();
                result[1] = ex.Message.ToString();
            }
            catch(Exception){
                this.Connection.Close();
                throw;
            }

            return result;	
	}
    }

}
