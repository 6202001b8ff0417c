/*
 * Stand-in for Microsoft.JScript (the .NET Framework's JScript engine), which Mono does not ship and
 * no registry serves. It has only the two members the library calls: VsaEngine.CreateEngine() and
 * Eval.JScriptEvaluate(source, engine). The script runs in Jint; a source with a top-level
 * `return …` (a function definition, then `return f('…')`) is run as the body of a function, so
 * its return value is the result, as JScriptEvaluate gives it.
 */
namespace Microsoft.JScript.Vsa
{
    public class VsaEngine
    {
        internal readonly Jint.Engine 引擎 = new Jint.Engine();

        public static VsaEngine CreateEngine()
        {
            return new VsaEngine();
        }
    }
}

namespace Microsoft.JScript
{
    public class Eval
    {
        public static object JScriptEvaluate(object source, Vsa.VsaEngine engine)
        {
            Jint.Native.JsValue 值 = engine.引擎.Evaluate("(function(){" + source + "\n})()");
            return 值.ToObject();
        }
    }
}
