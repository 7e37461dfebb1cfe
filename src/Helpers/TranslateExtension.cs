using System;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ElriNo.Forms.Helpers
{
    /// <summary>
    /// Gives the app's string whose key is Text, from Resources/AppResources.resx.
    /// </summary>
    [ContentProperty(nameof(Text))]
    public class TranslateExtension : IMarkupExtension
    {
        static readonly ResourceManager resources = new ResourceManager("ElriNo.Forms.Resources.AppResources", typeof(TranslateExtension).Assembly);

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider) => resources.GetString(Text);
    }
}
