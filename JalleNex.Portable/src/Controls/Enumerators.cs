namespace JalleNex.Portable.Controls
{
    /// <summary>
    /// Message kinds, with the colour codes Util.RetornaMsg takes (1 success, 2 warning, 3 error).
    /// </summary>
    public static class Enumerators
    {
        public enum TypeMsgEnum
        {
            Success = 1,
            Warning = 2,
            Error = 3
        }
    }
}
