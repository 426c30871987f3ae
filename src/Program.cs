/*
 * Starts the app with Form1 as its main window, after installing a resolver that loads missing
 * dependency assemblies from resources embedded in this executable.
 */
using System;
using System.Windows.Forms;

using System.Reflection;
using System.IO;

namespace MCTao
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The handler is attached before Form1 is created, so assemblies needed by the form
            // already go through it.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            AssemblyName aName = new AssemblyName(args.Name);
            string resourceName = "MCTao." + aName.Name + ".dll";

            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                // Returning null leaves the load unresolved by this handler.
                if (stream == null)
                    return null;
                Byte[] assemblyData = new Byte[stream.Length];
                stream.Read(assemblyData, 0, assemblyData.Length);
                return Assembly.Load(assemblyData);
            }
        }
    }
}
