// Small working replacement for MonoMod.RuntimeDetour's Hook, which no registry serves: it really detours
// a method to a delegate for as long as the program runs, handing the patching to Lib.Harmony.
using System;
using System.Collections.Generic;
using System.Reflection;
using HarmonyLib;

namespace MonoMod.RuntimeDetour
{
    public class Hook
    {
        private static readonly Harmony harmony = new Harmony("MonoMod.RuntimeDetour.Hook");
        private static readonly Dictionary<MethodBase, Delegate> hooks = new Dictionary<MethodBase, Delegate>();
        // Set by orig just before it calls the patched method, so that the prefix lets the original body run once.
        [ThreadStatic] private static bool runOriginal;

        /// <summary>Detours <paramref name="from"/> to <paramref name="to"/>, whose first parameter is the
        /// orig delegate that runs the original body, followed by the instance.</summary>
        public Hook(MethodBase from, Delegate to)
        {
            hooks[from] = to;
            Type returnType = ((MethodInfo)from).ReturnType;
            MethodInfo prefix = returnType == typeof(void)
                ? typeof(Hook).GetMethod(nameof(VoidPrefix), BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(from.DeclaringType)
                : typeof(Hook).GetMethod(nameof(Prefix), BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(from.DeclaringType, returnType);
            harmony.Patch(from, prefix: new HarmonyMethod(prefix));
        }

        private static bool Prefix<TSelf, TResult>(TSelf __instance, ref TResult __result, MethodBase __originalMethod)
        {
            if (RunsOriginal())
                return true;
            Delegate to = hooks[__originalMethod];
            Func<TSelf, TResult> orig = self => (TResult)Original(__originalMethod, self);
            __result = (TResult)Call(to, orig, __instance);
            return false;
        }

        private static bool VoidPrefix<TSelf>(TSelf __instance, MethodBase __originalMethod)
        {
            if (RunsOriginal())
                return true;
            Delegate to = hooks[__originalMethod];
            Action<TSelf> orig = self => Original(__originalMethod, self);
            Call(to, orig, __instance);
            return false;
        }

        // True once after orig has called the patched method: the prefix then lets the original body run.
        private static bool RunsOriginal()
        {
            bool run = runOriginal;
            runOriginal = false;
            return run;
        }

        // What orig does: calls the patched method again, flagged so that its original body runs.
        private static object Original(MethodBase method, object self)
        {
            runOriginal = true;
            return method.Invoke(self, null);
        }

        // Hands the hook its orig as the delegate type of its first parameter.
        private static object Call(Delegate to, Delegate orig, object self)
        {
            Type origType = to.GetType().GetMethod("Invoke").GetParameters()[0].ParameterType;
            return to.DynamicInvoke(Delegate.CreateDelegate(origType, orig, "Invoke"), self);
        }
    }
}
