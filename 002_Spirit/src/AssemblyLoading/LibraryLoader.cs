/*
 * Declares an internal loader class holding a static flag and a parameterless Initialize entry
 * point.
 */
using System.CodeDom.Compiler;
using System.IO.Compression;
using System.Windows.Forms;

namespace AssemblyLoading
{
    internal class LibraryLoader
    {
        private static bool initialized;

        internal static void Initialize()
        {
        }
    }
}
