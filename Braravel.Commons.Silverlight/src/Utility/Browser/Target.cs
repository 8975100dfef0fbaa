namespace Braravel.Commons.Silverlight.Utility.Browser
{
    /// <summary>
    /// The browser window a link opens in.
    /// </summary>
    public enum Target
    {
        /// <summary>
        /// A new window ("_blank").
        /// </summary>
        BLANK
    }
}
