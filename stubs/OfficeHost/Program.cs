// Stand-in of Microsoft Office (the host): `OfficeHost.exe Excel|Word|PowerPoint` opens that host's
// window and starts the add-in in it, as Office does; not Office's code.
using System;
using System.Windows.Forms;

namespace OfficeHost
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            // Mono's WebBrowser takes its engine from the assembly mono-webkit beside the host (stubs/WebBrowser).
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            var window = new HostWindow(args.Length > 0 ? args[0] : "Excel");
            window.Start();
            System.Windows.Forms.Application.Run(window);
        }
    }
}
