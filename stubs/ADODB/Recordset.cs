// Stands in for ADODB.Recordset, ADODB.Fields and ADODB.Field of the ADODB COM library, as a
// client-side static cursor: a statement that returns rows leaves the recordset open with all its
// rows read, any other statement runs and leaves it closed.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace ADODB
{
    public class Recordset
    {
        List<object[]> rows;
        Dictionary<string, int> names;
        int position;

        public ObjectStateEnum State
        {
            get { return rows == null ? ObjectStateEnum.adStateClosed : ObjectStateEnum.adStateOpen; }
        }

        /// <summary>Source is the SQL text (on ActiveConnection) or a Command with its parameters.</summary>
        public void Open(object Source, object ActiveConnection, CursorTypeEnum CursorType, LockTypeEnum LockType, int Options)
        {
            // CursorType, LockType and Options are ignored, and every row is read into memory at
            // once. In ADODB these arguments choose the cursor and the locking.
            if (rows != null) throw new InvalidOperationException("Operation is not allowed when the object is open.");
            var command = Source as Command;
            var connection = command != null ? command.ActiveConnection : ActiveConnection as Connection;
            if (connection == null || connection.Sqlite == null) throw new InvalidOperationException("Operation is not allowed when the object is closed.");
            using (var cmd = connection.Sqlite.CreateCommand())
            {
                cmd.CommandText = JetSql.ToSqlite(command != null ? command.CommandText : (string)Source);
                if (command != null)
                    foreach (var p in command.Parameters.List)
                        cmd.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.FieldCount == 0) return;
                    var found = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < reader.FieldCount; i++)
                        if (!found.ContainsKey(reader.GetName(i))) found.Add(reader.GetName(i), i);
                    var read = new List<object[]>();
                    while (reader.Read())
                    {
                        var values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        read.Add(values);
                    }
                    names = found;
                    rows = read;
                    position = 0;
                }
            }
        }

        public bool EOF
        {
            get { Opened(); return position >= rows.Count; }
        }

        public int RecordCount
        {
            // This stub always gives the number of rows read. ADODB gives -1 when the cursor
            // cannot count, as with a forward-only cursor.
            get { Opened(); return rows.Count; }
        }

        public void MoveFirst()
        {
            Opened();
            if (rows.Count == 0) throw new InvalidOperationException("Either BOF or EOF is True, or the current record has been deleted.");
            position = 0;
        }

        public void MoveNext()
        {
            if (EOF) throw new InvalidOperationException("Either BOF or EOF is True, or the current record has been deleted.");
            position++;
        }

        public Fields Fields
        {
            get { Opened(); return new Fields(this); }
        }

        public void Close()
        {
            Opened();
            rows = null;
            names = null;
        }

        internal object Value(string name)
        {
            int i;
            if (!names.TryGetValue(name, out i)) throw new ArgumentException("Item cannot be found in the collection corresponding to the requested name or ordinal.");
            if (EOF) throw new InvalidOperationException("Either BOF or EOF is True, or the current record has been deleted.");
            return rows[position][i];
        }

        void Opened()
        {
            if (rows == null) throw new InvalidOperationException("Operation is not allowed when the object is closed.");
        }
    }

    public class Fields
    {
        readonly Recordset recordset;

        internal Fields(Recordset recordset)
        {
            this.recordset = recordset;
        }

        public Field this[string Index]
        {
            // Any name gives a Field here, and an unknown name throws only when Value is read.
            // ADODB throws already at the Fields lookup.
            get { return new Field(recordset, Index); }
        }
    }

    public class Field
    {
        readonly Recordset recordset;
        readonly string name;

        internal Field(Recordset recordset, string name)
        {
            this.recordset = recordset;
            this.name = name;
        }

        public object Value
        {
            get { return recordset.Value(name); }
        }
    }
}
