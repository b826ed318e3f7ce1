// Stands in for ADODB.Connection of the ADODB COM library over the Access (ACE/Jet) engine:
// the connection string's Data Source file is opened as a SQLite database through Mono.Data.Sqlite.
using System;
using Mono.Data.Sqlite;

namespace ADODB
{
    public interface _Connection
    {
        ObjectStateEnum State { get; }
    }

    public class Connection : _Connection
    {
        internal SqliteConnection Sqlite;

        public ObjectStateEnum State
        {
            get { return Sqlite == null ? ObjectStateEnum.adStateClosed : ObjectStateEnum.adStateOpen; }
        }

        /// <summary>Kept only: every recordset reads all its rows at Open, as a client-side cursor does.</summary>
        public CursorLocationEnum CursorLocation { get; set; }

        /// <summary>Opens the file that the connection string's Data Source names (its backslashes read as /); provider and password are ignored.</summary>
        public void Open(string ConnectionString, string UserID, string Password, int Options)
        {
            if (Sqlite != null) throw new InvalidOperationException("Operation is not allowed when the object is open.");
            string file = null;
            foreach (string part in ConnectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    file = part.Substring(eq + 1).Trim().Replace('\\', '/');
            }
            if (file == null) throw new ArgumentException("No Data Source in the connection string.");
            var cnn = new SqliteConnection("Data Source=" + file + ";Version=3;FailIfMissing=True");
            cnn.Open();
            Sqlite = cnn;
            Run("PRAGMA busy_timeout = 30000");
        }

        public void Close()
        {
            if (Sqlite == null) throw new InvalidOperationException("Operation is not allowed when the object is closed.");
            Sqlite.Close();
            Sqlite = null;
        }

        public int BeginTrans()
        {
            Run("BEGIN");
            return 1;
        }

        public void CommitTrans()
        {
            Run("COMMIT");
        }

        public void RollbackTrans()
        {
            Run("ROLLBACK");
        }

        void Run(string sql)
        {
            if (Sqlite == null) throw new InvalidOperationException("Operation is not allowed when the object is closed.");
            using (var cmd = Sqlite.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
