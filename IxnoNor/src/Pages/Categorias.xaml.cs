/*
 * A Xamarin.Forms page where each click handler opens a ListaReceitas page, passing its own
 * category string, by pushing it onto the page's navigation stack.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxnoNor.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Categorias : ContentPage
    {
        public Categorias()
        {
            // Loads the compiled XAML, which must define the buttons wired to these handlers.
            InitializeComponent();
        }

        private void cafe_Clicked(object sender, System.EventArgs e)
        {
            Navigation.PushAsync(new ListaReceitas("Café da Manha"));
        }

        private void janta_Clicked(object sender, System.EventArgs e)
        {
            // One comma-joined string is passed; any splitting happens inside ListaReceitas, not
            // here.
            Navigation.PushAsync(new ListaReceitas("almoço,janta"));
        }

        private void lanche_Clicked(object sender, System.EventArgs e)
        {
            Navigation.PushAsync(new ListaReceitas("lanche"));
        }

        private void sobremesa_Clicked(object sender, System.EventArgs e)
        {
            Navigation.PushAsync(new ListaReceitas("sobremesa"));
        }

        private void favoritas_Clicked(object sender, System.EventArgs e)
        {
            Navigation.PushAsync(new ListaReceitas("favoritos"));
        }
    }
}
