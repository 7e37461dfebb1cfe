/*
 * Abstract base page giving subclasses the shared application object and a public appearing hook.
 */
using Xamarin.Forms;

using ElriNo.Shared.Application;

namespace ElriNo.Forms.Pages
{
	public abstract class AppContentPage : ContentPage
	{
		protected ICrossApplication app => CrossApplication.instance;

		/// <summary>
		/// Calls the base implementation of OnAppearing directly, so any subclass override of
		/// OnAppearing is skipped.
		/// </summary>
		public void OnFirstAppearing() => base.OnAppearing();
	}
}
