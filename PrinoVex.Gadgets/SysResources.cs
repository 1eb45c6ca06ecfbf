namespace PrinoVex.Res
{
    /// <summary>
    /// Texts shared by the maker's programs.
    /// </summary>
    public static class SysResources
    {
        /// <summary>
        /// Title of an informational alert.
        /// </summary>
        public const string MsgInfo = "Information";
    }
}
