/*
 * Checks the recipe Database class directly against a fresh SQLite file, with no app or pages
 * involved. xUnit builds a new instance for each test, so the constructor opens a uniquely named
 * file in the temp folder and Dispose deletes it, keeping tests independent. The expected counts,
 * 142 recipes split 15, 68, 45 and 14 by type, are those of the seed data InsereTodasReceitas
 * writes.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using IxnoNor.DB.DataHelper;
using SQLite;
using Xunit;

namespace IxnoNor.Tests
{
    public class DatabaseTests : IDisposable
    {
        readonly string arquivo = Path.Combine(Path.GetTempPath(), "ixnonor-" + Guid.NewGuid() + ".db3");
        readonly Database banco;

        public DatabaseTests()
        {
            banco = new Database(arquivo);
        }

        public void Dispose()
        {
            File.Delete(arquivo);
        }

        [Fact]
        public async Task InsereTodasReceitas_GuardaAs142_ListaReceitaOrdenaPorNome()
        {
            await banco.InsereTodasReceitas();

            var nomes = (await banco.ListaReceita()).Select(r => r.Nome).ToList();

            Assert.Equal(142, nomes.Count);
            // Ordinal order compares UTF-16 code units, so a name starting with an accented
            // capital such as "Ó" sorts after every name starting with "Z".
            Assert.Equal(nomes.OrderBy(n => n, StringComparer.Ordinal), nomes);
        }

        [Fact]
        public async Task ListaReceitaByTipo_DaSoAsDoTipoPedido_OrdenadasPorNome()
        {
            await banco.InsereTodasReceitas();

            // 15 + 68 + 45 + 14 = 142, so every seeded recipe has exactly one of these four types.
            foreach (var (tipo, quantas) in new[] { ("Café da Manha", 15), ("almoço,janta", 68), ("lanche", 45), ("sobremesa", 14) })
            {
                var lista = await banco.ListaReceitaByTipo(tipo);
                Assert.Equal(quantas, lista.Count);
                Assert.All(lista, r => Assert.Equal(tipo, r.Tipo));
                Assert.Equal(lista.Select(r => r.Nome).OrderBy(n => n, StringComparer.Ordinal), lista.Select(r => r.Nome));
            }
            // Matching is on the whole Tipo value: "almoço" alone finds nothing, though
            // "almoço,janta" contains it.
            Assert.Empty(await banco.ListaReceitaByTipo("almoço"));
        }

        [Fact]
        public async Task ListaReceitaByNome_DaTodasAsDoMesmoNome()
        {
            await banco.InsereTodasReceitas();

            var lista = await banco.ListaReceitaByNome("Ratatouille");

            // The seed data holds two recipes named Ratatouille, each with its own Id.
            Assert.Equal(2, lista.Count);
            Assert.NotEqual(lista[0].Id, lista[1].Id);
        }

        [Fact]
        public async Task AddReceita_DaUmIdNovo_QueReceitaByIdLe()
        {
            await banco.AddReceita("Bolo", "farinha", "asse", "1 hora", "sobremesa", false);
            // The same fields twice still give two rows, so nothing merges recipes by content.
            await banco.AddReceita("Bolo", "farinha", "asse", "1 hora", "sobremesa", true);

            var lista = await banco.ListaReceita();
            var lida = await banco.ReceitaById(lista[1].Id);

            Assert.NotEqual(lista[0].Id, lista[1].Id);
            Assert.Equal(("Bolo", "farinha", "asse", "1 hora", "sobremesa", true), (lida.Nome, lida.Ingredientes, lida.ModoPreparo, lida.Tempo, lida.Tipo, lida.Favorito));
            // One past the largest Id has not been assigned, so ReceitaById gives null for a
            // missing row rather than throwing.
            Assert.Null(await banco.ReceitaById(lista.Max(r => r.Id) + 1));
        }

        [Fact]
        public async Task AddFavorito_RemoveFavorito_MudamSoFavorito()
        {
            await banco.AddReceita("Bolo", "farinha", "asse", "1 hora", "sobremesa", false);
            var id = (await banco.ListaReceita())[0].Id;

            // The returned task yields another task, and the second await waits for the update
            // itself.
            await await banco.AddFavorito(id);
            var favorita = await banco.ReceitaById(id);
            Assert.True(favorita.Favorito);
            // Only Favorito changes; every other field keeps its value.
            Assert.Equal(("Bolo", "farinha", "asse", "1 hora", "sobremesa"), (favorita.Nome, favorita.Ingredientes, favorita.ModoPreparo, favorita.Tempo, favorita.Tipo));
            Assert.Equal(id, Assert.Single(await banco.ListaFavoritos()).Id);

            await await banco.RemoveFavorito(id);
            Assert.False((await banco.ReceitaById(id)).Favorito);
            Assert.Empty(await banco.ListaFavoritos());
        }

        [Fact]
        public async Task ApagaBanco_TiraATabela()
        {
            await banco.InsereTodasReceitas();

            await banco.ApagaBanco();

            // Once the table is dropped, a query throws SQLiteException instead of returning an
            // empty list.
            await Assert.ThrowsAsync<SQLiteException>(() => banco.ListaReceita());
        }
    }
}
