// Stand-in for the Epicor client: opens a Session and starts the module's Ice.Lib.App.Launch,
// with the launch options that the task agent (ReportArgs) or a process set (ProcessArgs) would pass.
using System;
using System.Configuration;
using System.Windows.Forms;
using Ice.Lib.Framework;

namespace Epicor.Client
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            object options = null;
            if (args.Length == 4 && args[0] == "--agent")
                options = new ReportArgs(args[1], long.Parse(args[2]), int.Parse(args[3]));
            else if (args.Length == 5 && args[0] == "--process")
                options = new ProcessArgs(args[1], args[2], args[3], int.Parse(args[4]));
            else if (args.Length != 0)
            {
                Console.Error.WriteLine("usage: Epicor.Client.exe [--agent AGENTID SCHEDNUM TASKNUM | --process COMPANY SYSTEMCODE PROCESSID TASKNUM]");
                return 2;
            }
            var settings = ConfigurationManager.AppSettings;
            Application.EnableVisualStyles();
            using (var session = new Ice.Core.Session(settings["UserID"], settings["CompanyID"], settings["DataFolder"], settings["ReportsFolder"]))
            {
                var launch = new Ice.Lib.App.Launch { Session = session, LaunchFormOptions = options };
                launch.Run();
            }
            return 0;
        }
    }
}
