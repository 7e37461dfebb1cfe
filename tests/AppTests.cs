/*
 * Checks the app's first page and theme, the card's texts, slide and tap, and how the card
 * recolours when the theme switches. Every test goes through Start, which resets the process-wide
 * platform before it creates App, so each test gets the theme it asks for. OnPage hosts a fresh
 * card on the main page, and Title digs the title label out of the card's front.
 */
using System;
using System.Linq;
using System.Threading;
using Xamarin.Forms;
using XF.Material.Forms.UI;
using Xunit;

using ElriNo.Forms.Pages;
using ElriNo.Forms.Platform;
using ElriNo.Forms.Themes;
using ElriNo.Forms.Views;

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

        [Fact]
        public void SprintCompletedCardShowsTranslatedTextsSlidesUpAndRaisesNewSprintOnTap()
        {
            var card = OnPage(Start(OSAppTheme.Light));
            var newSprints = 0;
            card.NewSprint += (sender, e) => newSprints++;
            // Before Show the card sits 600 units down; the test later waits for it to reach 0.
            Assert.Equal(600, card.TranslationY);

            card.Show();
            var button = card.FindByName<RippleView>("newSprint");
            // The tap is sent while the slide is still running, so it has to reach NewSprint
            // mid-animation.
            button.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(button);

            // SpinUntil returns false once 2000 ms pass; the slide advances on the ticker's 16 ms
            // timer.
            Assert.True(SpinWait.SpinUntil(() => card.TranslationY == 0, 2000));
            Assert.Equal("Sprint completed", Title(card).Text);
            Assert.Equal("New sprint", ((Label)((StackLayout)button.Content).Children[0]).Text);
            Assert.Equal(1, newSprints);
        }

        [Fact]
        public void SwitchingToDarkRecoloursTheLiveCard()
        {
            var app = Start(OSAppTheme.Light);
            var card = OnPage(app);
            var front = card.FindByName<MaterialCard>("cardFront");
            Assert.Equal(Color.White, front.BackgroundColor);
            Assert.Equal(Color.Black, Title(card).TextColor);

            // The test checks the same front and title objects after the switch, so their colours
            // must follow the replaced Resources rather than stay as they were when the card was
            // built.
            app.UserAppTheme = OSAppTheme.Dark;

            Assert.Equal(Color.FromHex("#353535"), front.BackgroundColor);
            Assert.Equal(Color.White, Title(card).TextColor);
        }

        static App Start(OSAppTheme theme)
        {
            StandInPlatform.Init(theme);
            return new App();
        }

        static SprintCompletedCard OnPage(App app)
        {
            var card = new SprintCompletedCard();
            ((ContentPage)app.MainPage).Content = card;
            return card;
        }

        static Label Title(SprintCompletedCard card) =>
            (Label)((StackLayout)((StackLayout)card.FindByName<MaterialCard>("cardFront").Content).Children[0]).Children[1];
    }
}
