// Stands in for Microsoft.JScript.Eval of Microsoft.JScript.dll (absent under Mono):
// evaluates the source text with Jint and returns the result as a .NET object (a number as double).
// Errors are thrown, as JScript throws them; the caller turns them into its own result.
using Microsoft.JScript.Vsa;

namespace Microsoft.JScript
{
    public class Eval
    {
        public static object JScriptEvaluate(object source, VsaEngine engine)
        {
            return engine.Engine.Evaluate(source.ToString()).ToObject();
        }
    }
}
