/*
 * Defines log entry kinds, each carrying a Description attribute with its display text.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DalvaRel.LoggingUtility.Enums
{
    public enum LoggingType
    {
        /// <summary>
        /// Zero is the default value of any unassigned LoggingType.
        /// </summary>
        [Description("EMPTY")]
        Empty = 0,
        [Description("DEBUG")]
        Debug = 1,
        [Description("ERROR")]
        Error = 2,
        [Description("SOFT ERROR")]
        SoftError = 3,
        [Description("HARD ERROR")]
        HardError = 4
    }
}
