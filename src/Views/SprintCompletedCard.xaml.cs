/*
 * Card that starts shifted 600 units down, slides into place when Show is called, and raises
 * NewSprint when its newSprint button is clicked.
 */
using System;
namespace ElriNo.Forms.Views
{
    using XF.Material.Forms.UI;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SprintCompletedCard : ContentView
    {
        /// <summary>
        /// The empty default handler lets NewSprint be invoked with no subscribers.
        /// </summary>
        public event EventHandler NewSprint = (sender, e) => { };

        public SprintCompletedCard()
        {
            InitializeComponent();

            TranslationY = 600;

            newSprint.Clicked += NewSprint_Clicked;
        }

        void NewSprint_Clicked(object sender, EventArgs e)
        {
            NewSprint(this, new EventArgs());
        }

        public async void Show()
        {
            // Slides back to its layout position over 400 ms.
            await this.TranslateTo(0, 0, 400, Easing.CubicOut);
        }
    }
}
