/*
 * Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxnoNor.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OqueE : ContentPage
    {
        public OqueE()
        {
            // Builds the controls declared in XAML; named elements are unset before this.
            InitializeComponent();
        }
    }
}
