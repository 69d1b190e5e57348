/*
 * Exercises the logic layer's small helpers and models without a server: email validation, two
 * distance formulas, rounding a time up to a step, the success rule of an operation result, change
 * notification on three models, and the static login data raising its refresh event. Only
 * ApplicationDataTests changes shared static state, so it is in the ApplicationData collection,
 * where xUnit does not run it in parallel with the anonymous ordering tests that read the same
 * static.
 */
using System;
using System.Collections.Generic;
using Logic.Models.Helpers;
using Logic.Models.Models;
using Xunit;

namespace Tests
{
    public class LogicModelsHelperTests
    {
        [Fact]
        public void EmailIsValidAcceptsAnAddressAndRefusesAMalformedOne()
        {
            Assert.True(EmailValidationHelper.EmailIsValid("john.doe@mail.com"));
            // The doubled dot is the only difference from the accepted address, so this pins that
            // one rule.
            Assert.False(EmailValidationHelper.EmailIsValid("john..doe@mail.com"));
        }

        [Fact]
        public void BothDistanceMethodsGiveStockholmToGothenburg()
        {
            // Stockholm 59.3293 N 18.0686 E, Gothenburg 57.7089 N 11.9746 E: about 397 km
            var cosine = DistanceBetweenPointsCalculator.DistanceBetweenTwoPoints(59.3293, 18.0686, 57.7089, 11.9746, 'K');
            var haversine = DistanceBetweenPointsCalculator.CalculationByDistance(59.3293, 18.0686, 57.7089, 11.9746);

            // Both results must fall in the same 395 to 399 window, so the cosine method called
            // with 'K' and the haversine method have to agree within a few kilometres.
            Assert.InRange(cosine, 395, 399);
            Assert.InRange(haversine, 395, 399);
            // the same point, e.g. the user standing at the restaurant
            Assert.Equal(0, DistanceBetweenPointsCalculator.DistanceBetweenTwoPoints(55.6048, 13.0038, 55.6048, 13.0038, 'K'));
        }

        [Fact]
        public void RoundUpGoesToTheNextQuarterHour()
        {
            // 10:07 with a 15-minute step goes up to 10:15, not down to 10:00.
            var rounded = DateTimeHelper.RoundUp(new DateTime(2024, 5, 6, 10, 7, 0), TimeSpan.FromMinutes(15));

            Assert.Equal(new DateTime(2024, 5, 6, 10, 15, 0), rounded);
        }

        [Fact]
        public void ObjectOperationResultTakesANullPayloadAsSuccess()
        {
            // The cast gives the null literal the type string so it binds as the payload; a null
            // payload is expected to count as success, with no class recorded.
            var result = new ObjectOperationResult<string>((string)null);

            Assert.True(result.IsSuccess);
            Assert.Null(result.CurrentObject);
            Assert.Null(result.ObjectClass);
        }
    }

    public class LogicModelsChangeNotificationTests
    {
        [Fact]
        public void ModelsRaisePropertyChangedWithThePropertyNameOnlyOnARealChange()
        {
            var names = new List<string>();
            var article = new Article();
            var restaurant = new Restaurant();
            var news = new News();
            article.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            restaurant.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            news.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            article.Name = "Burger";
            article.Name = "Burger";
            restaurant.Name = "Central";
            news.Title = "Open late";

            // One Name comes from the article and one from the restaurant; assigning the same
            // "Burger" a second time adds nothing.
            Assert.Equal(new[] { "Name", "Name", "Title" }, names);
        }
    }

    [Collection("ApplicationData")]
    public class ApplicationDataTests
    {
        [Fact]
        public void SettingLoginResponseRaisesDataRefreshed()
        {
            // The previous value is kept so the finally block can put the static back for later
            // tests.
            var previous = ApplicationData.LoginResponse;
            var raised = 0;
            EventHandler<EventArgs> handler = (s, e) => raised++;
            ApplicationData.DataRefreshed += handler;
            try
            {
                ApplicationData.LoginResponse = new LoginResponse { AccessToken = "a", RefreshToken = "r" };

                Assert.Equal(1, raised);
                Assert.Equal("a", ApplicationData.LoginResponse.AccessToken);
            }
            finally
            {
                // Unsubscribing before restoring keeps the restore from reaching this handler and
                // stops the static event from holding the closure after the test.
                ApplicationData.DataRefreshed -= handler;
                ApplicationData.LoginResponse = previous;
            }
        }
    }
}
