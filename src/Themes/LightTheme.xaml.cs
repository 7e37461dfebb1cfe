/*
 * Resource dictionary filled from its paired XAML, which is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ElriNo.Forms.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LightTheme : ResourceDictionary
    {
        public LightTheme()
        {
            // Loads the resources declared in the XAML into this dictionary.
            InitializeComponent();
        }
    }
}
