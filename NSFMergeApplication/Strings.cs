// Stand-in for the program's hidden-string lookup (Strings.StringLookup). The code hides these
// strings from a reader; none is decoded here and no text takes their place: each id gives a
// neutral placeholder made from the id alone, so the controls that use them show placeholders.
namespace Strings
{
    internal static class StringLookup
    {
        /// <summary>
        /// The placeholder for the hidden string with this id: the id as text.
        /// </summary>
        internal static string Get(int p_iId)
        {
            return p_iId.ToString();
        }
    }
}
