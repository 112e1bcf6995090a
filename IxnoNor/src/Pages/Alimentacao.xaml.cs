/*
 * Xamarin.Forms page whose layout is defined by its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxnoNor.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Alimentacao : ContentPage
	{
		public Alimentacao()
		{
			// Builds the XAML controls; named elements stay null until this runs.
			InitializeComponent();
		}
	}
}
