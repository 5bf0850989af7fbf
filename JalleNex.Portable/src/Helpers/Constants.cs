namespace JalleNex.Portable.Helpers
{
    /// <summary>
    /// Addresses of the SOAP web services (all under App.UrlPort, so they follow the server the app
    /// points at) and the colours used by screens built in code.
    /// </summary>
    public static class Constants
    {
        public static string SoapUrlLogin => App.UrlPort + "/WebServices/Login.asmx";
        public static string SoapUrlOS => App.UrlPort + "/WebServices/OrdemServico.asmx";
        public static string SoapUrlRotas => App.UrlPort + "/WebServices/Rotas.asmx";
        public static string SoapUrlAtendimento => App.UrlPort + "/WebServices/Atendimento.asmx";
        public static string SoapUrlVendas => App.UrlPort + "/WebServices/Vendas.asmx";
        public static string SoapUrlFinanceiro => App.UrlPort + "/WebServices/Financeiro.asmx";

        public const string COR_BOTAO = "#3a87ad";
        public const string COR_ERROR = "#DC3545";
        public const string COR_FUNDO = "#f1f4f6";
        public const string COR_PRIMARIA = "#FFFFFF";
        public const string COR_SECUNDARIA = "#6c6c6d";
    }
}
