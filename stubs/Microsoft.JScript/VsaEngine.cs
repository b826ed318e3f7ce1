// Stands in for Microsoft.JScript.Vsa.VsaEngine of Microsoft.JScript.dll (absent under Mono):
// an engine object that Eval.JScriptEvaluate runs expressions in, here a Jint engine.
namespace Microsoft.JScript.Vsa
{
    public class VsaEngine
    {
        Jint.Engine engine;

        internal Jint.Engine Engine => engine ??= new Jint.Engine();

        public static VsaEngine CreateEngine()
        {
            return new VsaEngine();
        }
    }
}
