/*
 * Xamarin.Forms page whose content is declared entirely in XAML, compiled at build time.
 */
using Xamarin.Forms.Xaml;
using Xamarin.Forms;

namespace IxnoNor.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Sobre : ContentPage
    {
        public Sobre()
        {
            // Builds the XAML-declared controls; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
