using Xamarin.Forms;

using ElriNo.Forms.Pages;
using ElriNo.Forms.Themes;

namespace ElriNo.Forms
{
    /// <summary>
    /// The app that a phone platform creates: the device's theme and the feedback page.
    /// </summary>
    public class App : Application
    {
        public App()
        {
            ApplyTheme(RequestedTheme);
            RequestedThemeChanged += (sender, e) => ApplyTheme(e.RequestedTheme);
            MainPage = new FeedbackPage();
        }

        void ApplyTheme(OSAppTheme theme) =>
            Resources = theme == OSAppTheme.Dark ? (ResourceDictionary)new DarkTheme() : new LightTheme();
    }
}
