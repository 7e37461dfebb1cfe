// Stand-in for XF.Material's MaterialCard, which no registry here serves: only the members this app uses.
using System;
using Xamarin.Forms;

namespace XF.Material.Forms.UI
{
    public class MaterialCard : Frame
    {
        public static readonly BindableProperty ElevationProperty = BindableProperty.Create(nameof(Elevation), typeof(int), typeof(MaterialCard), 1);
        public static readonly BindableProperty IsClickableProperty = BindableProperty.Create(nameof(IsClickable), typeof(bool), typeof(MaterialCard), false);

        public event EventHandler Clicked;

        public MaterialCard()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) => { if (IsClickable) Clicked?.Invoke(this, EventArgs.Empty); };
            GestureRecognizers.Add(tap);
        }

        public int Elevation { get => (int)GetValue(ElevationProperty); set => SetValue(ElevationProperty, value); }

        public bool IsClickable { get => (bool)GetValue(IsClickableProperty); set => SetValue(IsClickableProperty, value); }
    }
}
