/*
 * Resource dictionary whose entries are loaded from its XAML markup on construction.
 */
using Xamarin.Forms;

namespace ElriNo.Forms.Themes
{
  public partial class DarkTheme : ResourceDictionary
  {
    /// <summary>
    /// InitializeComponent fills the dictionary; skipping it leaves it empty.
    /// </summary>
    public DarkTheme() => InitializeComponent();
  }
}
