/*
 * Checks that the shared request, response and bonus models survive a DataContractSerializer write
 * and read. Each test builds a model, passes it through RoundTrip and compares the copy's fields
 * with the values it set, including item order. Items left without a status are expected back as
 * NotSet. The bonus test also checks that the two-way link between a bonus and its class comes
 * back as one object graph.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using FenvoDex.Shared.Models;
using Xunit;

namespace FenvoDex.Shared.Tests
{
    public class ModelRoundTripTests
    {
        private static readonly Guid OrderId = Guid.NewGuid();
        /// <summary>
        /// A fixed UTC instant, so the Time assertions compare against a known value rather than
        /// the clock.
        /// </summary>
        private static readonly DateTime Time = new DateTime(2026, 12, 11, 12, 30, 0, DateTimeKind.Utc);

        /// <summary>
        /// Serializes the value to memory and reads it back as a new instance, so matching fields
        /// show they were written and read, not just kept by reference.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T),
                new DataContractSerializerSettings { PreserveObjectReferences = true });
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                // Rewinds after writing, because reading from the end of the stream would find no
                // data.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void CustomerLookupComesBackIntact()
        {
            var request = RoundTrip(new CustomerRequest(OrderId, "2000123"));
            Assert.Equal(OrderId, request.OrderId);
            Assert.Equal("2000123", request.BarCode);

            var bonus = new CustomerBonus { Oid = "b1", Current = 150.5m, PercentLimit = 30 };
            bonus.BonusClass = new CustomerBonusClass { Bonus = bonus, Code = "GOLD", Wares = new[] { "w1", "w2" } };

            var back = RoundTrip(bonus);
            // Checks the cycle: the deserialized class's Bonus is the deserialized bonus itself,
            // not a copy.
            Assert.Same(back, back.BonusClass.Bonus);
            Assert.Equal(150.5m, back.Current);
            Assert.Equal(30, back.PercentLimit);
            Assert.Equal("GOLD", back.BonusClass.Code);
            // The wares come back joined with a semicolon, so w1 and w2 give w1;w2.
            Assert.Equal("w1;w2", back.BonusClass.WaresListString);
        }

        [Fact]
        public void WaresListStringIsEmptyWithoutWares()
        {
            // A class with no wares set gives an empty string, not null.
            Assert.Equal(string.Empty, new CustomerBonusClass().WaresListString);
        }

        [Fact]
        public void HoldComesBackIntact()
        {
            var request = new HoldRequest(OrderId, "C-1", BonusType.Gifts, Time);
            request.Items.Add(new HoldBonusItemRequest { AccountRef = "a1", Amount = 10m });
            request.Items.Add(new HoldBonusItemRequest { AccountRef = "a2", Amount = 2.5m });

            var back = RoundTrip(request);
            Assert.Equal(OrderId, back.OrderId);
            Assert.Equal("C-1", back.CustomerCode);
            Assert.Equal(BonusType.Gifts, back.BonusType);
            Assert.Equal(Time, back.Time);
            // The sequence comparison checks both the amounts and their order, 10 then 2.5.
            Assert.Equal(new[] { 10m, 2.5m }, back.Items.Select(i => i.Amount));

            var response = new HoldResponse { BonusType = BonusType.Gifts, Success = true };
            response.Items.Add(new HoldBonusItemResponse { AccountRef = "a1", Amount = 10m, Status = HoldBonusItemStatus.Success });
            // No Status is set here, so this item is expected to come back as NotSet.
            response.Items.Add(new HoldBonusItemResponse { AccountRef = "a2", Amount = 2.5m });

            var responseBack = RoundTrip(response);
            Assert.True(responseBack.Success);
            Assert.Equal(BonusType.Gifts, responseBack.BonusType);
            Assert.Equal(new decimal?[] { 10m, 2.5m }, responseBack.Items.Select(i => i.Amount));
            Assert.Equal(new[] { HoldBonusItemStatus.Success, HoldBonusItemStatus.NotSet },
                responseBack.Items.Select(i => i.Status));
        }

        [Fact]
        public void CancelHoldComesBackIntact()
        {
            var request = new CancelHoldRequest(OrderId, "C-1", BonusType.Points, Time);
            request.Items.Add(new CancelHoldBonusItemRequest { AccountRef = "a1", Ref = "r1" });
            request.Items.Add(new CancelHoldBonusItemRequest { AccountRef = "a2", Ref = "r2" });

            var back = RoundTrip(request);
            Assert.Equal(OrderId, back.OrderId);
            Assert.Equal("C-1", back.CustomerCode);
            Assert.Equal(BonusType.Points, back.BonusType);
            Assert.Equal(Time, back.Time);
            Assert.Equal(new[] { "r1", "r2" }, back.Items.Select(i => i.Ref));

            var response = new CancelHoldResponse { BonusType = BonusType.Points, Success = true };
            response.Items.Add(new CancelHoldBonusItemResponse { AccountRef = "a1", Amount = 10m, Status = CancelHoldBonusItemStatus.WrittenOff });
            // As in the hold test, the item without a Status is expected to read back as NotSet.
            response.Items.Add(new CancelHoldBonusItemResponse { AccountRef = "a2", Amount = 2.5m });

            var responseBack = RoundTrip(response);
            Assert.True(responseBack.Success);
            Assert.Equal(BonusType.Points, responseBack.BonusType);
            Assert.Equal(new decimal?[] { 10m, 2.5m }, responseBack.Items.Select(i => i.Amount));
            Assert.Equal(new[] { CancelHoldBonusItemStatus.WrittenOff, CancelHoldBonusItemStatus.NotSet },
                responseBack.Items.Select(i => i.Status));
        }

        [Fact]
        public void KioskPaymentDataKeepsSilentPay()
        {
            // Only SilentPay is set, and the copy must still report it as true.
            Assert.True(RoundTrip(new KioskPaymentAdditionalData { SilentPay = true }).SilentPay);
        }
    }
}
