using System;
using System.Linq;
using Xamarin.Forms;

using ElriNo.Forms;
using ElriNo.Forms.Platform;

StandInPlatform.Init(args.Contains("--dark") ? OSAppTheme.Dark : OSAppTheme.Light);
var app = new App();
Console.WriteLine($"main page: {app.MainPage.GetType().Name}");
Console.WriteLine($"theme: {app.RequestedTheme} ({app.Resources.GetType().Name})");
