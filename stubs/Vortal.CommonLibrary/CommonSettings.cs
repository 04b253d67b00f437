// Stand-in for the maker's common library (Vortal.CommonLibrary), which can't be had here.
// It holds only the settings that ClientEldeDex reads, each from the calling program's appSettings.
using System.Configuration;

namespace Vortal.CommonLibrary.Common
{
    /// <summary>
    /// Settings of the calling program, read from its appSettings under the same keys
    /// </summary>
    public static class CommonSettings
    {
        /// <summary>
        /// User code of the system, used by automatic processes
        /// </summary>
        public static string SystemUserCode
        {
            get { return ConfigurationManager.AppSettings["SystemUserCode"]; }
        }

        /// <summary>
        /// Company code of the system, used by automatic processes
        /// </summary>
        public static string SystemCompanyCode
        {
            get { return ConfigurationManager.AppSettings["SystemCompanyCode"]; }
        }

        /// <summary>
        /// Name of the calling application: a name of ApplicationNamesEnum (for example EldeDex)
        /// </summary>
        public static string ApplicationName
        {
            get { return ConfigurationManager.AppSettings["ApplicationName"]; }
        }
    }
}
