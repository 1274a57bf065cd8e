/*
 * Uses xUnit to check that the subscription and fee models survive System.Text.Json. A request
 * serialized to JSON is read back as the matching response model, a hand-written query body binds
 * to the query model, and summary amounts keep their values. Each test builds its input, sends it
 * through RoundTrip or the deserializer directly, then compares fields; the tests share no state.
 */
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.ZalroLio.Models;
using GALREVAN.ZalroLio.Models.Subscription;
using System;
using System.Collections.Generic;
using System.Text.Json;
using Xunit;

namespace GALREVAN.ZalroLio.Models.Tests
{
    public class ModelJsonTests
    {
        /// <summary>
        /// Because the parameter is object, the model is serialized by its runtime type and then
        /// read as T, so properties T lacks are dropped and properties the source lacks stay at
        /// their defaults.
        /// </summary>
        private static T RoundTrip<T>(object model)
        {
            return JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(model));
        }

        [Fact]
        public void SubscriptionRequestReadsBackAsResponse()
        {
            var request = new SubscriptionRequestModel
            {
                Id = Guid.NewGuid(),
                Code = "SUB-1",
                StartDate = new DateTime(2026, 1, 1),
                SubscriptionFees = new List<SubscriptionFeeBaseModel>
                {
                    new SubscriptionFeeBaseModel { Code = "F1", Status = SubscriptionFeeTypeEnum.Lock },
                    new SubscriptionFeeBaseModel { Code = "F2", Status = SubscriptionFeeTypeEnum.Active },
                },
                MetadataObj = new List<MetaField>
                {
                    new MetaField { Name = "color", Value = "red" },
                    new MetaField { Name = "size", Value = "L" },
                },
            };

            var response = RoundTrip<SubscriptionResponseModel>(request);

            Assert.Equal(request.Id, response.Id);
            Assert.Equal("SUB-1", response.Code);
            Assert.Equal(request.StartDate, response.StartDate);
            // ConvertAll keeps list order, so this also checks that the fees come back in the
            // order they were written.
            Assert.Equal(new[] { "F1", "F2" }, response.SubscriptionFees.ConvertAll(f => f.Code));
            Assert.Equal(SubscriptionFeeTypeEnum.Active, response.SubscriptionFees[1].Status);
            Assert.Equal(new[] { "color=red", "size=L" }, response.MetadataObj.ConvertAll(m => m.Name + "=" + m.Value));

            // A request with only Code set checks that unset nullable dates and the unset fee list
            // come back as null rather than as default values.
            var empty = RoundTrip<SubscriptionResponseModel>(new SubscriptionRequestModel { Code = "SUB-2" });
            Assert.Null(empty.StartDate);
            Assert.Null(empty.EndDate);
            Assert.Null(empty.ExpiryDate);
            Assert.Null(empty.SubscriptionFees);
        }

        [Fact]
        public void FeeRequestReadsBackAsResponse()
        {
            var request = new SubscriptionFeeRequestModel
            {
                Id = Guid.NewGuid(),
                Code = "F1",
                SubscriptionId = Guid.NewGuid(),
                CycleTypeId = Guid.NewGuid(),
                Status = SubscriptionFeeTypeEnum.Lock,
            };

            var response = RoundTrip<SubscriptionFeeResponseModel>(request);

            Assert.Equal(request.Id, response.Id);
            Assert.Equal("F1", response.Code);
            Assert.Equal(request.SubscriptionId, response.SubscriptionId);
            Assert.Equal(request.CycleTypeId, response.CycleTypeId);
            Assert.Equal(SubscriptionFeeTypeEnum.Lock, response.Status);
        }

        [Fact]
        public void FeeQueryBodyBindsToQueryModel()
        {
            var subscriptionId = Guid.NewGuid();
            var cycleTypeId = Guid.NewGuid();
            // Status is written as the number 1, the form default options expect for enums, and
            // the assertions below check that it maps to Active.
            var json = "{\"Page\":2,\"Size\":20,\"Code\":\"F\",\"SubscriptionId\":\"" + subscriptionId
                + "\",\"CycleTypeId\":\"" + cycleTypeId + "\",\"Status\":1}";

            var query = JsonSerializer.Deserialize<SubscriptionFeeQueryModel>(json);

            Assert.Equal(2, query.Page);
            Assert.Equal(20, query.Size);
            Assert.Equal("F", query.Code);
            Assert.Equal(subscriptionId, query.SubscriptionId);
            Assert.Equal(cycleTypeId, query.CycleTypeId);
            Assert.Equal(SubscriptionFeeTypeEnum.Active, query.Status);
            // A body without Status leaves it null, so an absent filter stays distinct from every
            // enum value.
            Assert.Null(JsonSerializer.Deserialize<SubscriptionFeeQueryModel>("{\"Page\":1,\"Size\":10}").Status);
        }

        [Fact]
        public void SummaryKeepsDecimalFractionsAndIntAmount()
        {
            // Uses a two-place decimal and a small fraction to check that decimal amounts are not
            // rounded on their way through JSON.
            var summary = RoundTrip<SummaryTransactionGroupModel>(
                new SummaryTransactionGroupModel { ToTal = 1234.56m, TotalAmount = 7, TotalLeft = 0.01m });

            Assert.Equal(1234.56m, summary.ToTal);
            Assert.Equal(7, summary.TotalAmount);
            Assert.Equal(0.01m, summary.TotalLeft);
        }
    }
}
