namespace JalleNex.Portable.Models
{
    /// <summary>
    /// Pairs a page name with its parameters, both kept as plain strings.
    /// </summary>
    public class PageState
    {
        public string PageName { get; set; }
        public string Parameters { get; set; }
    }
}
