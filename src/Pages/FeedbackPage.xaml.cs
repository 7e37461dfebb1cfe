/*
 * Code-behind for a XAML page, compiled at build time, whose constructor only loads its markup.
 */
using Xamarin.Forms.Xaml;

namespace ElriNo.Forms.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FeedbackPage : AppContentPage
    {
        public FeedbackPage()
        {
            InitializeComponent();
        }
    }
}
