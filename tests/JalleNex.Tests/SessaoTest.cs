/*
 * UI tests of the login screen. Blank fields are reported one at a time, Login before Senha. A
 * wrong password shows an error, and the right one reaches the home counters.
 */
using Xunit;

namespace JalleNex.Tests
{
    public class SessaoTest
    {
        [Fact]
        public void LoginAvisaCampoVazio()
        {
            var tela = Aparelho.Liga();
            tela.Toca("Entrar");
            tela.Linha("Informe seu Login.");
            tela.Toca("Cancelar");

            tela.Digita("[entry] Login", "tecnico");
            tela.Toca("Entrar");
            tela.Linha("Informe sua Senha.");
        }

        [Fact]
        public void LoginRecusaSenhaErradaEEntraComACerta()
        {
            var tela = Aparelho.Liga();
            tela.Entra("tecnico", "errada");
            tela.Linha("Login ou senha incorretos");

            // Only the password is retyped, so the login typed by Entra must still be in its
            // field.
            tela.Digita("[entry] Senha", "tecnico123");
            tela.Toca("Entrar");
            tela.Toca("Não"); // não envia a localização
            tela.Linha("Atendimentos: 2");
            tela.Linha("O.S: 3");
        }
    }
}
