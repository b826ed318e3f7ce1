// Stands in for ADODB.Command, ADODB.Parameters and ADODB.Parameter of the ADODB COM library:
// a statement with ? placeholders and their values, opened as a Recordset's source.
using System.Collections.Generic;

namespace ADODB
{
    public class Command
    {
        public Connection ActiveConnection { get; set; }

        public string CommandText { get; set; }

        public Parameters Parameters { get; } = new Parameters();

        /// <summary>Only the value is used: SQLite takes it as it comes.</summary>
        public Parameter CreateParameter(string Name, DataTypeEnum Type, ParameterDirectionEnum Direction, int Size, object Value)
        {
            return new Parameter { Value = Value };
        }
    }

    public class Parameters
    {
        internal readonly List<Parameter> List = new List<Parameter>();

        public void Append(object Object)
        {
            List.Add((Parameter)Object);
        }
    }

    public class Parameter
    {
        public object Value { get; set; }
    }
}
