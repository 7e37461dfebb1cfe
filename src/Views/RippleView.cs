using XF.Material.Forms.UI;

namespace ElriNo.Forms.Views
{
    /// <summary>
    /// A MaterialCard that raises Clicked when tapped.
    /// </summary>
    public class RippleView : MaterialCard
    {
        public RippleView() => IsClickable = true;
    }
}
