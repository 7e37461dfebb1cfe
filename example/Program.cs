/*
 * Starts the app on StandInPlatform in the theme picked by the --dark argument and places a
 * SprintCompletedCard on the main page. It then slides the card in, prints its title, button text
 * and colours, taps the button, flips the theme and prints the colours again.
 */
using System;
using System.Linq;
using System.Threading;
using Xamarin.Forms;
using XF.Material.Forms.UI;

using ElriNo.Forms;
using ElriNo.Forms.Platform;
using ElriNo.Forms.Views;

// App's constructor reads RequestedTheme from the platform that Init installs, so Init has to run
// first.
StandInPlatform.Init(args.Contains("--dark") ? OSAppTheme.Dark : OSAppTheme.Light);
var app = new App();
Console.WriteLine($"main page: {app.MainPage.GetType().Name}");
Console.WriteLine($"theme: {app.RequestedTheme} ({app.Resources.GetType().Name})");

var card = new SprintCompletedCard();
((ContentPage)app.MainPage).Content = card;
card.NewSprint += (sender, e) => Console.WriteLine("NewSprint came");
card.Show();
// Waits at most 2000 ms and ignores the result, so the printed TranslationY shows where the slide
// had got to.
SpinWait.SpinUntil(() => card.TranslationY == 0, 2000);
var front = card.FindByName<MaterialCard>("cardFront");
var texts = ((StackLayout)((StackLayout)front.Content).Children[0]).Children;
var title = (Label)texts[1];
var newSprint = card.FindByName<RippleView>("newSprint");
Console.WriteLine($"card: \"{title.Text}\", \"{((Label)((StackLayout)newSprint.Content).Children[0]).Text}\", TranslationY {card.TranslationY}");
Console.WriteLine($"colours: background {front.BackgroundColor.ToHex()}, title {title.TextColor.ToHex()}");
newSprint.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(newSprint);
// Setting UserAppTheme raises RequestedThemeChanged, and App's handler swaps its Resources: Light
// becomes Dark and Dark becomes Light.
app.UserAppTheme = app.RequestedTheme == OSAppTheme.Dark ? OSAppTheme.Light : OSAppTheme.Dark;
Console.WriteLine($"switched to {app.RequestedTheme}: background {front.BackgroundColor.ToHex()}, title {title.TextColor.ToHex()}");
