/*
 * Sets up the app's side-menu shell, which runs three steps in order when built: it preloads an
 * interstitial ad, starts seeding the recipe database, and shows the main page as the detail area.
 * Each click handler swaps Detail for a new NavigationPage around its page and closes the drawer.
 */
using System;
using System.Linq;
using IxnoNor.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxnoNor
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Menu : MasterDetailPage
	{
		public Menu()
		{
			InitializeComponent();

            // PRÉ CARREGA ANUNCIO
            MarcTron.Plugin.CrossMTAdmob.Current.LoadInterstitial("YOUR_INTERSTITIAL_AD_UNIT_ID");

            //Popula banco de dados de receitas
            PopulaBanco();

            Detail = new NavigationPage(new MainPage())
            {
                BarTextColor = Color.FromHex("#fff")
            };
		}

        /// <summary>
        /// Being async void, the constructor does not wait for this, so the main page may appear
        /// before seeding finishes, and the constructor cannot catch its exceptions.
        /// </summary>
        async void PopulaBanco()
        {
           //Popula Banco de dados Receitas
            if ((await App.Database.ListaReceita()).Count < 1)
            { 
                // Runs only when the recipe list comes back empty, so later launches do not insert
                // the recipes again.
                await App.Database.InsereTodasReceitas();
            }
        }

        void home_Clicked(object sender, EventArgs e)
        {
            // Unlike the constructor's page, this NavigationPage sets no BarTextColor.
            Detail = new NavigationPage(new MainPage());
            // Closes the flyout drawer so the newly chosen page is visible.
            IsPresented = false;
        }

        void oQueE_Clicked(object sender, EventArgs e)
        {
            Detail = new NavigationPage(new IxnoNor.Pages.OqueE());
            IsPresented = false;
        }

        void alimentacao_Clicked(object sender, EventArgs e)
        {
            Detail = new NavigationPage(new IxnoNor.Pages.Alimentacao());
            IsPresented = false;
        }

        void receitas_Clicked(object sender, EventArgs e)
        {
            Detail = new NavigationPage(new IxnoNor.Pages.Categorias());
            IsPresented = false;

        }

        void sobre_Clicked(object sender, EventArgs e)
        {
            Detail = new NavigationPage(new IxnoNor.Pages.Sobre());
            IsPresented = false;
        }
    }
}
