/*
 * Office tri-state flag used as a COM argument type.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoTriState")]
    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse,
        msoCTrue,
        msoTriStateToggle = -3,
        /// <summary>
        /// Implicit numbering continues from -3, so this value is -2.
        /// </summary>
        msoTriStateMixed
    }
}
