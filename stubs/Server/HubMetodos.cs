// Stand-in for the company's SignalR hub "myHub": the hub methods the app invokes.
using System;
using Newtonsoft.Json.Linq;
using Server.SignalR;

namespace Server
{
    public class HubMetodos : IHubMetodos
    {
        private readonly Servidor servidor;

        public HubMetodos(Servidor servidor) => this.servidor = servidor;

        public object Invoca(ConexaoHub conexao, string metodo, JArray args)
        {
            throw new InvalidOperationException("Método do hub não disponível: " + metodo);
        }
    }
}
