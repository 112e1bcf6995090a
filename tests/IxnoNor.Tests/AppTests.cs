/*
 * Drives the whole app end to end: each test starts it through the launcher's Phone, sends text
 * commands such as tap, back, menu, type and row, and checks both the rendered screen lines and
 * the Forms navigation state behind them. The class fixture points the app's data folder at a
 * fresh temporary directory and deletes it afterwards, so the recipe database is built anew for
 * the run. Tests share that database, so every favorite a test adds is removed again before the
 * test ends, either right after the screen is read or in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using IxnoNor.Pages;
using Launcher;
using Xamarin.Forms;
using Xunit;

namespace IxnoNor.Tests
{
    /// <summary>The app's data folder for these tests: a temporary one, never the user's.</summary>
    public sealed class PastaTemporaria : IDisposable
    {
        /// <summary>
        /// A GUID in the name keeps runs apart; the folder itself is created by Forms.Init's
        /// GetFolderPath call with the Create option, since on Unix .NET resolves
        /// LocalApplicationData from XDG_DATA_HOME.
        /// </summary>
        readonly string pasta = Path.Combine(Path.GetTempPath(), "ixnonor-" + Guid.NewGuid());

        public PastaTemporaria()
        {
            // The variable is set for the whole process before any test starts the app, so every
            // later LocalApplicationData lookup, and whatever the app stores there, lands in this
            // folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", pasta);
        }

        public void Dispose()
        {
            // Recursive delete also removes whatever the app wrote; xUnit disposes a class fixture
            // once, after all tests of the class.
            Directory.Delete(pasta, true);
        }
    }

    /// <summary>The app started through MainActivity as the launcher starts it, and used by its commands.</summary>
    public class AppTests : IClassFixture<PastaTemporaria>
    {
        /// <summary>
        /// Both casts assume the main page is a MasterDetailPage whose detail is a NavigationPage;
        /// otherwise the test fails with InvalidCastException.
        /// </summary>
        static MasterDetailPage Menu => (MasterDetailPage)Application.Current.MainPage;

        static NavigationPage Detail => (NavigationPage)Menu.Detail;

        static string[] Linhas(Phone phone) => phone.Screen().Split(Environment.NewLine);

        /// <summary>
        /// Keeps only list rows shaped like "2. Pão de Batata Doce | ..." and returns the text
        /// after the number; because .* is greedy, the name runs up to the last " | " on the line.
        /// </summary>
        static string[] Nomes(Phone phone) =>
            Linhas(phone).Select(l => Regex.Match(l, @"^\d+\. (.*) \| ")).Where(m => m.Success).Select(m => m.Groups[1].Value).ToArray();

        /// <summary>
        /// Execute returns null on success, so any other result fails the test at the command that
        /// caused it.
        /// </summary>
        static void Executa(Phone phone, params string[] comandos)
        {
            foreach (var comando in comandos)
                Assert.Null(phone.Execute(comando));
        }

        [Fact]
        public async Task Inicio_MostraAHome_EGuardaAsReceitasUmaVez()
        {
            var phone = Phone.Start();

            Assert.IsType<MainPage>(Detail.CurrentPage);
            Assert.Equal("== Torrira a SOP ==", Linhas(phone)[0]);
            Assert.Contains("[Receitas]", Linhas(phone));
            // 142 is the number of recipes seeded into an empty database.
            Assert.Equal(142, (await App.Database.ListaReceita()).Count);

            // Starting again over the same data folder must not seed again, so the count stays 142
            // instead of doubling.
            Phone.Start();
            Assert.Equal(142, (await App.Database.ListaReceita()).Count);
        }

        [Fact]
        public void BotoesDaHome_AbremSuasPaginas()
        {
            var phone = Phone.Start();

            foreach (var (botao, pagina) in new[] { ("O que é", typeof(OqueE)), ("Alimentação", typeof(Alimentacao)), ("Receitas", typeof(Categorias)), ("Sobre", typeof(Sobre)) })
            {
                Executa(phone, "tap " + botao);
                // A home button pushes its page on top of MainPage, leaving a stack of exactly
                // two; back pops it so the next button starts from home.
                Assert.Equal(new[] { typeof(MainPage), pagina }, Detail.Navigation.NavigationStack.Select(p => p.GetType()));
                Executa(phone, "back");
            }
        }

        [Fact]
        public void BotoesDoMenu_TrocamODetail_EFechamOMenu()
        {
            var phone = Phone.Start();

            foreach (var (botao, pagina) in new[] { ("O que é", typeof(OqueE)), ("Alimentação", typeof(Alimentacao)), ("Receitas", typeof(Categorias)), ("Sobre", typeof(Sobre)), ("Home", typeof(MainPage)) })
            {
                Executa(phone, "menu");
                Assert.Equal("== Menu ==", Linhas(phone)[0]);
                Executa(phone, "tap " + botao);
                Assert.False(Menu.IsPresented);
                // Unlike home buttons, menu buttons replace the detail's stack with one holding
                // only the chosen page.
                Assert.IsType(pagina, Assert.Single(Detail.Navigation.NavigationStack));
            }
        }

        [Fact]
        public async Task BotoesDeCategorias_MostramAsReceitasDoTipo()
        {
            var phone = Phone.Start();
            Executa(phone, "tap Receitas");

            // The second value is the Tipo text stored in the seed data, so "almoço,janta" is one
            // literal value, not two types.
            foreach (var (botao, tipo) in new[] { ("Café", "Café da Manha"), ("Almoço", "almoço,janta"), ("Lanches", "lanche"), ("Sobremesas", "sobremesa") })
            {
                Executa(phone, "tap " + botao);
                Assert.IsType<ListaReceitas>(Detail.CurrentPage);
                // The screen must list the same names, in the same order, as the database query
                // for that type.
                Assert.Equal((await App.Database.ListaReceitaByTipo(tipo)).Select(r => r.Nome), Nomes(phone));
                Executa(phone, "back");
            }

            var favorita = (await App.Database.ListaReceitaByTipo("lanche"))[0];
            // AddFavorito returns a task of a task, so both awaits are needed for the update to
            // finish before the page opens.
            await await App.Database.AddFavorito(favorita.Id);
            Executa(phone, "tap Favoritas");
            // The favorite is removed before the screen is read; the assertion still finds it
            // because the page built its list on opening, and the shared database is clean even if
            // the assertion fails.
            await await App.Database.RemoveFavorito(favorita.Id);
            Assert.Equal(new[] { favorita.Nome }, Nomes(phone));
        }

        [Fact]
        public void Busca_FiltraPorNome_SemCaixa_ELimparMostraTudo()
        {
            var phone = Phone.Start();
            Executa(phone, "tap Receitas", "tap Café");
            Assert.Equal(15, Nomes(phone).Length);

            // Upper-case "PÃO" still matches "Pão", so the filter ignores case, accented letters
            // included.
            Executa(phone, "type PÃO");
            Assert.Equal(new[] { "Pão com Pasta de Amendoim", "Pão de Batata Doce" }, Nomes(phone));

            // type with no text clears the search and brings back all 15 breakfast recipes.
            Executa(phone, "type");
            Assert.Equal(15, Nomes(phone).Length);
        }

        [Fact]
        public async Task BuscaEmFavoritas_FiltraAsFavoritas()
        {
            var phone = Phone.Start();
            // ListaReceitaByNome can return several recipes with one name; the first is taken.
            var favoritas = new[] { (await App.Database.ListaReceitaByNome("Pão de Batata Doce"))[0], (await App.Database.ListaReceitaByNome("Salada de Frutas"))[0] };
            foreach (var receita in favoritas)
                await await App.Database.AddFavorito(receita.Id);
            try
            {
                Executa(phone, "tap Receitas", "tap Favoritas", "type batata");
                Assert.Equal(new[] { "Pão de Batata Doce" }, Nomes(phone));

                Executa(phone, "type");
                Assert.Equal(new[] { "Pão de Batata Doce", "Salada de Frutas" }, Nomes(phone));
            }
            finally
            {
                foreach (var receita in favoritas)
                    await await App.Database.RemoveFavorito(receita.Id);
            }
        }

        [Fact]
        public async Task TocarUmaLinha_AbreODetalheDaReceita()
        {
            var phone = Phone.Start();
            // Rows count from 1: row 2 opens index 1 of the type's list, which the screen shows in
            // the same order.
            Executa(phone, "tap Receitas", "tap Sobremesas", "row 2");

            var receita = (await App.Database.ListaReceitaByTipo("sobremesa"))[1];
            Assert.IsType<DetalheReceita>(Detail.CurrentPage);
            // Skip(2) passes the title and the favorite button line, which the next test finds at
            // index 1.
            Assert.Equal(new[] { receita.Nome, "Ingredientes:", receita.Ingredientes, "Modo de Preparo:", receita.ModoPreparo },
                Linhas(phone).Skip(2).Take(5));
        }

        [Fact]
        public async Task BotaoFavorito_AdicionaERemove()
        {
            var phone = Phone.Start();
            Executa(phone, "tap Receitas", "tap Lanches", "row 1");
            // A fresh database has no favorites, so the button starts in its add state.
            Assert.Equal("[Adicionar aos Favoritos ☆]", Linhas(phone)[1]);
            var nome = Linhas(phone)[2];

            // Only the first word of the label is given, as with "tap Receitas" for "[Receitas]".
            Executa(phone, "tap Adicionar");
            Assert.Equal("[Remover dos Favoritos ★]", Linhas(phone)[1]);
            // The button writes through to the database, not just to its label.
            Assert.Equal(new[] { nome }, (await App.Database.ListaFavoritos()).Select(r => r.Nome));

            Executa(phone, "tap Remover");
            Assert.Equal("[Adicionar aos Favoritos ☆]", Linhas(phone)[1]);
            Assert.Empty(await App.Database.ListaFavoritos());
        }
    }
}
