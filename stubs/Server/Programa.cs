// Stand-in for the company's servers: the program. `mono Server.exe [--port N] [--dados file.json]`
using System;
using System.Threading;

namespace Server
{
    public static class Programa
    {
        public static int Main(string[] args)
        {
            int porta = 0;
            string arquivo = null;
            for (int i = 0; i < args.Length; i++)
            {
                if ((args[i] == "--port" || args[i] == "--porta") && i + 1 < args.Length)
                    porta = int.Parse(args[++i]);
                else if (args[i] == "--dados" && i + 1 < args.Length)
                    arquivo = args[++i];
            }
            var servidor = new Servidor(Dados.Carrega(arquivo));
            string url = servidor.Start(porta);
            Console.WriteLine("Servidor em " + url);
            Console.Out.Flush();
            // Runs until killed; a line "sair" on standard input also stops it (a closed input does not, so it can
            // run in the background).
            string linha;
            while ((linha = Console.In.ReadLine()) != null)
            {
                if (linha.Trim() == "sair" || linha.Trim() == "quit")
                {
                    servidor.Stop();
                    return 0;
                }
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
