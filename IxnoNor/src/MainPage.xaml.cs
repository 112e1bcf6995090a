/*
 * Home page whose four button handlers each show an interstitial ad and then push a different
 * content page onto the navigation stack.
 */
using System;
using MarcTron.Plugin;
using MarcTron.Plugin.Controls;
using Xamarin.Forms;

namespace IxnoNor
{
    public partial class MainPage : ContentPage 
    {
        public MainPage()
        {
            InitializeComponent();
            // The interstitial is requested once when the page is built, so the handlers below
            // show it without loading it themselves.
            CrossMTAdmob.Current.LoadInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
        }

        void oQueE_Clicked(object sender, EventArgs e)
        {
            CrossMTAdmob.Current.ShowInterstitial();
            // PushAsync is not awaited, so the handler returns once navigation starts.
            Navigation.PushAsync(new Pages.OqueE());
        }

        void alimentacao_Clicked(object sender, EventArgs e)
        {
            CrossMTAdmob.Current.ShowInterstitial();
            Navigation.PushAsync(new Pages.Alimentacao());
        }

        void receitas_Clicked(object sender, EventArgs e)
        {
            CrossMTAdmob.Current.ShowInterstitial();
            Navigation.PushAsync(new Pages.Categorias());
        }

        void sobre_Clicked(object sender, EventArgs e)
        {
            CrossMTAdmob.Current.ShowInterstitial();
            Navigation.PushAsync(new Pages.Sobre());
        }
    }
}
