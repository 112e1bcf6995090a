/*
 * Stores and queries recipes in one SQLite file through a single sqlite-net async connection. The
 * constructor opens the file and waits until the Receita table exists, and only after that do the
 * list methods read it. ListaReceita reads with no filter, the other list methods filter by
 * equality on Nome, Tipo or Favorito, and all of them sort by Nome; ReceitaById filters on Id and
 * returns one row or null. A favourite flag is changed by reading the row and writing back a full
 * copy with only Favorito altered. InsereTodasReceitas fills the table with a fixed recipe list
 * through AddReceita, awaiting each insert in turn. ApagaBanco drops the table, which only a new
 * Database instance creates again.
 */
using IxnoNor.DB.Models;
using System;
using System.Collections.Generic;
using SQLite;
using System.Threading.Tasks;

namespace IxnoNor.DB.DataHelper
{
    /// <summary>
    /// Data-access wrapper around one SQLite file. It holds a single async connection and reads and
    /// writes only the Receita table.
    /// </summary>
    public class Database
    {
        /// <summary>
        /// Shared by every method, so all queries and writes go through one connection to the same
        /// file.
        /// </summary>
        private readonly SQLiteAsyncConnection _database;

        /// <summary>
        /// dbPath is the file that SQLite opens, or creates if it is not there yet.
        /// </summary>
        public Database(string dbPath)
        {
            // In sqlite-net, the second argument makes DateTime values be stored as ticks rather
            // than text.
            _database = new SQLiteAsyncConnection(dbPath, true);
            // The constructor blocks here so the table is there before any other method runs.
            // Without this, the first query on a new database could fail because the table does
            // not exist yet. CreateTableAsync leaves an existing table and its rows in place.
            _database.CreateTableAsync<Receita>().Wait();
        }

        /// <summary>
        /// Drops the whole Receita table and all its rows. Afterwards, every other method needs the
        /// table to be created again before it can work, because only the constructor creates it.
        /// </summary>
        public  async Task ApagaBanco()
        {
            // The table to drop is set only by the generic type, so this removes all recipes,
            // including favourite flags.
            _database.DropTableAsync<Receita>().Wait();
        }

        /// <summary>
        /// Inserts one new row and does no check for duplicates. Calling it twice with the same
        /// values gives two rows with different Ids. The returned task must be awaited before the
        /// caller can rely on the row being stored.
        /// </summary>
        public Task AddReceita(string nome, string ingredientes, string modoPreparo,string tempo, string tipo, bool favorito)
        {
            // Id is not set here, so the row gets whatever Id the mapping for Receita gives it on
            // insert.
            var receita = new Receita
            {
                Nome = nome,
                Ingredientes = ingredientes,
                ModoPreparo = modoPreparo,
                Tempo = tempo,
                Tipo = tipo,
                Favorito = favorito,


            };

            // The task is returned rather than awaited, so any insert error surfaces when the
            // caller awaits it.
            return _database.InsertAsync(receita);
        }
        /// <summary>
        /// All recipes, sorted by Nome. An empty table gives an empty list, not null.
        /// </summary>
        public async Task<List<Receita>> ListaReceita()
        {
            // Nome is compared as stored text, so the sort is by character values and not by
            // Portuguese alphabet rules.
            return await _database.Table<Receita>().OrderBy(x => x.Nome).ToListAsync();
        }

        /// <summary>
        /// Exact match on the whole name, with no partial or "contains" matching. Names are not
        /// unique in the seed data (for example "Ratatouille" and "Peixe ao Molho de Maracujá" each
        /// appear twice), so this can return more than one row. No match gives an empty list.
        /// </summary>
        public async Task<List<Receita>> ListaReceitaByNome(string nome)
        {
            // Every row here has the same Nome, so the OrderBy does not change which rows come
            // back. It only keeps the same query shape as the other lists.
            return await _database.Table<Receita>().Where(x => x.Nome == nome).OrderBy(x => x.Nome).ToListAsync();
        }

        /// <summary>
        /// tipo must equal the stored Tipo string exactly. The seed data uses "Café da Manha",
        /// "lanche", "almoço,janta" and "sobremesa". "almoço,janta" is one value, so passing
        /// "almoço" alone finds none of those rows.
        /// </summary>
        public async Task<List<Receita>> ListaReceitaByTipo(string tipo)
        {
            // Results within one type are sorted by name.
            return await _database.Table<Receita>().Where(x => x.Tipo == tipo).OrderBy(x => x.Nome).ToListAsync();
        }
        
        /// <summary>
        /// Only rows whose Favorito flag is true, sorted by name. It gives an empty list when
        /// nothing is marked.
        /// </summary>
        public async Task<List<Receita>> ListaFavoritos()
        {
            // sqlite-net turns this lambda into a SQL WHERE on the Favorito column, where a bool
            // is kept as the integer 1 or 0, so only rows stored with 1 match. Every call in
            // InsereTodasReceitas passes false, so right after seeding this returns an empty list
            // until AddFavorito sets a flag. A row cleared by RemoveFavorito drops out of this
            // list again, because its whole row is rewritten with 0.
            return await _database.Table<Receita>().Where(x => x.Favorito == true).OrderBy(x => x.Nome).ToListAsync();
        }

        /// <summary>
        /// Returns null when no row has this id, so callers must handle null.
        /// </summary>
        public async Task<Receita> ReceitaById(int id)
        {
            // The lambda becomes a WHERE on Id, and FirstOrDefaultAsync takes at most one row from
            // the result. When nothing matches, the awaited task yields null, the default for the
            // Receita reference type, and no exception is thrown. AddFavorito and RemoveFavorito
            // run this same query inline instead of calling this method, so the three lookups are
            // separate copies of one query.
            return await _database.Table<Receita>().Where(x => x.Id == id).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Sets Favorito to true for the recipe with this id. The id must exist: if the lookup
        /// finds nothing, res is null and reading res.Id throws a NullReferenceException.
        /// </summary>
        public async Task<Task> AddFavorito(int id)
        {
            // Reads the current row first, so the update below can write every column back
            // unchanged except the flag.
            var res = await _database.Table<Receita>().Where(x => x.Id == id).FirstOrDefaultAsync();

            // A new object is built with every stored field copied. UpdateAsync writes all mapped
            // columns by primary key, so a field left out here would be overwritten with its
            // default value.
            var receita = new Receita
            {
                Id = res.Id,
                Nome = res.Nome,
                Ingredientes = res.Ingredientes,
                Favorito = true,
                ModoPreparo = res.ModoPreparo,
                Tempo = res.Tempo,
                Tipo = res.Tipo
            };

            // The update task is returned without being awaited. The outer task finishes once it
            // has been started, and the caller has to await the inner Task to know the row is
            // written.
            return _database.UpdateAsync(receita);
        }

        /// <summary>
        /// Same as AddFavorito but clears the flag. The same rule applies: the id must exist, or
        /// res is null and the copy below throws.
        /// </summary>
        public async Task<Task> RemoveFavorito(int id)
        {
            // Because this method is async, a NullReferenceException from a missing id is not
            // thrown at the call. It is stored in the returned outer Task and rethrown when the
            // caller awaits it. The throw happens in the object initializer below, before
            // UpdateAsync is reached, so a bad id leaves the table unchanged.
            var res = await _database.Table<Receita>().Where(x => x.Id == id).FirstOrDefaultAsync();

            // Every column is copied so that only Favorito changes when the whole row is
            // rewritten.
            var receita = new Receita
            {
                Id = res.Id,
                Nome = res.Nome,
                Ingredientes = res.Ingredientes,
                Favorito = false,
                ModoPreparo = res.ModoPreparo,
                Tempo = res.Tempo,
                Tipo = res.Tipo
            };

            // As in AddFavorito, the caller awaits the returned inner Task to wait for the write.
            return _database.UpdateAsync(receita);
        }

        /// <summary>
        /// Seeds the built-in recipe set, one insert at a time in the order listed. Each call is
        /// awaited before the next, so rows go in in this order and a failure stops the rest from
        /// being inserted. Nothing checks for existing rows, so calling this on a filled table adds
        /// a second copy of every recipe.
        /// </summary>
        public async Task InsereTodasReceitas()
        {

            //// Café da manhã

            await AddReceita("Torradas com Abacate", "Pão integral, abacate maduro, sal", "1. Torre o pão integral até ficar crocante.\n2. Amasse o abacate maduro e espalhe generosamente sobre as torradas.\n3. Adicione uma pitada de sal por cima.", "10 minutos", "Café da Manha", false);

            // Ingredients and ModoPreparo are free text. Steps are split with "\n" inside the
            // string, and the list screens show whatever text is stored here.
            await AddReceita("Vitamina de Banana e Aveia", "1 banana madura, 2 colheres de sopa de aveia, 1 xícara de leite vegetal", "1. No liquidificador, adicione a banana, aveia e leite vegetal.\n2. Bata até obter uma mistura cremosa.\n3. Despeje em um copo e sirva.", "5 minutos", "Café da Manha", false);

            // Steps are numbered by hand as part of the text ("1.", "2." and so on). Nothing in
            // this class parses or counts them, so the numbering is only what a reader sees when
            // the stored text is shown.
            await AddReceita("Ovos Mexidos com Tomate", "2 ovos, 1 tomate médio, sal a gosto", "1. Bata os ovos em uma tigela.\n2. Corte o tomate em cubos pequenos.\n3. Em uma frigideira, despeje os ovos batidos e adicione os tomates.\n4. Cozinhe mexendo até os ovos ficarem firmes.\n5. Tempere com sal a gosto.", "10 minutos", "Café da Manha", false);

            // Tempo is plain text such as "15 minutos", not a number of minutes. No query in this
            // class filters or sorts on it, so any ordering by preparation time would first have
            // to parse these strings.
            await AddReceita("Mingau de Quinoa", "1/2 xícara de quinoa, 1 xícara de leite vegetal, canela a gosto", "1. Cozinhe a quinoa em leite vegetal até ficar macia.\n2. Adoce com canela a gosto.\n3. Sirva quente.", "15 minutos", "Café da Manha", false);

            // ListaReceitaByNome must be given this exact name, including its mixed capitals
            // ("peito de peru magro" in lower case, "Queijo" capitalised). The search is an
            // equality test on the stored Nome and does no trimming or case folding of its own.
            await AddReceita("Sanduíche de peito de peru magro e Queijo", "2 fatias de pão integral, peito de peru magro, queijo", "1. Monte o sanduíche com fatias de peito de peru magro e queijo.\n2. Pode ser consumido frio ou tostado.", "5 minutos", "Café da Manha", false);

            // Commas separate the items in this ingredient string, but the whole list is one TEXT
            // value. Splitting it into separate items is left to whatever reads the row.
            await AddReceita("Cereal com Leite de Amêndoas", "1 xícara de cereal sem glúten, 1 xícara de leite de amêndoas, morangos para decorar", "1. Sirva o cereal em uma tigela.\n2. Despeje o leite de amêndoas por cima.\n3. Decore com morangos.", "5 minutos", "Café da Manha", false);

            // Tempo and the time in the last step agree here at 30 minutos, but they are two
            // separate strings, so editing one does not change the other.
            await AddReceita("Pão de Batata Doce", "1 xícara de purê de batata doce, 2 xícaras de polvilho doce, 1 colher de chá de sal", "1. Misture o purê de batata doce, polvilho doce e sal.\n2. Asse em forma untada por 30 minutos.", "30 minutos", "Café da Manha", false);

            // An exact-match search for "Salada de Frutas" returns only this row. The dessert
            // "Salada de Frutas com Mel e Hortelã" near the end has a longer name, so the equality
            // test does not pick it up, and its Tipo also differs.
            await AddReceita("Salada de Frutas", "1 maçã, 1 banana, morangos a gosto", "1. Corte a maçã, banana e morangos em pedaços.\n2. Misture delicadamente.\n3. Sirva imediatamente.", "10 minutos", "Café da Manha", false);

            // Three banana pancake rows exist under different names: this one, "Pancakes de Banana
            // e Aveia" under lanche, and "Panquecas de Banana com Calda de Morango" under
            // almoço,janta. Each is a separate row, and a search by one of these names finds none
            // of the others.
            await AddReceita("Panquecas de Banana", "2 bananas maduras, 1 xícara de aveia em flocos, 1 ovo", "1. Em um liquidificador, misture as bananas, aveia e ovo.\n2. Despeje pequenas porções em uma frigideira e cozinhe ambos os lados.\n3. Sirva quente.", "15 minutos", "Café da Manha", false);

            // ListaReceitaByTipo returns this group sorted by name, so "Smoothie de Manga e Coco"
            // comes after "Salada de Frutas" and "Sanduíche...": after "S", the letter 'a' has a
            // lower character value than 'm'.
            await AddReceita("Smoothie de Manga e Coco", "1 manga madura, 1 xícara de leite de coco, 1/2 xícara de água", "1. No liquidificador, misture a manga, leite de coco e água.\n2. Bata até obter uma consistência cremosa.\n3. Sirva imediatamente.", "5 minutos", "Café da Manha", false);

            // This ingredient string is longer than most, but it is passed and stored the same
            // way, and AddReceita sets no length limit of its own.
            await AddReceita("Muffins de Cenoura", "1 cenoura ralada, 1 xícara de farinha de aveia, 1 colher de chá de fermento em pó, 1/2 xícara de leite vegetal, 1/4 de xícara de óleo vegetal, 1/4 de xícara de açúcar mascavo", "1. Misture a cenoura ralada, farinha de aveia, fermento, leite vegetal, óleo vegetal e açúcar mascavo.\n2. Asse em forminhas por 25 minutos.", "25 minutos", "Café da Manha", false);

            // Punctuation such as "!" goes into the column as written. InsertAsync binds each
            // value as a parameter, so quotes or exclamation marks in the text need no escaping.
            await AddReceita("Pão com Pasta de Amendoim", "2 fatias de pão integral, 2 colheres de sopa de pasta de amendoim, 1 banana", "1. Monte o sanduíche com pasta de amendoim e rodelas de banana.\n2. Delicie-se!", "10 minutos", "Café da Manha", false);

            // The order of these calls sets only the order of insertion. ListaReceita and
            // ListaReceitaByTipo sort by Nome, so where this row appears in the results depends on
            // its name, not on its place in this method.
            await AddReceita("Iogurte com Mel e Amêndoas", "1 xícara de iogurte sem lactose, mel a gosto, amêndoas picadas", "1. Em uma tigela, coloque o iogurte.\n2. Regue com mel a gosto.\n3. Polvilhe amêndoas picadas por cima.", "5 minutos", "Café da Manha", false);

            // A wrap is filed under "Café da Manha" here only because that is the string passed.
            // AddReceita checks Tipo against no list, so a row's category is whatever text the
            // call gives it.
            await AddReceita("Wrap de Frango com Alface", "Peito de frango grelhado, folhas de alface, molho de iogurte", "1. Coloque o frango grelhado e as folhas de alface em uma tortilha.\n2. Regue com molho de iogurte.\n3. Enrole e aproveite!", "15 minutos", "Café da Manha", false);

            // Last row of the breakfast group. Every row in the group uses "Café da Manha" with no
            // tilde on "Manha", so ListaReceitaByTipo("Café da Manhã") would return none of them.
            await AddReceita("Tapioca com Queijo e Tomate", "Goma de tapioca, queijo ralado, tomate em rodelas", "1. Aqueça a goma de tapioca em uma frigideira até formar uma massa firme.\n2. Adicione queijo e tomate.\n3. Dobre ao meio e sirva.", "10 minutos", "Café da Manha", false);

            // Lanches


            await AddReceita("Frittata de Espinafre e Tomate", "4 ovos, 1 xícara de espinafre, 1/2 xícara de tomate cereja, Sal e pimenta a gosto", "Bata os ovos e misture com espinafre e tomate. Cozinhe em fogo baixo até firmar.", "15 minutos", "lanche", false);
            // Recipes in this group have Tipo "lanche" in lower case. ListaReceitaByTipo matches
            // it only when given that exact spelling.
            await AddReceita("Pancakes de Banana e Aveia", "2 bananas maduras, 1 xícara de aveia em flocos, 1/2 xícara de leite de amêndoas", "Amasse as bananas, misture com aveia e leite. Asse pequenas panquecas na frigideira.", "20 minutos", "lanche", false);
            // In the lanche group ModoPreparo is a short sentence or two without numbered steps,
            // unlike the breakfast rows above. Both forms are stored the same way.
            await AddReceita("Omelete de Abobrinha e Cogumelos", "3 ovos, 1/2 abobrinha, 1/4 de xícara de cogumelos, Sal e pimenta a gosto", "Bata os ovos e misture com abobrinha e cogumelos. Cozinhe em fogo médio até firmar.", "15 minutos", "lanche", false);
            // ListaReceitaByNome("Tapioca") returns nothing. Several rows here start with that
            // word, but the equality test needs the whole name.
            await AddReceita("Tapioca de Frango com Legumes", "Tapioca, 1/2 xícara de frango desfiado, Legumes picados a gosto, Sal e limão a gosto", "Prepare a tapioca e recheie com frango desfiado e legumes. Tempere com sal e limão.", "10 minutos", "lanche", false);
            // The Tempo "8 minutos" shows why these strings cannot be ordered as text. Compared
            // character by character, "15 minutos" comes before "8 minutos" because '1' is less
            // than '8'.
            await AddReceita("Pão de Batata Doce com Abacate", "2 fatias de pão de batata doce, 1/2 abacate maduro, Sal e pimenta a gosto", "Asse ou toste o pão e amasse o abacate sobre ele. Tempere com sal e pimenta.", "8 minutos", "lanche", false);
            // First of many "Crepioca de ..." rows. In the character-value sort that ListaReceita
            // uses, "Crepe de Ricota com Espinafre" comes ahead of all of them, because after
            // "Crep" the letter 'e' is less than 'i'.
            await AddReceita("Crepioca de Espinafre e Queijo", "2 colheres de sopa de goma de tapioca, 1 ovo, 1/2 xícara de espinafre, Queijo a gosto", "Misture a goma de tapioca com o ovo e espinafre. Despeje na frigideira e adicione queijo.", "10 minutos", "lanche", false);
            await AddReceita("Panquecas de Coco e Morango", "1 xícara de farinha de coco, 2 ovos, 1/2 xícara de morangos picados", "Bata os ovos, adicione a farinha de coco e morangos. Asse pequenas panquecas.", "15 minutos", "lanche", false);
            // Nome here is "Ovos Poche" without an accent, while the method text says "pochê". A
            // search by name needs the unaccented form stored in Nome.
            await AddReceita("Ovos Poche com Abacate", "2 ovos, 1/2 abacate maduro, Sal e pimenta a gosto", "Cozinhe os ovos pochê e sirva sobre o abacate amassado. Tempere a gosto.", "10 minutos", "lanche", false);
            // Guacamole appears only inside the ingredient and method text. This class has no
            // search over those columns, so it cannot find recipes by ingredient.
            await AddReceita("Tortilha de Batata Doce com Guacamole", "1 batata doce, 1 abacate, Tomate e coentro a gosto, Sal e limão a gosto", "Rale a batata doce e asse na frigideira. Sirva com guacamole de abacate, tomate e coentro.", "20 minutos", "lanche", false);
            await AddReceita("Crepe de Ricota com Espinafre", "1/2 xícara de ricota, 1/2 xícara de espinafre, 2 ovos", "Misture a ricota, espinafre e ovos. Despeje na frigideira e cozinhe até dourar.", "12 minutos", "lanche", false);
            await AddReceita("Omelete de Queijo Cottage e Tomate", "3 ovos, 1/2 xícara de queijo cottage, 1/4 de xícara de tomate picado, Sal e pimenta a gosto", "Bata os ovos e misture com queijo cottage e tomate. Cozinhe até firmar.", "15 minutos", "lanche", false);
            // In the name sort, the 'ã' in "Pão" has a higher character value than 'n', so
            // "Pancakes de Banana e Aveia" is listed before "Pão de Aveia com Pasta de Amendoim".
            await AddReceita("Pão de Aveia com Pasta de Amendoim", "2 fatias de pão de aveia, 2 colheres de sopa de pasta de amendoim, Banana em rodelas", "Asse ou toste o pão e espalhe a pasta de amendoim. Adicione rodelas de banana.", "8 minutos", "lanche", false);
            // Quantities such as "50g" stay inside the ingredient text. There is no separate field
            // for amount or unit.
            await AddReceita("Ovos Mexidos com Salmão Defumado", "2 ovos, 50g de salmão defumado, Sal e pimenta a gosto", "Cozinhe os ovos mexidos e adicione o salmão defumado. Tempere a gosto.", "10 minutos", "lanche", false);
            await AddReceita("Tapioca de Frutas Tropicais", "Tapioca, 1/2 xícara de manga picada, 1/4 de xícara de abacaxi picado, Coco ralado", "Prepare a tapioca e recheie com as frutas tropicais. Adicione coco ralado.", "10 minutos", "lanche", false);
            // After "Panc" versus "Panq", the letter 'c' is below 'q', so "Pancakes de Banana e
            // Aveia" comes before this row and every other "Panquecas ..." row in name order.
            await AddReceita("Panquecas de Mirtilo", "1 xícara de mirtilos, 1 xícara de farinha de trigo integral, 1 ovo", "Misture os mirtilos, farinha e ovo. Asse pequenas panquecas na frigideira.", "15 minutos", "lanche", false);
            // The two tapioca-with-chicken names match up to "Tapioca de Frango com ". Then 'C'
            // (Curry) is less than 'L' (Legumes), so this row is listed first, although it was
            // inserted later.
            await AddReceita("Tapioca de Frango com Curry", "Tapioca, 1/2 xícara de frango desfiado, 1 colher de chá de curry, Sal a gosto", "Prepare a tapioca e recheie com frango temperado com curry. Adicione sal a gosto.", "12 minutos", "lanche", false);
            await AddReceita("Crepioca de Banana com Canela", "2 colheres de sopa de goma de tapioca, 1 banana madura, Canela a gosto", "Misture a goma de tapioca com a banana amassada. Despeje na frigideira e polvilhe com canela.", "10 minutos", "lanche", false);
            await AddReceita("Omelete de Camarão com Abobrinha", "3 ovos, 1/2 xícara de camarões cozidos, 1/4 de xícara de abobrinha picada, Sal e pimenta a gosto", "Bata os ovos e misture com camarão e abobrinha. Cozinhe até firmar.", "15 minutos", "lanche", false);
            // This text is almost the same as "Pão de Batata Doce com Abacate" above, but it is
            // stored as a separate row with its own name. Nothing here merges or links similar
            // recipes.
            await AddReceita("Pão de Quinoa com Pasta de Abacate", "2 fatias de pão de quinoa, 1/2 abacate maduro, Sal e pimenta a gosto", "Asse ou toste o pão e amasse o abacate sobre ele. Tempere com sal e pimenta.", "8 minutos", "lanche", false);
            await AddReceita("Tortilha de Milho com Salsa de Abacate", "1 xícara de farinha de milho, 1 abacate, Tomate e coentro a gosto, Sal e limão a gosto", "Misture a farinha de milho com água e asse na frigideira. Sirva com salsa de abacate.", "18 minutos", "lanche", false);
            // Here ModoPreparo splits its two steps with "\n" but without numbers. That is a third
            // form, beside the numbered breakfast steps and the single sentences above.
            await AddReceita("Crepioca de Abóbora com Espinafre", "2 colheres de sopa de goma de tapioca, 1/4 de xícara de abóbora cozida e amassada, 1/2 xícara de espinafre picado, Sal a gosto", "Misture todos os ingredientes.\nDespeje na frigideira e cozinhe até dourar.", "12 minutos", "lanche", false);
            await AddReceita("Crepioca de Beterraba com Ricota", "2 colheres de sopa de goma de tapioca, 2 colheres de sopa de beterraba ralada, 2 colheres de sopa de ricota amassada, Sal a gosto", "Combine os ingredientes e cozinhe na frigideira até firmar.", "10 minutos", "lanche", false);
            await AddReceita("Crepioca de Couve-flor com Frango Desfiado", "2 colheres de sopa de goma de tapioca, 1/4 de xícara de couve-flor cozida e picada, 1/2 xícara de frango desfiado, Sal a gosto", "Misture tudo e cozinhe na frigideira até ficar firme.", "12 minutos", "lanche", false);
            // Sweet and savoury crepioca rows share the "lanche" Tipo. Only the text of Nome and
            // Ingredientes tells them apart.
            await AddReceita("Crepioca de Abacate com Cacau", "2 colheres de sopa de goma de tapioca, 1/2 abacate maduro, 1 colher de chá de cacau em pó, Mel a gosto", "Amasse o abacate, misture com cacau e mel.\nCozinhe na frigideira.", "10 minutos", "lanche", false);
            await AddReceita("Crepioca de Brócolis com Queijo Minas", "2 colheres de sopa de goma de tapioca, 1/4 de xícara de brócolis cozidos e picados, 2 colheres de sopa de queijo minas, Sal a gosto", "Combine os ingredientes e cozinhe até dourar na frigideira.", "12 minutos", "lanche", false);
            await AddReceita("Crepioca de Banana com Amêndoas", "2 colheres de sopa de goma de tapioca, 1 banana madura amassada, 1 colher de sopa de amêndoas picadas, Canela a gosto", "Misture todos os ingredientes.\nCozinhe na frigideira até ficar firme.", "10 minutos", "lanche", false);
            // In the character-value sort the three "Crepioca de Ab..." rows come out as Abacate,
            // then Abobrinha, then Abóbora: 'a' sorts before 'o', and plain 'o' sorts before the
            // accented 'ó'.
            await AddReceita("Crepioca de Abobrinha com Tomate Seco", "2 colheres de sopa de goma de tapioca, 1/4 de xícara de abobrinha ralada, 2 colheres de sopa de tomate seco picado, Sal a gosto", "Combine os ingredientes e cozinhe na frigideira até dourar.", "12 minutos", "lanche", false);
            await AddReceita("Crepioca de Pêssego com Coco", "2 colheres de sopa de goma de tapioca, 1/2 pêssego maduro picado, 1 colher de sopa de coco ralado, Mel a gosto", "Misture tudo e cozinhe na frigideira até ficar firme.", "10 minutos", "lanche", false);
            // Compare "Frittata de Espinafre e Tomate" at the top of this group. The ingredients
            // are similar but Nome differs, so each row is reached only by its own exact name or
            // by its Id.
            await AddReceita("Crepioca de Espinafre com Tomate", "2 colheres de sopa de goma de tapioca, 1/2 xícara de espinafre picado, 2 colheres de sopa de tomate picado, Sal a gosto", "Combine os ingredientes e cozinhe até dourar na frigideira.", "12 minutos", "lanche", false);
            // Last crepioca row. Tempo in this run is either "10 minutos" or "12 minutos", kept as
            // text.
            await AddReceita("Crepioca de Morango com Chia", "2 colheres de sopa de goma de tapioca, 1/2 xícara de morangos picados, 1 colher de sopa de sementes de chia, Mel a gosto", "Misture todos os ingredientes.\nCozinhe na frigideira até ficar firme.", "10 minutos", "lanche", false);
            // From here on, some ingredient lists are split with "\n" instead of commas. Both
            // forms are stored as they are.
            await AddReceita("Bolo de Caneca de Banana e Canela", "1 banana madura amassada\n2 colheres de sopa de aveia\n1 ovo\n1 colher de chá de canela\n1 colher de chá de fermento em pó", "Misture todos os ingredientes e leve ao microondas por 2 minutos.", "2 minutos", "lanche", false);
            // Among the mug cakes that start with 'M', name order is Maracujá, then Maçã, then
            // Melancia. After "Ma", 'r' has a lower value than 'ç', and both come before "Me".
            await AddReceita("Bolo de Caneca de Maçã e Amêndoas", "1 maçã pequena ralada\n2 colheres de sopa de farinha de amêndoas\n1 ovo\n1 colher de chá de mel\n1 colher de chá de fermento em pó", "Combine os ingredientes e cozinhe no microondas por 2 minutos.", "2 minutos", "lanche", false);
            await AddReceita("Bolo de Caneca de Abóbora com Coco", "1/2 xícara de abóbora cozida e amassada\n2 colheres de sopa de coco ralado\n1 ovo\n1 colher de chá de adoçante natural\n1 colher de chá de fermento em pó", "Misture tudo e leve ao microondas por 2 minutos.", "2 minutos", "lanche", false);
            await AddReceita("Bolo de Caneca de Espinafre com Queijo", "1/2 xícara de espinafre cozido e picado\n2 colheres de sopa de queijo minas\n1 ovo\nSal a gosto\n1 colher de chá de fermento em pó", "Combine os ingredientes e cozinhe no microondas por 2 minutos.", "2 minutos", "lanche", false);
            // Every mug cake has Tempo "2 minutos", so time does not tell them apart. Within
            // ListaReceitaByTipo("lanche") they are ordered by the words after "Bolo de Caneca de
            // ".
            await AddReceita("Bolo de Caneca de Chocolate Amargo", "2 colheres de sopa de cacau em pó\n2 colheres de sopa de farinha de amêndoas\n1 ovo\n1 colher de sopa de mel\n1 colher de chá de fermento em pó", "Misture todos os ingredientes e leve ao microondas por 2 minutos.", "2 minutos", "lanche", false);
            // "Suco e raspas de 1 limão" is the first line of this ingredient text. The order of
            // lines inside the string is kept exactly as given.
            await AddReceita("Bolo de Caneca de Limão com Chia", "Suco e raspas de 1 limão\n2 colheres de sopa de farinha de chia\n1 ovo\n1 colher de sopa de adoçante natural\n1 colher de chá de fermento em pó", "Combine os ingredientes e cozinhe no microondas por 2 minutos.", "2 minutos", "lanche", false);
            await AddReceita("Bolo de Caneca de Pêssego com Aveia", "1/2 xícara de pêssego em pedaços\n2 colheres de sopa de aveia\n1 ovo\n1 colher de chá de mel\n1 colher de chá de fermento em pó", "Misture tudo e leve ao microondas por 2 minutos.", "2 minutos", "lanche", false);
            await AddReceita("Bolo de Caneca de Morango com Coco", "1/2 xícara de morangos picados\n2 colheres de sopa de coco ralado\n1 ovo\n1 colher de sopa de adoçante natural\n1 colher de chá de fermento em pó", "Combine os ingredientes e cozinhe no microondas por 2 minutos.", "2 minutos", "lanche", false);
            await AddReceita("Bolo de Caneca de Cenoura com Nozes", "1/2 xícara de cenoura ralada\n2 colheres de sopa de nozes picadas\n1 ovo\n1 colher de sopa de mel\n1 colher de chá de fermento em pó", "Misture todos os ingredientes e leve ao microondas por 2 minutos.", "2 minutos", "lanche", false);
            await AddReceita("Bolo de Caneca de Café com Amêndoas", "1 colher de sopa de café solúvel\n2 colheres de sopa de farinha de amêndoas\n1 ovo\n1 colher de chá de adoçante natural\n1 colher de chá de fermento em pó", "Combine os ingredientes e cozinhe no microondas por 2 minutos.", "2 minutos", "lanche", false);
            // In name order "Bolo de Caneca de Abacaxi com Canela" is the first mug cake and comes
            // ahead of "Abóbora com Coco", because after "Ab" plain 'a' has a lower character
            // value than 'ó'.
            await AddReceita("Bolo de Caneca de Abacaxi com Canela", "1/2 xícara de abacaxi picado\n2 colheres de sopa de farinha de aveia\n1 ovo\n1 colher de chá de canela\n1 colher de chá de fermento em pó", "Misture tudo e leve ao microondas por 2 minutos.", "2 minutos", "lanche", false);
            await AddReceita("Bolo de Caneca de Coco com Limão", "2 colheres de sopa de coco ralado\nSuco e raspas de 1 limão\n1 ovo\n1 colher de sopa de adoçante natural\n1 colher de chá de fermento em pó", "Combine os ingredientes e cozinhe no microondas por 2 minutos.", "2 minutos", "lanche", false);
            await AddReceita("Bolo de Caneca de Maracujá com Castanha", "2 colheres de sopa de polpa de maracujá\n2 colheres de sopa de farinha de castanha\n1 ovo\n1 colher de sopa de mel\n1 colher de chá de fermento em pó", "Misture todos os ingredientes e leve ao microondas por 2 minutos.", "2 minutos", "lanche", false);
            await AddReceita("Bolo de Caneca de Tangerina com Amendoim", "Suco e raspas de 1 tangerina\n2 colheres de sopa de farinha de amendoim\n1 ovo\n1 colher de sopa de adoçante natural\n1 colher de chá de fermento em pó", "Combine os ingredientes e cozinhe no microondas por 2 minutos.", "2 minutos", "lanche", false);
            // Last lanche row. The first "almoço,janta" insert starts only after this await
            // completes, because each call waits for the one before it.
            await AddReceita("Bolo de Caneca de Melancia com Chia", "1/2 xícara de melancia picada\n2 colheres de sopa de farinha de chia\n1 ovo\n1 colher de sopa de mel\n1 colher de chá de fermento em pó", "Misture tudo e leve ao microondas por 2 minutos.", "2 minutos", "lanche", false);

            // Almoço E Janta

            await AddReceita("Frango Grelhado com Ervas Finas", "Peito de frango\nSal\nPimenta\nAlho\nErvas finas\nAzeite de oliva", "Tempere o peito de frango com sal, pimenta, alho e ervas finas.\nGrelhe em azeite de oliva até ficar dourado.", " 30 minutos", "almoço,janta", false);
            // Tipo "almoço,janta" is a single stored string, not two categories.
            await AddReceita("Estrogonofe de Carne", "Carne bovina em tiras\nCreme de castanha de caju\nCebola e alho\nMostarda dijon\nCogumelos", "Doure a carne em alho, cebola e adicione cogumelos.\nAcrescente o creme de castanha e a mostarda.\nCozinhe até engrossar.", " 40 minutos", "almoço,janta", false);
            // Tempo in this part of the list begins with a space, as in " 25 minutos". The string
            // is stored with the space, so an equality test on Tempo would have to include it.
            await AddReceita("Tilápia ao Limão e Ervas", "Filé de tilápia\nLimão\nAlho\nErvas frescas\nAzeite de oliva", "Tempere o filé de tilápia com limão, alho e ervas frescas.\nGrelhe em azeite de oliva até ficar cozido.", " 25 minutos", "almoço,janta", false);
            // Tempo mixes units, " 1 hora" here and minutes elsewhere. It is only text, and no
            // code in this class converts between them.
            await AddReceita("Carne de Panela com Legumes", "Carne bovina para panela\nBatatas\nCenouras\nCebola e alho\nCaldo de carne\nTomate e pimentão", "Cozinhe a carne com alho e cebola.\nAdicione batatas, cenouras, caldo de carne, tomate e pimentão.\nCozinhe até os legumes ficarem macios.", " 1 hora", "almoço,janta", false);
            // "Mel ou adoçante" puts a choice inside one ingredient line. Alternatives are held as
            // prose, not as separate fields.
            await AddReceita("Salmão Grelhado com Molho de Maracujá", "Filé de salmão\nMaracujá\nLimão\nMel ou adoçante\nAzeite de oliva\nSal e pimenta", "Tempere o salmão com sal, pimenta, limão e grelhe.\nMisture maracujá, mel, azeite, sal e pimenta para o molho.", " 20 minutos", "almoço,janta", false);
            await AddReceita("Peito de Peru Assado com Alecrim", "Peito de peru\nAlecrim fresco\nAlho, sal e pimenta\nAzeite de oliva", "Tempere o peito de peru com alecrim, alho, sal, pimenta e azeite.\nAsse até dourar.", " 50 minutos", "almoço,janta", false);
            await AddReceita("Espetinho de Frango com Legumes", "Frango em cubos\nPimentão, cebola, tomate\nMarinada de iogurte e especiarias", "Monte espetinhos alternando frango, pimentão, cebola e tomate.\nGrelhe e pincele com a marinada de iogurte.", " 35 minutos", "almoço,janta", false);
            // "Strogonoff de Frango" and the earlier "Estrogonofe de Carne" are spelled
            // differently, so an exact search for one spelling never returns the other.
            await AddReceita("Strogonoff de Frango", "Peito de frango em tiras\nCreme de soja\nCebola e alho\nMostarda dijon\nCogumelos", "Refogue frango, cebola e alho.\nAcrescente cogumelos, creme de soja e mostarda.\nCozinhe até engrossar.", " 30 minutos", "almoço,janta", false);
            await AddReceita("Filé Mignon Grelhado com Molho de Vinho", "Filé mignon\nVinho tinto\nAlho, tomilho\nAzeite de oliva\nSal e pimenta", "Tempere filé mignon com sal, pimenta, alho e tomilho.\nGrelhe e faça um molho com vinho, azeite, sal e pimenta.", " 40 minutos", "almoço,janta", false);
            // ListaReceitaByNome("Frango ao Curry") returns only this row. "Frango ao Curry com
            // Legumes" further down has a longer name, and the equality test does not match on
            // prefixes.
            await AddReceita("Frango ao Curry", "Peito de frango em cubos\nLeite de coco\nCurry, gengibre, alho\nCebola e tomate", "Refogue frango, cebola, alho e gengibre.\nAdicione curry, leite de coco e tomate.\nCozinhe até o frango ficar macio.", " 45 minutos", "almoço,janta", false);
            await AddReceita("Picanha Assada na Mostarda", "Picanha\nMostarda dijon\nAlho, sal e pimenta\nAlecrim fresco\nAzeite de oliva", "Tempere a picanha com mostarda, alho, sal, pimenta e alecrim.\nAsse até atingir o ponto desejado.", " 1 hora", "almoço,janta", false);
            // First of two rows named "Peixe ao Molho de Maracujá". Both have the same Nome, so
            // OrderBy gives them no fixed order relative to each other when both are returned.
            await AddReceita("Peixe ao Molho de Maracujá", "Filé de peixe\nMaracujá, limão\nMel ou adoçante\nAzeite de oliva\nSal e pimenta", "Tempere o peixe com sal, pimenta e limão.\nGrelhe e faça um molho com maracujá, mel, azeite, sal e pimenta.", " 25 minutos", "almoço,janta", false);
            await AddReceita("Frango Xadrez", "Peito de frango em cubos\nPimentão, cebola, tomate\nMolho de soja\nGengibre e alho", "Refogue frango, cebola, alho e gengibre.\nAdicione molho de soja, pimentão e tomate.\nCozinhe até o frango ficar", " 35 minutos", "almoço,janta", false);
            await AddReceita("Carne Moída com Abobrinha", "Carne moída magra\nAbobrinha em cubos\nCebola e alho\nTomate e cheiro-verde", "Tempere a carne moída com sal e pimenta.\nRefogue com abobrinha, cebola, alho, tomate e cheiro-verde.", " 30 minutos", "almoço,janta", false);
            // Capital letters have lower character values than lower-case ones, so "Salmão
            // Grelhado com Molho de Maracujá" ('G') sorts before this "Salmão ao Molho..." ('a').
            await AddReceita("Salmão ao Molho de Limão e Alcaparras", "Filé de salmão\nLimão\nAlcaparras\nAzeite de oliva\nSalsinha\nSal e pimenta", "Tempere o salmão com sal, pimenta e limão.\nGrelhe e faça um molho com alcaparras, azeite, sal, pimenta e salsinha.", " 20 minutos", "almoço,janta", false);
            await AddReceita("Frango na Papillote", "Peito de frango\nVegetais variados\nErvas frescas\nAzeite de oliva\nPapel-alumínio", "Tempere o peito de frango com sal, pimenta e ervas frescas.\nEmbrulhe com vegetais no papel-alumínio e asse.", " 30 minutos", "almoço,janta", false);
            await AddReceita("Almôndegas de Carne", "Carne moída magra\nFarinha de aveia\nOvo, cebola, alho\nMolho de tomate caseiro", "Misture carne moída, farinha de aveia, ovo, cebola e alho.\nModele almôndegas e cozinhe em molho de tomate.", " 40 minutos", "almoço,janta", false);
            await AddReceita("Peito de Frango Recheado com Espinafre", "Peito de frango\nEspinafre cozido\nQueijo cottage\nTomate seco\nSal e pimenta", "Tempere o peito de frango com sal e pimenta.\nRecheie com espinafre, queijo cottage e tomate seco.\nGrelhe até dourar.", " 45 minutos", "almoço,janta", false);
            await AddReceita("Filé de Linguado ao Molho de Limão", "Filé de linguado\nLimão\nAlho\nAzeite de oliva\nSalsinha\nSal e pimenta", "Tempere o filé de linguado com sal, pimenta e limão.\nGrelhe e faça um molho com alho, azeite, sal, pimenta e salsinha.", " 25 minutos", "almoço,janta", false);
            await AddReceita("Carne de Porco na Cerveja", "Cubos de carne de porco\nCerveja escura\nCebola e alho\nCaldo de carne\nAlecrim", "Tempere a carne de porco com sal, pimenta e cerveja.\nCozinhe com cebola, alho, caldo de carne e alecrim.", " 1 hora", "almoço,janta", false);
            await AddReceita("Coxinhas de Frango Assadas", "Coxinhas de frango\nIogurte natural\nFarinha de rosca integral\nErvas finas\nAzeite de oliva", "Mergulhe as coxinhas em iogurte natural e depois na mistura de farinha de rosca e ervas finas.\nAsse até dourar.", " 35 minutos", "almoço,janta", false);
            // "Peixe ao Curry" starts like "Peixe ao Molho de Maracujá". In name order it comes
            // first, because 'C' is less than 'M'.
            await AddReceita("Peixe ao Curry", "Filé de peixe\nLeite de coco\nCurry, gengibre, alho\nCebola e pimentão\nCoentro fresco", "Tempere o peixe com sal, pimenta e limão.\nGrelhe e faça um molho com leite de coco, curry, gengibre, alho, cebola, pimentão e coentro.", " 30 minutos", "almoço,janta", false);
            await AddReceita("Carne de Panela com Mandioca", "Carne bovina para panela\nMandioca\nCebola e alho\nTomate e pimentão\nCheiro-verde", "Cozinhe a carne com alho e cebola.\nAdicione mandioca, tomate, pimentão e cheiro-verde.", " 1 hora", "almoço,janta", false);
            await AddReceita("Sobrecoxa de Frango Grelhada", "Sobrecoxas de frango\nMarinada de limão e alecrim\nAzeite de oliva\nSal e pimenta", "Tempere as sobrecoxas com marinada de limão, alecrim, sal e pimenta.\nGrelhe em azeite de oliva.", " 40 minutos", "almoço,janta", false);
            await AddReceita("Filé de Sardinha Grelhada", "Filés de sardinha fresca\nLimão\nAlho\nAzeite de oliva\nSalsinha\nSal e pimenta", "Tempere os filés de sardinha com sal, pimenta e limão.\nGrelhe e regue com molho de alho, azeite, salsinha, sal e pimenta.", " 20 minutos", "almoço,janta", false);
            await AddReceita("Carne de Hambúrguer Caseiro", "Carne moída magra\nCebola, alho\nSalsinha, cebolinha\nOvo e farinha de aveia", "Misture carne moída, cebola, alho, salsinha, cebolinha, ovo e farinha de aveia.\nModele hambúrgueres e grelhe.", " 30 minutos", "almoço,janta", false);
            await AddReceita("Frango Teriyaki", "Peito de frango em tiras\nMolho teriyaki\nGengibre e alho\nCenoura e cebolinha\nGergelim torrado", "Refogue frango, cebola, alho e gengibre.\nAdicione molho teriyaki, cenoura, cebolinha e gergelim torrado.", " 35 minutos", "almoço,janta", false);
            await AddReceita("Tilápia Grelhada com Molho de Ervas", "Filé de tilápia\nErvas frescas\nLimão\nAlho\nAzeite de oliva\nSal e pimenta", "Tempere o filé de tilápia com sal, pimenta, alho e ervas frescas.\nGrelhe em azeite de oliva até ficar cozido.", " 25 minutos", "almoço,janta", false);
            await AddReceita("Carne de Sol na Nata", "Carne de sol desfiada\nNata\nCebola e alho\nManteiga de garrafa\nCoentro e pimenta", "Dessalgue a carne de sol e desfie.\nRefogue com cebola, alho, nata, manteiga de garrafa, coentro e pimenta.", " 1 hora", "almoço,janta", false);
            // Shrimp dishes are filed under the same "almoço,janta" value as meat and fish. A
            // filter by Tipo cannot narrow the results to one main ingredient.
            await AddReceita("Camarões ao Curry", "Camarões limpos\nLeite de coco\nCurry, gengibre, alho\nCebola e tomate\nCoentro fresco", "Refogue camarões, cebola, alho e gengibre.\nAdicione leite de coco, curry, tomate e coentro fresco.", " 30 minutos", "almoço,janta", false);
            await AddReceita("Quibe Assado", "Carne moída\nTrigo para quibe\nHortelã e cebola\nPimenta síria\nAzeite de oliva\nLimão", "Misture carne moída, trigo para quibe, hortelã, cebola e pimenta síria.\nAsse em forma untada com azeite.", " 40 minutos", "almoço,janta", false);
            // Two risotto rows exist under different names. In name order this one comes before
            // "Risoto de Frango e Brócolis", because after "Risoto de " the letter 'C' is less
            // than 'F'.
            await AddReceita("Risoto de Camarão", "Arroz arbóreo\nCamarões limpos\nVinho branco\nCaldo de peixe\nCebola e alho\nQueijo parmesão e salsinha", "Refogue cebola e alho, adicione arroz arbóreo e vinho branco.\nAcrescente caldo de peixe e camarões.\nFinalize com queijo parmesão e salsinha.", " 35 minutos", "almoço,janta", false);
            await AddReceita("Pargo Assado com Batatas", "Filé de pargo\nBatatas\nLimão\nAzeite de oliva\nSalsa e tomilho\nSal e pimenta", "Tempere o filé de pargo com sal, pimenta, limão e ervas.\nAsse com batatas em azeite de oliva.", " 30 minutos", "almoço,janta", false);
            await AddReceita("Tacos de Carne", "Carne bovina em tiras\nTortilhas de milho\nGuacamole\nSour cream\nTomate e alface", "Grelhe a carne e monte os tacos com tortilhas, guacamole, sour cream, tomate e alface.", " 25 minutos", "almoço,janta", false);
            // In name order the "Massa de ..." rows come before "Moqueca de Peixe", because after
            // "M" the letter 'a' is less than 'o'.
            await AddReceita("Moqueca de Peixe", "Filé de peixe\nLeite de coco\nDendê\nPimentões coloridos\nTomate, cebola e alho", "Refogue cebola, alho, tomate e pimentões.\nAdicione leite de coco, dendê e filé de peixe.\nCozinhe até o peixe ficar macio.", " 40 minutos", "almoço,janta", false);
            await AddReceita("Escondidinho de Frango", "Peito de frango cozido e desfiado\nPurê de mandioca\nRequeijão sem lactose\nAzeite de oliva\nSal e cheiro-verde", "Monte camadas de frango, purê de mandioca e requeijão.\nRegue com azeite e leve ao forno até dourar.", " 35 minutos", "almoço,janta", false);
            await AddReceita("Lasanha de Abobrinha", "Abobrinhas fatiadas\nMolho de tomate caseiro\nQueijo mussarela sem lactose\nCarne moída refogada\nAzeite de oliva\nManjericão fresco", "Faça camadas de abobrinha, molho de tomate, carne moída e queijo.\nRegue com azeite e leve ao forno.", " 45 minutos", "almoço,janta", false);
            // The comma inside "Ervas frescas (salsa, tomilho)" is part of one line. In this row
            // the line breaks separate the items, and commas may also appear inside an item.
            await AddReceita("Peixe Assado com Ervas", "Filé de peixe\nErvas frescas (salsa, tomilho)\nLimão\nAzeite de oliva\nAlho picado\nSal e pimenta", "Tempere o peixe com sal, pimenta, limão, ervas e alho.\nAsse com azeite de oliva até ficar dourado.", " 30 minutos", "almoço,janta", false);
            await AddReceita("Salada de Quinoa com Frango", "Quinoa cozida\nPeito de frango grelhado em tiras\nTomate-cereja\nPepino e rabanete em rodelas\nAzeite de oliva\nLimão\nSalsinha", "Misture quinoa, frango, tomate-cereja, pepino e rabanete.\nTempere com azeite, limão e salsinha.", " 20 minutos", "almoço,janta", false);
            // After "Arroz ", the upper-case 'I' has a lower character value than the lower-case
            // 'd'. So "Arroz Integral com Lentilhas e Legumes" sorts before this "Arroz de Carne
            // com Legumes".
            await AddReceita("Arroz de Carne com Legumes", "Carne bovina em cubos\nArroz integral\nCenoura, ervilhas e milho\nCebola e alho\nCaldo de carne\nAzeite de oliva\nSalsinha", "Refogue carne, cebola e alho no azeite.\nAdicione arroz, legumes e caldo de carne.\nFinalize com salsinha.", " 35 minutos", "almoço,janta", false);
            await AddReceita("Bobó de Camarão", "Camarões limpos\nMandioca cozida e amassada\nLeite de coco\nDendê\nPimentões coloridos\nTomate e cebola\nCoentro e azeite de oliva", "Refogue camarões, tomate, cebola e pimentões no azeite.\nAdicione mandioca, leite de coco, dendê e coentro.", " 50 minutos", "almoço,janta", false);
            await AddReceita("Berinjela Recheada", "Berinjelas\nCarne moída refogada\nTomate e cebola picados\nQueijo sem lactose ralado\nAzeite de oliva\nSal, pimenta e manjericão", "Corte as berinjelas ao meio e recheie com carne moída, tomate e cebola.\nRegue com azeite e asse.", " 45 minutos", "almoço,janta", false);
            await AddReceita("Frango ao Curry com Legumes", "Peito de frango em cubos\nCurry em pó\nLeite de coco\nCenoura, brócolis e couve-flor\nCebola e alho\nArroz integral\nAzeite de oliva", "Refogue frango, cebola e alho no azeite.\nAdicione curry, leite de coco e legumes.\nSirva com arroz integral.", " 30 minutos", "almoço,janta", false);
            await AddReceita("Purê de Batata-doce com Carne", "Batata-doce cozida e amassada\nCarne moída refogada\nCebola e alho\nAzeite de oliva\nSalsinha\nSal e pimenta", "Faça camadas de purê de batata-doce e carne moída.\nRegue com azeite e leve ao forno.", " 40 minutos", "almoço,janta", false);
            await AddReceita("Tabule de Quinoa", "Quinoa cozida\nTomate, pepino e cebola em cubos\nSalsinha e hortelã picados\nAzeite de oliva\nLimão\nSal e pimenta", "Misture quinoa, tomate, pepino, cebola, salsinha e hortelã.\nTempere com azeite, limão, sal e pimenta.", " 20 minutos", "almoço,janta", false);
            await AddReceita("Salada Caprese com Abacate", "Tomates, mussarela de búfala e abacate em fatias\nManjericão fresco\nAzeite de oliva\nVinagre balsâmico\nSal e pimenta", "Arrume camadas de tomate, mussarela, abacate e manjericão.\nRegue com azeite e vinagre balsâmico.", " 15 minutos", "almoço,janta", false);
            // First of two "Ratatouille" rows. Their ingredient and method texts differ, so
            // ReceitaById is the way to reach one particular copy; a search by name always returns
            // both.
            await AddReceita("Ratatouille", "Abobrinha, berinjela e tomate em rodelas\nPimentão amarelo\nCebola e alho\nMolho de tomate caseiro\nAzeite de oliva\nTomilho e alecrim", "Monte camadas de legumes, cebola, alho e molho de tomate.\nRegue com azeite e leve ao forno.", " 40 minutos", "almoço,janta", false);
            await AddReceita("Arroz Integral com Lentilhas e Legumes", "Arroz integral cozido\nLentilhas cozidas\nBrócolis, cenoura e ervilhas\nCebola e alho\nAzeite de oliva\nSalsinha\nSal e pimenta", "Refogue cebola e alho no azeite.\nAdicione arroz, lentilhas e legumes.\nFinalize com salsinha.", " 30 minutos", "almoço,janta", false);
            await AddReceita("Sopa de Legumes com Frango", "Peito de frango desfiado\nAbóbora, cenoura e batata em cubos\nMilho e ervilha\nCebola e alho\nCaldo de galinha\nAzeite de oliva\nSalsinha", "Refogue frango, cebola e alho no azeite.\nAdicione legumes, milho, ervilha e caldo de galinha.\nCozinhe até os legumes ficarem macios.", " 40 minutos", "almoço,janta", false);
            // From here on in this group Tempo has no leading space ("35 minutos"). The same time
            // can therefore appear as " 35 minutos" and "35 minutos" within one Tipo, and an
            // equality test treats these as different.
            await AddReceita("Risoto de Frango e Brócolis", "Arroz arbóreo\nPeito de frango cozido e desfiado\nBrócolis cozidos\nCebola e alho picados\nCaldo de galinha sem lactose\nVinho branco\nQueijo sem lactose\nAzeite de oliva\nSal e pimenta", "Refogue cebola e alho no azeite, adicione arroz e vinho branco. Cozinhe com caldo de galinha, misture frango, brócolis, queijo, sal e pimenta.", "35 minutos", "almoço,janta", false);
            // "Pizza de Abobrinha" and "Massa de Pizza Integral" share the word Pizza, but a name
            // search needs the full exact name, so searching "Pizza" alone returns neither.
            await AddReceita("Pizza de Abobrinha", "Abobrinhas em fatias finas\nMolho de tomate caseiro\nQueijo sem lactose\nTomate em rodelas\nManjericão fresco\nAzeite de oliva\nSal e pimenta", "Monte a pizza com abobrinha, molho, queijo, tomate e manjericão. Asse até dourar.", "25 minutos", "almoço,janta", false);
            await AddReceita("Frango Grelhado com Molho de Manga", "Peitos de frango\nMangas maduras\nSuco de limão\nMel\nPimenta caiena\nAzeite de oliva\nSal e pimenta", "Tempere frango com suco de limão, sal e pimenta. Grelhe e sirva com molho de manga, mel, pimenta caiena e azeite.", "30 minutos", "almoço,janta", false);
            // In name order "Massa de Crepes Integral", inserted below, comes before this row,
            // because after "Massa de " the letter 'C' is less than 'P'.
            await AddReceita("Massa de Pizza Integral", "Farinha de trigo integral\nFermento biológico\nÁgua morna\nAzeite de oliva\nSal\nMolho de tomate caseiro\nQueijo sem lactose\nTomate e manjericão para decorar", "Misture farinha, fermento, água, azeite e sal. Abra a massa, cubra com molho, queijo, tomate e manjericão. Asse até dourar.", "40 minutos", "almoço,janta", false);
            await AddReceita("Hambúrguer de Salmão", "Salmão fresco moído\nCebola roxa picada\nSalsinha picada\nSuco de limão\nMostarda dijon\nSal e pimenta", "Misture salmão, cebola, salsinha, suco de limão, mostarda, sal e pimenta. Modele hambúrgueres e grelhe.", "20 minutos", "almoço,janta", false);
            // This row and "Tacos de Carne" share the prefix "Tacos de ". In name order "Tacos de
            // Carne" comes first, since 'C' is less than 'F'.
            await AddReceita("Tacos de Frango com Abacate", "Peitos de frango cozidos e desfiados\nTortilhas de milho\nAbacate em cubos\nTomate em cubos\nCebola roxa picada\nCoentro picado\nMolho de iogurte sem lactose\nSal e pimenta", "Monte tacos com frango, abacate, tomate, cebola, coentro e molho de iogurte. Tempere com sal e pimenta.", "15 minutos", "almoço,janta", false);
            // This name repeats an earlier entry. Both rows are kept, each with its own Id, and a
            // search by this name returns both.
            await AddReceita("Ratatouille", "Abobrinhas em rodelas\nBerinjelas em rodelas\nTomates em rodelas\nPimentões coloridos em rodelas\nCebola em rodelas\nAlho picado\nAzeite de oliva\nTomilho fresco\nSal e pimenta", "Arrume camadas de abobrinha, berinjela, tomate, pimentão, cebola e alho em uma assadeira. Regue com azeite, tempere com tomilho, sal e pimenta. Asse até os vegetais estarem macios.", "45 minutos", "almoço,janta", false);
            // A bread side dish is still filed under "almoço,janta". The Tipo value holds no finer
            // category.
            await AddReceita("Pão de Alho com Ervas", "Pão integral\nAlho picado\nAzeite de oliva\nSalsinha picada\nTomilho fresco\nSal", "Misture alho, azeite, salsinha, tomilho e sal. Espalhe sobre fatias de pão e asse até dourar.", "15 minutos", "almoço,janta", false);
            // Another repeated name, so a search by name returns two rows here too.
            await AddReceita("Peixe ao Molho de Maracujá", "Filés de peixe\nMaracujás\nSuco de limão\nMel\nGengibre ralado\nAzeite de oliva\nSal e pimenta", "Tempere peixe com suco de limão, sal e pimenta. Grelhe e sirva com molho de maracujá, mel, gengibre e azeite.", "25 minutos", "almoço,janta", false);
            // Pancakes with strawberry sauce get "almoço,janta" here.
            // ListaReceitaByTipo("almoço,janta") therefore includes them, and
            // ListaReceitaByTipo("Café da Manha") does not.
            await AddReceita("Panquecas de Banana com Calda de Morango", "Bananas maduras\nOvo\nAveia em flocos\nLeite vegetal\nMorangos picados\nMel ou xilitol", "Bata bananas, ovo, aveia e leite. Despeje porções em uma frigideira. Sirva com morangos e mel.", "20 minutos", "almoço,janta", false);
            await AddReceita("Churrasco de Legumes", "Cogumelos\nAbobrinhas em rodelas\nTomates-cereja\nPimentões coloridos em pedaços\nCebolas em quartos\nEspetos de madeira\nAzeite de oliva\nErvas frescas\nSal e pimenta", "Monte espetos alternando cogumelos, abobrinhas, tomates, pimentões e cebolas. Regue com azeite, tempere com ervas, sal e pimenta. Grelhe até dourar.", "30 minutos", "almoço,janta", false);
            await AddReceita("Sanduíche de Frango Grelhado e Abacate", "Peito de frango grelhado\nAbacate em fatias\nTomate em rodelas\nAlface\nPão integral\nMaionese sem lactose\nMostarda dijon\nSal e pimenta", "Monte o sanduíche com frango, abacate, tomate, alface, maionese e mostarda. Tempere com sal e pimenta.", "15 minutos", "almoço,janta", false);
            await AddReceita("Massa de Crepes Integral", "Farinha de trigo integral\nLeite vegetal\nOvo\nAzeite de oliva\nSal", "Bata farinha, leite, ovo, azeite e sal. Asse porções finas em uma frigideira.", "20 minutos", "almoço,janta", false);
            // Last row with "\n"-separated ingredients before the hamburger rows, which go back to
            // commas.
            await AddReceita("Salada de Quinoa com Legumes Grelhados", "Quinoa cozida\nAbobrinhas em rodelas\nTomates-cereja\nPimentões coloridos em pedaços\nCebolas em quartos\nAzeite de oliva\nLimão\nSalsinha picada\nSal e pimenta", "Grelhe abobrinhas, tomates, pimentões e cebolas. Misture com quinoa, regue com azeite, limão, salsinha, sal e pimenta.", "30 minutos", "almoço,janta", false);

            // "Hamburguer" is spelled without the accent, so these rows do not match a search by
            // name for "Hambúrguer de Salmão", and the reverse is also true.
            await AddReceita("Hamburguer de Frango", "Peito de frango moído, Cebola picada, Alho picado, Salsinha picada, Sal e pimenta", "Misture os ingredientes, modele os hambúrgueres e grelhe.", "25 minutos", "almoço,janta", false);
            // The hamburger rows all pass the same ModoPreparo text, but each row stores its own
            // copy, so changing one leaves the others as they are.
            await AddReceita("Hamburguer de Carne com Abobrinha", "Carne moída, Abobrinha ralada, Cebola picada, Alho picado, Cominho, Sal e pimenta", "Misture os ingredientes, modele os hambúrgueres e grelhe.", "30 minutos", "almoço,janta", false);
            // This name and "Hambúrguer de Salmão" above differ only in 'u' and 'ú'. In name order
            // the unaccented form comes first, because 'u' has a lower character value than 'ú'.
            await AddReceita("Hamburguer de Salmão", "Salmão fresco moído, Cebola roxa picada, Endro picado, Mostarda de Dijon, Sal e pimenta", "Misture os ingredientes, modele os hambúrgueres e grelhe.", "20 minutos", "almoço,janta", false);
            await AddReceita("Hamburguer de Peru", "Carne de peru moída, Cenoura ralada, Cebola picada, Alho picado, Coentro picado, Sal e pimenta", "Misture os ingredientes, modele os hambúrgueres e grelhe.", "25 minutos", "almoço,janta", false);
            await AddReceita("Hamburguer de Cordeiro", "Carne de cordeiro moída, Curry em pó, Hortelã fresca picada, Cebola roxa picada, Sal e pimenta", "Misture os ingredientes, modele os hambúrgueres e grelhe.", "35 minutos", "almoço,janta", false);

            // Sobremesas

            // From here the type is "sobremesa". Queries by type must use this exact spelling.
            await AddReceita("Cheesecake de Morango Fit", "Queijo cottage, Morangos, Adoçante natural, Clara de ovo", "Misture queijo cottage, morangos picados, adoçante e claras de ovo. Asse.", "45 minutos", "sobremesa", false);
            // Desserts go back to putting their comma-separated ingredients on one line.
            await AddReceita("Torta de Limão Integral", "Biscoito integral, Margarina vegetal, Leite condensado diet, Suco de limão", "Triture biscoito integral e misture com margarina vegetal para a base. Misture leite condensado diet e suco de limão para o recheio. Asse.", "30 minutos", "sobremesa", false);
            // "Bolo de Cenoura Integral Light" comes before this row among the desserts: after
            // "B", the 'o' in "Bolo" is less than the 'r' in "Brownie".
            await AddReceita("Brownie de Chocolate Sem Glúten", "Farinha de amêndoas, Cacau em pó, Adoçante natural, Ovos, Óleo vegetal", "Misture farinha de amêndoas, cacau, adoçante, ovos e óleo vegetal. Asse.", "35 minutos", "sobremesa", false);
            await AddReceita("Pavê de Abacaxi Light", "Leite condensado diet, Creme de leite light, Leite desnatado, Amido de milho, Abacaxi fresco, Biscoitos champanhe integrais", "Faça um creme com leite condensado diet, creme de leite light, leite desnatado e amido. Monte camadas com abacaxi fresco e biscoitos integrais.", "40 minutos", "sobremesa", false);
            // Tempo "6 horas" is given in hours. As text it cannot be compared in size with values
            // such as "45 minutos".
            await AddReceita("Sorvete de Manga Natural", "Mangas maduras, Água de coco, Adoçante natural, Suco de limão", "Bata polpa de manga com água de coco, adoçante e suco de limão. Congele.", "6 horas", "sobremesa", false);
            await AddReceita("Tiramisu Fit", "Queijo ricota, Café forte, Biscoitos ladyfinger integrais, Ovos, Adoçante natural, Cacau em pó", "Misture queijo ricota, café, biscoitos integrais, ovos e adoçante. Monte camadas com biscoitos embebidos em café. Polvilhe cacau em pó.", "4 horas", "sobremesa", false);
            await AddReceita("Crumble de Maçã Saudável", "Maçãs orgânicas, Farinha de amêndoas, Adoçante natural, Canela, Óleo vegetal, Aveia sem glúten", "Misture maçãs orgânicas, farinha de amêndoas, adoçante natural, canela, óleo vegetal e aveia sem glúten. Asse.", "50 minutos", "sobremesa", false);
            await AddReceita("Mousse de Maracujá Light", "Maracujás, Iogurte grego sem gordura, Adoçante natural", "Bata polpa de maracujá com iogurte grego sem gordura e adoçante. Leve à geladeira.", "3 horas", "sobremesa", false);
            await AddReceita("Pudim de Leite Condensado Diet", "Leite condensado diet, Leite desnatado, Ovos, Adoçante natural", "Misture leite condensado diet, leite desnatado, ovos e adoçante. Faça caramelo com adoçante e cubra a forma. Asse em banho-maria.", "1 hora", "sobremesa", false);
            // "Chocolate 70%" keeps its percent sign. InsertAsync passes the value as a bound
            // parameter and the queries here compare with "=", not LIKE, so the '%' has no
            // wildcard meaning anywhere in this class.
            await AddReceita("Bolo de Cenoura Integral Light", "Cenouras, Óleo vegetal, Ovos, Adoçante natural, Farinha de trigo integral, Fermento em pó, Chocolate 70%, Leite condensado diet, Margarina vegetal", "Bata cenouras, óleo vegetal, ovos, adoçante natural e farinha integral. Asse. Cubra com brigadeiro fit feito com chocolate 70%, leite condensado diet e margarina vegetal.", "40 minutos", "sobremesa", false);
            // In the dessert list, names starting with "P" come out as Panna Cotta, then Pavê,
            // then Pudim: 'n' is below 'v' after "Pa", and "Pa" is below "Pu".
            await AddReceita("Panna Cotta de Baunilha Fit", "Leite de amêndoas, Adoçante natural, Gelatina em folhas, Essência de baunilha", "Aqueça leite de amêndoas com adoçante natural e essência de baunilha. Dissolva gelatina em folhas e misture. Leve à geladeira.", "4 horas", "sobremesa", false);
            // Among desserts starting with "C", the order is Cheesecake, Crumble, Cupcakes,
            // because 'h' comes before 'r', and 'r' comes before 'u'.
            await AddReceita("Cupcakes de Chocolate Sem Glúten", "Farinha de amêndoas, Cacau em pó, Fermento em pó, Óleo vegetal, Adoçante natural, Ovos, Leite de amêndoas, Baunilha", "Misture ingredientes secos sem glúten. Adicione óleo vegetal, adoçante natural, ovos, leite de amêndoas e baunilha. Asse.", "25 minutos", "sobremesa", false);
            // Its name starts like the breakfast "Salada de Frutas", but this row has its own
            // longer name and the Tipo "sobremesa".
            await AddReceita("Salada de Frutas com Mel e Hortelã", "Frutas variadas, Mel orgânico, Hortelã", "Corte frutas e regue com mel orgânico. Adicione folhas de hortelã.", "15 minutos", "sobremesa", false);
            // Final insert. The task from InsereTodasReceitas completes only after this await, so
            // a caller that awaits it can read the full list straight away. A caller that does not
            // await it may see the table still being filled.
            await AddReceita("Strudel de Maçã", "Maçãs orgânicas, Uvas-passas, Adoçante natural, Canela, Massa folhada integral, Óleo vegetal", "Misture maçãs orgânicas, uvas-passas, adoçante natural e canela. Coloque sobre a massa folhada integral e enrole. Asse com óleo vegetal.", "45 minutos", "sobremesa", false);
        }
    }
}
