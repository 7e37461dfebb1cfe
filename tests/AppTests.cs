using System;
using Xamarin.Forms;
using Xunit;

using ElriNo.Forms.Pages;
using ElriNo.Forms.Platform;
using ElriNo.Forms.Themes;

namespace ElriNo.Forms.Tests
{
    public class AppTests
    {
        [Theory]
        [InlineData(OSAppTheme.Light, typeof(LightTheme))]
        [InlineData(OSAppTheme.Dark, typeof(DarkTheme))]
        public void StartsOnFeedbackPageWithTheDevicesTheme(OSAppTheme theme, Type themeType)
        {
            var app = Start(theme);

            Assert.IsType<FeedbackPage>(app.MainPage);
            Assert.IsType(themeType, app.Resources);
        }

        static App Start(OSAppTheme theme)
        {
            StandInPlatform.Init(theme);
            return new App();
        }
    }
}
