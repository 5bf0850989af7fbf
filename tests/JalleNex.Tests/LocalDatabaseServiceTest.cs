/*
 * Exercises LocalDatabaseService directly on a SQLite file in the device data folder. It inserts
 * notifications, filters them by predicate, deletes by key and by predicate, and reads back
 * through a second service opened on the same file. Aparelho.Liga is called before PastaDados is
 * used for the path.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using JalleNex.Portable.Models;
using JalleNex.Portable.Services;
using Xunit;

namespace JalleNex.Tests
{
    public class LocalDatabaseServiceTest
    {
        [Fact]
        public async Task GravaFiltraEApagaLinhasNoSQLite()
        {
            Aparelho.Liga();
            var banco = Path.Combine(Aparelho.PastaDados, "teste.db3");
            var servico = new LocalDatabaseService<NotificacoesInfo>(banco);

            foreach (var (usuario, titulo) in new[] { (1, "A"), (1, "B"), (2, "C") })
                await servico.AddItem(new NotificacoesInfo { id_usuario = usuario, titulo = titulo, descricao = "d", cor = "azul", tipo = "O" });

            var doUsuario1 = await servico.GetAllItems(n => n.id_usuario == 1);
            Assert.Equal(new[] { "A", "B" }, doUsuario1.ConvertAll(n => n.titulo));

            // Deleting by key removes A. The delete on tipo X matches nothing, so B and C remain
            // and the count is 2.
            await servico.DeleteItem(doUsuario1[0].id_noficacao);
            await servico.DeleteItems(n => n.tipo == "X");
            Assert.Equal(2, (await servico.GetAllItems()).Count);

            // B (user 1) and C (user 2) both match, so the table ends up empty.
            await servico.DeleteItems(n => n.id_usuario == 1 || n.id_usuario == 2);
            Assert.Empty(await servico.GetAllItems());

            // outra conexão ao mesmo arquivo vê o que ficou gravado
            await servico.AddItem(new NotificacoesInfo { id_usuario = 3, titulo = "D", descricao = "d", cor = "azul" });
            var outra = new LocalDatabaseService<NotificacoesInfo>(banco);
            Assert.Equal("D", (await outra.GetFirstOrDefault(n => n.id_usuario == 3)).titulo);
        }
    }
}
