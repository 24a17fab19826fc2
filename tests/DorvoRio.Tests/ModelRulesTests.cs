using System.Globalization;
using CommonModels.Dto;
using Core.Extensions;
using Xunit;

namespace DorvoRio.Tests
{
    public class ModelRulesTests
    {
        [Fact]
        public void CategoryTextsAndClearCostAreComputedFromTheAmounts()
        {
            var previous = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                var category = new CategoryAndPricesDto { CategoryName = "Эконом", MinInitialCost = 50, MinNextKmPrice = 12 };
                Assert.Equal("посадка 50 сом + 12 сом / км.", category.Description);
                Assert.Equal("Эконом посадка 50 сом + 12 сом / км.", category.FullInfo);
            }
            finally
            {
                CultureInfo.CurrentCulture = previous;
            }

            Assert.Equal(230m, new OrderDetailsDto { Cost = 300, Fare = 50, WaitingCost = 20 }.ClearCost);
        }

        [Fact]
        public void ExtensionsKeepThePointAndConvertSecondsToMilliseconds()
        {
            var previous = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
            try
            {
                Assert.Equal("2.5", 2.5.ToStringWithPointSeparator());
            }
            finally
            {
                CultureInfo.CurrentCulture = previous;
            }

            Assert.Equal(30000, 30.ToMilliSeconds());
        }
    }
}
