using System;
using System.Reflection;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MCTao.Tests
{
    /// <summary>
    /// Joins the program's parts as Program.Main does, short of running its message loop.
    /// </summary>
    static class App
    {
        private static bool subscribed;

        /// <summary>
        /// Subscribes Program's resolver, which loads Newtonsoft.Json from MCTao.exe's resources.
        /// </summary>
        public static void ResolveEmbedded()
        {
            if (subscribed)
            {
                return;
            }
            MethodInfo resolve = typeof(Program).GetMethod("CurrentDomain_AssemblyResolve", BindingFlags.NonPublic | BindingFlags.Static);
            AppDomain.CurrentDomain.AssemblyResolve += (ResolveEventHandler)Delegate.CreateDelegate(typeof(ResolveEventHandler), resolve);
            subscribed = true;
        }
    }
}
