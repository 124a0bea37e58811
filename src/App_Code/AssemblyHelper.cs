/*
 * Reads the program's version from its own assembly.
 */
using System.Reflection;

namespace NorneZo.App_Code
{
    public static class AssemblyHelper
    {
        /// <summary>
        /// The program's version, e.g. "2.4.6".
        /// </summary>
        public static string getProductVersion()
        {
            return typeof(AssemblyHelper).Assembly.GetName().Version.ToString(3);
        }
    }
}
