namespace PrinoVex.Gadgets
{
    /// <summary>
    /// The buttons an alert shows. ok, OkOnly, OKOption and OK all show a single "OK" button;
    /// YesNo shows "Yes" and "No".
    /// </summary>
    public enum Choice
    {
        ok,
        OkOnly,
        OKOption,
        OK,
        YesNo
    }

    /// <summary>
    /// The icon an alert shows beside its message.
    /// </summary>
    public enum IconType
    {
        Information,
        Warning,
        Error
    }
}
