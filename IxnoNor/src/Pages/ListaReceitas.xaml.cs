/*
 * Shows a list of recipes from App.Database, either the favourites or those of one kind, narrows
 * it with a search bar and opens a detail page when one is tapped. The constructor stores the kind
 * in tipoReceita, which both the loader and the search handler read. The interstitial loaded in
 * the constructor is shown on each tap, before navigating.
 */
using IxnoNor.DB.Models;
using MarcTron.Plugin;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxnoNor.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaReceitas : ContentPage
    {
        private string tipoReceita;
        public IList<Receita> receita { get; set; }

        public ListaReceitas(string tipo)
        {
            InitializeComponent();

            // Loading here lets the tap handler show the interstitial later.
            CrossMTAdmob.Current.LoadInterstitial("ca-app-pub-0000000000000000/0000000000");
            
            tipoReceita = tipo;
            // As an async void call, this returns before the query finishes, so the list fills
            // after the page is built.
            CarregaLista(tipoReceita);
        }

        /// <summary>
        /// The literal "favoritos" selects the favourites query; any other string is passed on as
        /// the recipe kind.
        /// </summary>
        async void CarregaLista(string tipo)
        {
            if (tipo  == "favoritos")
            {
                receita = await App.Database.ListaFavoritos();
                ListaBolo.ItemsSource = receita;
            }else
            {
                receita = await App.Database.ListaReceitaByTipo(tipo);
                ListaBolo.ItemsSource = receita;
            }
           
        }

        private async void SBByBolo_TextChanged(object sender, TextChangedEventArgs e)
        {
           
            // Each keystroke re-reads this page's recipes (the favourites or the kind) from the
            // database instead of filtering receita.
            var lista = tipoReceita == "favoritos" ? await App.Database.ListaFavoritos() : await App.Database.ListaReceitaByTipo(tipoReceita);
            // Null text becomes "", and Contains("") matches every name, so clearing the bar shows
            // all recipes again; lowering both sides lets "Bolo" match "bo".
            string keyword = SBByBolo.Text?.ToLower() ?? "";
             ListaBolo.ItemsSource = lista.Where(obj => obj.Nome.ToLower().Contains(keyword));
        }

        private void ListaBolo_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            CrossMTAdmob.Current.ShowInterstitial();
            var item = e.Item as Receita;
            // Only the recipe's Id is passed to DetalheReceita.
            Navigation.PushAsync(new DetalheReceita(item.Id));
        }
    }
}
