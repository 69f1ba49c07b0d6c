using System.Data;
using System.Data.SqlClient;

namespace Marriage_DBUtility
{
    /// <summary>
    /// Runs commands against SQL Server, either on a new connection from a connection string or on
    /// the connection of an open transaction. The mobile DALs reach it as mobile_DBUtility.SQLServerHelper.
    /// </summary>
    public abstract class SQLServerHelper
    {
        private static SqlCommand PrepareCommand(SqlConnection conn, SqlTransaction tran, CommandType commandType, string commandText, SqlParameter[] commandParameters)
        {
            SqlCommand cmd = new SqlCommand(commandText, conn, tran);
            cmd.CommandType = commandType;
            // A null array is allowed and means a command without parameters.
            if (commandParameters != null)
            {
                foreach (SqlParameter p in commandParameters)
                {
                    // The params array may hold null entries; they are skipped rather than added.
                    if (p == null) continue;
                    // A parameter object can be used by one command only; a previous command that
                    // held it is done by now.
                    if (p.Value == null && p.Direction != ParameterDirection.Output) p.Value = System.DBNull.Value;
                    // A parameter whose Value is null counts as not supplied, and the command then
                    // fails. DBNull sends SQL NULL instead. Output parameters keep null because
                    // the server fills them. This changes the caller's object in place.
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }

        private static void Release(SqlCommand cmd)
        {
            // Clearing detaches the caller's parameter objects so they can be added to another
            // command. It runs in finally, so it happens even after a failed call. Output values
            // stay readable on the objects afterwards.
            cmd.Parameters.Clear();
        }

        public static int ExecuteNonQuery(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            // Disposing closes the connection even when the command throws.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = PrepareCommand(conn, null, commandType, commandText, commandParameters);
                try { return cmd.ExecuteNonQuery(); }
                finally { Release(cmd); }
            }
        }

        public static int ExecuteNonQuery(SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            // The transaction overloads neither open nor close anything. The caller owns the
            // connection and must commit or roll back.
            SqlCommand cmd = PrepareCommand(transaction.Connection, transaction, commandType, commandText, commandParameters);
            try { return cmd.ExecuteNonQuery(); }
            finally { Release(cmd); }
        }

        /// <summary>The first column of the first row, or null when no row comes back.</summary>
        public static object ExecuteScalar(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = PrepareCommand(conn, null, commandType, commandText, commandParameters);
                // A first column that holds SQL NULL comes back as DBNull.Value, not null.
                try { return cmd.ExecuteScalar(); }
                finally { Release(cmd); }
            }
        }

        public static object ExecuteScalar(SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            SqlCommand cmd = PrepareCommand(transaction.Connection, transaction, commandType, commandText, commandParameters);
            try { return cmd.ExecuteScalar(); }
            finally { Release(cmd); }
        }

        public static DataTable DataTable(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            // Tables[0] cannot throw here, because Fill always leaves at least one table.
            return ExecuteDataset(connectionString, commandType, commandText, commandParameters).Tables[0];
        }

        public static DataTable DataTable(SqlTransaction transaction, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            SqlCommand cmd = PrepareCommand(transaction.Connection, transaction, commandType, commandText, commandParameters);
            try { return Fill(cmd).Tables[0]; }
            finally { Release(cmd); }
        }

        public static DataSet ExecuteDataset(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                SqlCommand cmd = PrepareCommand(conn, null, commandType, commandText, commandParameters);
                try { return Fill(cmd); }
                finally { Release(cmd); }
            }
        }

        private static DataSet Fill(SqlCommand cmd)
        {
            DataSet ds = new DataSet();
            new SqlDataAdapter(cmd).Fill(ds);
            // A command that returns no result set (an UPDATE, say) gives zero tables. An empty
            // table is added so callers always get Tables[0], with no rows and no columns.
            if (ds.Tables.Count == 0) ds.Tables.Add(new DataTable());
            return ds;
        }
    }
}
