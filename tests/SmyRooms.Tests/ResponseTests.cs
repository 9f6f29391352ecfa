/*
 * Checks that Newtonsoft.Json fills each response model from a small inline JSON sample, with one
 * test for each kind the ParseResponse tool accepts. Each test reads values back through the
 * nested objects and lists. Together they cover decimal and whole-number amounts, numbers sent as
 * quoted strings, and codes that are numbers in one response and words in another.
 */
using Newtonsoft.Json;
using Xunit;

namespace SmyRooms.Tests
{
    public class ResponseTests
    {
        [Fact]
        public void ReadsHotelSearch()
        {
            // The sample holds one hotel, meal plan and option, with two rooms, so only the first
            // element of each outer list is examined.
            var root = JsonConvert.DeserializeObject<SMYHotelSearch.Root>("""
                {"Hotels":[{"Code":"H1","MealPlans":[{"Code":"BB","Options":[{
                  "Rooms":[{"Id":"1","RoomCandidateRefId":1,"Code":"DBL","Price":{"Currency":"EUR","Amount":120.5}},
                           {"Id":"2","RoomCandidateRefId":2,"Code":"SGL","Price":{"Currency":"EUR","Amount":80}}],
                  "CancelPenalties":{"NonRefundable":false,"RefundableType":1,
                    "CancelPenalty":[{"HoursBefore":"48","Penalty":{"Value":"50","Type":2,"Currency":"EUR"}}]}}]}]}]}
                """);

            var option = root.Hotels[0].MealPlans[0].Options[0];
            // The JSON gives this amount as 120.5 but the second as the bare integer 80, so the
            // Amount property must accept both forms.
            Assert.Equal(120.5, option.Rooms[0].Price.Amount);
            Assert.Equal(80, option.Rooms[1].Price.Amount);
            Assert.Equal(1, option.CancelPenalties.RefundableType);
            var penalty = option.CancelPenalties.CancelPenalty[0];
            // HoursBefore and Penalty.Value are quoted in the JSON and compared as strings, while
            // Penalty.Type and RefundableType are bare numbers here.
            Assert.Equal("48", penalty.HoursBefore);
            Assert.Equal("50", penalty.Penalty.Value);
            Assert.Equal(2, penalty.Penalty.Type);
        }

        [Fact]
        public void ReadsCheckRates()
        {
            var root = JsonConvert.DeserializeObject<SmyRoomsCheckRates.Root>("""
                {"AgencyToken":"T1","Price":{"Currency":"EUR","Amount":200.75},
                 "Fees":[{"IncludedPriceOption":true,"Description":"City tax"}],
                 "CancelPenalties":{"RefundableType":"Partial",
                   "CancelPenalty":[{"HoursBefore":"24","Penalty":{"Value":"100","Type":"Amount","Currency":"EUR"}}]},
                 "AdditionalFields":{"RoomCodes":["DBL"],"MealPlanCode":"BB",
                   "RoomCandidates":[{"Id":"1","Paxes":[{"Age":"30","Id":"1"},{"Age":"8","Id":"2"}]}]}}
                """);

            Assert.Equal(200.75, root.Price.Amount);
            Assert.Equal("City tax", root.Fees[0].Description);
            // Unlike the search sample, this response sends RefundableType and Penalty.Type as
            // words such as Partial and Amount, not numeric codes.
            Assert.Equal("Partial", root.CancelPenalties.RefundableType);
            Assert.Equal("24", root.CancelPenalties.CancelPenalty[0].HoursBefore);
            Assert.Equal("Amount", root.CancelPenalties.CancelPenalty[0].Penalty.Type);
            // Pax ages are quoted in the JSON and come back as the same strings, in array order.
            var paxes = root.AdditionalFields.RoomCandidates[0].Paxes;
            Assert.Equal("30", paxes[0].Age);
            Assert.Equal("8", paxes[1].Age);
        }

        [Fact]
        public void ReadsBook()
        {
            var root = JsonConvert.DeserializeObject<SmyRoomsBook.Root>("""
                {"ProviderLocator":"LOC1","ResStatus":1,"Price":{"Currency":"EUR","Amount":99.9,"Commission":3.5},
                 "InvoiceSociety":"SOC"}
                """);

            Assert.Equal("LOC1", root.ProviderLocator);
            Assert.Equal(1, root.ResStatus);
            Assert.Equal(99.9, root.Price.Amount);
            // In this response, Price carries Commission alongside Currency and Amount.
            Assert.Equal(3.5, root.Price.Commission);
            Assert.Equal("SOC", root.InvoiceSociety);
        }

        [Fact]
        public void ReadsCancel()
        {
            var root = JsonConvert.DeserializeObject<SmyRoomsCancel.Root>("""
                {"ProviderLocator":"LOC1","Price":{"Currency":"EUR","Amount":12.5},"Status":2}
                """);

            Assert.Equal("LOC1", root.ProviderLocator);
            // Status is a bare number here, and Price is read from the same object as in the book
            // response.
            Assert.Equal(2, root.Status);
            Assert.Equal(12.5, root.Price.Amount);
        }

        [Fact]
        public void ReadsHotelInfo()
        {
            var root = JsonConvert.DeserializeObject<SmyRoomsHotelInfo.Root>("""
                {"Hotels":[{"Code":"H1","Name":"Sea View",
                  "GeographicDestination":{"Code":"PMI","Name":"Palma"},
                  "PropertyCategory":{"Code":"4*","Name":"4 stars"},
                  "Images":[{"Url":"a.jpg","Classification":"Room"},{"Url":"b.jpg","Classification":"Pool"}],
                  "Services":[{"Code":"WIFI","Description":"Wifi","Classification":"Hotel"}]}]}
                """);

            var hotel = root.Hotels[0];
            Assert.Equal("Sea View", hotel.Name);
            Assert.Equal("Palma", hotel.GeographicDestination.Name);
            Assert.Equal("4 stars", hotel.PropertyCategory.Name);
            Assert.Equal("a.jpg", hotel.Images[0].Url);
            // Images keeps its array order, so index 1 is the second entry, Pool, while index 0 is
            // a.jpg.
            Assert.Equal("Pool", hotel.Images[1].Classification);
            Assert.Equal("Wifi", hotel.Services[0].Description);
        }
    }
}
