/*
 * Tests the jobs of the library: each fills the models from JSON as their callers do and checks
 * the display values or the JSON that comes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Models.Costumer;
using Models.Helper;
using Models.MenuModels;
using Models.Order;
using Models.Restoraunts;
using Xunit;

namespace Models.Tests
{
    /// <summary>
    /// Each test reads its model from a JSON literal the way callers would, then checks derived
    /// display strings or that the model survives a write-read-write cycle.
    /// </summary>
    public class ModelsTests
    {
        /// <summary>
        /// Single quotes become double quotes so the JSON fits in a C# string without escaping;
        /// this also means test data cannot contain a real apostrophe.
        /// </summary>
        static T Read<T>(string json) => JsonSerializer.Deserialize<T>(json.Replace('\'', '"'));

        /// <summary>
        /// Returns the copy that was read back, so the test's later asserts check what survived
        /// deserialization, not the original object.
        /// </summary>
        static T RoundTrip<T>(T model)
        {
            var json = JsonSerializer.Serialize(model);
            var back = JsonSerializer.Deserialize<T>(json);
            // Comparing the first and second serializations fails if any property is lost or
            // changes value when read back.
            Assert.Equal(json, JsonSerializer.Serialize(back));
            return back;
        }

        [Fact]
        public void CustomerProfileFormatsBirthDateAndKeepsAddresses()
        {
            // The ISO date "1990-05-07" is shown day first with dots, as "07.05.1990".
            var customer = Read<CustomerDetails>("{'birthDate':'1990-05-07','addressList':[{'address':'Main 1','addressComment':'door 2'}]}");
            Assert.Equal("07.05.1990", customer.birthDateFormatted);
            Assert.Equal("door 2", customer.addressList[0].addressComment);
        }

        [Fact]
        public void BirthDateThatIsNullOrBadIsUnknown()
        {
            // A date that cannot be parsed and a null date both give the same fixed fallback text
            // rather than an exception or null.
            Assert.Equal("Неизвестно", Read<CustomerDetails>("{'birthDate':'not a date'}").birthDateFormatted);
            Assert.Equal("Неизвестно", Read<CustomerDetails>("{'birthDate':null}").birthDateFormatted);
        }

        [Fact]
        public void OrderHistoryGroupsTheSumAndRoundTripsItsLines()
        {
            // 98000 is grouped by thousands with a space, giving "98 000"; the second entry's
            // empty order shows that a missing sum yields null, not "0".
            var history = RoundTrip(Read<List<OrderHistory>>("[{'order':{'sumOfItems':98000,'orderItems':[{'productId':'p1','quantity':2,'modifiers':[{'modifierId':'m1','count':1}]}]}},{'order':{}}]"));
            Assert.Equal("98 000", history[0].order.sumOfItemsString);
            Assert.Equal("m1", history[0].order.orderItems[0].modifiers[0].modifierId);
            Assert.Null(history[1].order.sumOfItemsString);
        }

        [Fact]
        public void OrderDetailsShowDateTimeAmountsAndStatus()
        {
            // Here 1234567.4 shows as "1 234 567", so the fraction is dropped; statusCode 3 comes
            // back as the enum value 3 even though the enum names no members.
            var details = RoundTrip(Read<OrderHistoryDetails>("{'orderDateTime':'2024-05-07T14:30:00','priceOfDelivery':15000,'statusCode':3,'order':{'sumOfItems':1234567.4,'paymentSum':1249567,'orderItems':[{'productId':'p1','price':12500}]}}"));
            Assert.Equal("07.05.2024", details.orderDateStr);
            Assert.Equal("14:30", details.orderTimeStr);
            Assert.Equal("15 000", details.priceOfDeliveryStr);
            Assert.Equal("1 234 567", details.order.sumOfItemsPriceStr);
            Assert.Equal("1 249 567", details.order.paymentSumStr);
            Assert.Equal((DeliveryStatus)3, details.statusCode);
            Assert.Equal(12500, details.order.orderItems[0].price);
        }

        [Fact]
        public void OrderDetailsWithBadDateAndNoAmountsGiveFallbacks()
        {
            // The unparseable date gives the fallback text for both the date and the time, while
            // missing amounts give null.
            var details = Read<OrderHistoryDetails>("{'orderDateTime':'yesterday','order':{}}");
            Assert.Equal("Неизвестно", details.orderDateStr);
            Assert.Equal("Неизвестно", details.orderTimeStr);
            Assert.Null(details.priceOfDeliveryStr);
            Assert.Null(details.order.sumOfItemsPriceStr);
            Assert.Null(details.order.paymentSumStr);
        }

        [Fact]
        public void MenuDerivesDisplayNamesAndPrice()
        {
            // "HOT DRINKS!" becomes "Hot drinks": the first letter is capitalized, the rest
            // lowercased, and the punctuation removed. "milk shake 0.5" becomes "Milk shake 0,5 "
            // with a comma and a trailing space. The price 12500.6 rounds up to "12 501".
            var menu = Read<ResponseGetMenuModel>("{'categories':[{'name':'HOT DRINKS!'}],'products':[{'name':'milk shake 0.5','price':12500.6}]}");
            Assert.Equal("Hot drinks", menu.categories[0].nameUpper);
            Assert.Equal("Milk shake 0,5 ", menu.products[0].nameUpper);
            Assert.Equal("12 501", menu.products[0].priceStr);
        }

        [Fact]
        public void MenuNamesThatAreNullShortOrSymbolsGiveNull()
        {
            // A null name, a single letter, and a name of only symbols and spaces all yield null
            // for both categories and products.
            foreach (var name in new[] { null, "A", "!? -" })
            {
                Assert.Null(new Category { name = name }.nameUpper);
                Assert.Null(new Product { name = name }.nameUpper);
            }
            Assert.Null(new Product().priceStr);
        }

        [Fact]
        public void CartLineMultipliesQuantityByPrice()
        {
            // totalPriceOfProduct is computed on each read as quantity times price: 3 × 12500 =
            // 37500. totalProducts is a stored value that the quantity does not change.
            var line = Read<OrderItemViewModel>("{'quantity':3,'price':12500,'totalProducts':87500}");
            Assert.Equal(37500, line.totalPriceOfProduct);
            Assert.Equal("37 500", line.priceStr);
            Assert.Equal("87 500", line.totalProductsStr);
            line.quantity = 4;
            Assert.Equal(50000, line.totalPriceOfProduct);
            Assert.Equal("50 000", line.priceStr);
            Assert.Equal("87 500", line.totalProductsStr);
            // A null quantity makes both the line total and its string null, but leaves
            // totalProductsStr untouched.
            line.quantity = null;
            Assert.Null(line.totalPriceOfProduct);
            Assert.Null(line.priceStr);
            Assert.Equal("87 500", line.totalProductsStr);
            line.totalProducts = null;
            Assert.Null(line.totalProductsStr);
        }

        [Fact]
        public void RestaurantsShowNameAndWorkingHours()
        {
            // A name is cut to the part after the hyphen. Working times are minutes from midnight:
            // 540 gives "09:00", 1440 wraps to "00:00", and 1530 minus 1440 leaves 90, which gives
            // "01:30". A missing end gives null, and an empty name gives a null displayName.
            var list = Read<List<ResponseRestaurantsList>>("[{'name':'Tashkent-Chilonzor','startOfWorkingTime':540,'endOfWorkingTime':1440},{'name':'Center','startOfWorkingTime':1530},{'name':''}]");
            Assert.Equal("Chilonzor", list[0].displayName);
            Assert.Equal("09:00", list[0].startOfWorkingHour);
            Assert.Equal("00:00", list[0].endOfWorkingHour);
            Assert.Equal("Center", list[1].displayName);
            Assert.Equal("01:30", list[1].startOfWorkingHour);
            Assert.Null(list[1].endOfWorkingHour);
            Assert.Null(list[2].displayName);
        }

        [Fact]
        public void ComboStepKeepsItsStatusAsANumber()
        {
            var step = RoundTrip(Read<ComboModifier>("{'Step':2,'helperName':'drink','Status':1,'Name':'Cola','imgPath':'cola.png','last':true}"));
            Assert.Equal((ModifierStatus)1, step.Status);
            // The status is written to JSON as its number, not as a name.
            Assert.Contains("\"Status\":1", JsonSerializer.Serialize(step));
            Assert.True(step.last);
        }

        [Fact]
        public void PlacesGetTheirOwnIdUnlessJsonGivesOne()
        {
            // Each new Place draws a fresh Guid, but an id set on the object is kept through a
            // round trip.
            Assert.NotEqual(new Place().id, new Place().id);
            var id = Guid.NewGuid();
            Assert.Equal(id, RoundTrip(new Place { id = id, name = "Home" }).id);
        }

        [Fact]
        public void StorageKeysAreTheirOwnNames()
        {
            // The static string properties are collected by name; the values must all differ, and
            // each must equal its property name except ActiveComponent, whose value starts
            // lowercase.
            var keys = typeof(localStorageKeys).GetProperties().ToDictionary(p => p.Name, p => (string)p.GetValue(null));
            Assert.Equal(keys.Count, keys.Values.Distinct().Count());
            Assert.All(keys.Where(k => k.Key != "ActiveComponent"), k => Assert.Equal(k.Key, k.Value));
            Assert.Equal("activeComponent", keys["ActiveComponent"]);
        }

        [Fact]
        public void CreateOrderRoundTripsWithItsLines()
        {
            // payByCard keeps the decimal value 1.5 through the round trip.
            var order = RoundTrip(Read<CreateOrder>("{'contactName':'Ann','phone1':'+998901234567','order':{'regionId':1,'restaurantId':'r1','payByCard':1.5,'orderItems':[{'productId':'p1','quantity':2,'price':12500}]}}"));
            Assert.Equal("Ann", order.contactName);
            Assert.Equal(1.5m, order.order.payByCard);
            Assert.Equal(2, order.order.orderItems[0].quantity);
        }
    }
}
