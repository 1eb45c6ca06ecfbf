namespace PrinoVex.Gadgets
{
    /// <summary>
    /// The prerequisites that Util.CheckPrerequisite is asked to check. Each one is off until set.
    /// </summary>
    public class Requisite
    {
        /// <summary>
        /// Check that the program's folder can be written.
        /// </summary>
        public bool AccessToFileSystem;

        /// <summary>
        /// Check that Lotus Notes is installed (its program folder is in the registry and exists).
        /// </summary>
        public bool LotusNotes;

        /// <summary>
        /// Check that nlsxbe.dll is present in the Lotus Notes program folder.
        /// </summary>
        public bool NLSXBE;
    }
}
