/*
 * Shows one recipe loaded by id from App.Database and toggles its favorite flag. Loading starts in
 * the constructor without being awaited, so the labels fill in later, and the button text then
 * records the favorite state.
 */
using IxnoNor.DB;
using IxnoNor.DB.Models;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxnoNor.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DetalheReceita : ContentPage
    {
        private int idReceita;
        public DetalheReceita(int id)
        {
            InitializeComponent();
            idReceita = id;
            CarregaTela(idReceita);
        }
        async void CarregaTela(int id)
        {
            Receita receita = await App.Database.ReceitaById(id);
            lbl_nome.Text = receita.Nome;
            lbl_ingredientes.Text = receita.Ingredientes;
            lbl_modoPreparo.Text = receita.ModoPreparo;
            if (receita.Favorito)
            {
                Btn_Favorito.Text = "Remover dos Favoritos ★";
            }
            else
            {
                Btn_Favorito.Text = "Adicionar aos Favoritos ☆";
            }

        }

        async void Btn_Favorito_Clicked(object sender, EventArgs e)
        {
            // The button text is compared against the exact literal set elsewhere, so changing any
            // of the four button strings on its own breaks the toggle.
            if (Btn_Favorito.Text == "Remover dos Favoritos ★")
            {
                // The first await yields an inner task, and the second waits for that task to
                // finish before the text flips.
                await await App.Database.RemoveFavorito(idReceita);
                Btn_Favorito.Text = "Adicionar aos Favoritos ☆";
            }
            else
            {
                await await App.Database.AddFavorito(idReceita);
                Btn_Favorito.Text = "Remover dos Favoritos ★";
            }
        }
    }
}
