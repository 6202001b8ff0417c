/*
 * Stand-in for Microsoft.JScript (the .NET Framework's JScript engine), which Mono does not ship and
 * no registry serves. It has only the two members the library calls: VsaEngine.CreateEngine() and
 * Eval.JScriptEvaluate(source, engine). The script runs in Jint at the engine's global scope, and
 * the value of its last statement is the result, as JScriptEvaluate gives it; like JScript, it
 * refuses a return outside a function.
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
            Jint.Native.JsValue 值 = engine.引擎.Evaluate(source.ToString(), new Jint.ScriptParsingOptions { AllowReturnOutsideFunction = false });
            return 值.ToObject();
        }
    }
}
