/*
 * Holds one mutable static destination path, shared across the assembly.
 */
using System.Windows.Forms;



namespace NSFMergeApplication
{
    static class MessageClass
    {
        internal static string DestinationPath = "";
    }
}
