namespace JalleNex.Portable.Models
{
    /// <summary>
    /// The answer of the web API to a save or an action: success or warning, a message for the
    /// user and the data returned, if any.
    /// </summary>
    public class RetornoWebApi
    {
        public bool success { get; set; }

        public bool warning { get; set; }

        public string msg { get; set; }

        public object dados { get; set; }
    }
}
