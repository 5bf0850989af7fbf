using System;
using System.IO;
using Xamarin.Forms.Platform.Android;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalleNex.Tests
{
    /// <summary>
    /// O aparelho dos testes: o servidor substituto num porto livre, uma pasta de dados nova e o app
    /// iniciado pela atividade de entrada com a preferência "servidor", como o Device faz.
    /// </summary>
    public static class Aparelho
    {
        public static string PastaDados { get; private set; }

        public static Server.Servidor Servidor { get; private set; }

        public static Screen Tela => Screen.Current;

        public static Screen Liga(bool manterDados = false)
        {
            // O app do teste anterior encerra a sessão (localização, SignalR), como ao fechar o app.
            if (Xamarin.Forms.Application.Current is JalleNex.Portable.App anterior)
                global::Android.OS.Looper.MainLooper.Invoke(anterior.EncerrarSessao);
            // Nada do app anterior continua inscrito no MessagingCenter, como num processo novo.
            typeof(Xamarin.Forms.MessagingCenter).GetMethod("ClearSubscribers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .Invoke(null, null);
            // O mesmo porto a cada teste: os serviços SOAP do app guardam o endereço enquanto o processo vive.
            var porta = Servidor?.Porta ?? 0;
            Servidor?.Stop();
            Servidor = new Server.Servidor();
            Servidor.Start(porta);
            if (!manterDados || PastaDados == null)
            {
                PastaDados = Path.Combine(Path.GetTempPath(), "jallenex-teste-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(PastaDados);
            }
            Environment.SetEnvironmentVariable("DEVICE_DATA_DIR", PastaDados);
            Xamarin.Essentials.Preferences.Set("servidor", Servidor.Url);
            return Screen.Start(typeof(ObsaBex.MainActivity));
        }

        /// <summary>Número da linha que contém o texto; falha o teste quando a tela não o mostra.</summary>
        public static int Linha(this Screen tela, string texto)
        {
            Assert.True(tela.WaitFor(texto, TimeSpan.FromSeconds(10)), "a tela não mostra \"" + texto + "\":\n" + tela.Render());
            return tela.Find(texto);
        }

        public static void Toca(this Screen tela, string texto) => tela.Execute("tap " + tela.Linha(texto));

        public static void Digita(this Screen tela, string campo, string texto) => tela.Execute("type " + tela.Linha(campo) + " " + texto);

        public static void Escolhe(this Screen tela, string campo, string item) => tela.Execute("pick " + tela.Linha(campo) + " " + item);

        public static void Responde(this Screen tela, string botao) => tela.Execute("answer " + tela.Linha(botao));

        public static void Entra(this Screen tela, string login, string senha)
        {
            tela.Digita("[entry] Login", login);
            tela.Digita("[entry] Senha", senha);
            tela.Toca("Entrar");
        }

        /// <summary>Espera até a condição valer ou os segundos passarem; diz se ela vale.</summary>
        public static bool Espera(Func<bool> condicao, int segundos = 10)
        {
            var fim = DateTime.UtcNow.AddSeconds(segundos);
            while (!condicao() && DateTime.UtcNow < fim)
                System.Threading.Thread.Sleep(100);
            return condicao();
        }
    }
}
