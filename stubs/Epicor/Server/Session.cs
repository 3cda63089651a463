// Stand-in for the Epicor server: the user's session (Ice.Core.Session) and where the server keeps its files.
using System;
using System.IO;

namespace Ice.Core
{
    public class Session : IDisposable
    {
        private readonly string dataFolder;
        private readonly string reportsFolder;

        public Session(string userID, string companyID, string dataFolder, string reportsFolder)
        {
            UserID = userID ?? "";
            CompanyID = companyID ?? "";
            this.dataFolder = dataFolder;
            this.reportsFolder = reportsFolder;
        }

        public string UserID { get; }
        public string CompanyID { get; }

        /// <summary>Folder where the server keeps its files (defaults, agent tasks, process tasks).</summary>
        public string DataFolder
        {
            get { return string.IsNullOrEmpty(dataFolder) ? Path.Combine(Path.GetTempPath(), "epicor-stub") : dataFolder; }
        }

        /// <summary>The server's Reports folder.</summary>
        public string ReportsFolder
        {
            get { return string.IsNullOrEmpty(reportsFolder) ? Path.Combine(DataFolder, "Reports") : reportsFolder; }
        }

        internal bool Disposed { get; private set; }

        public void Dispose()
        {
            Disposed = true;
        }
    }
}
