/*
 * Builds sample request and bonus objects in memory and prints their fields to the console. A hold
 * with two account items is mirrored into a cancel request that reuses the hold's order, customer
 * code and bonus type and copies each item's account ref. The bonus part links a bonus and its
 * class to each other.
 */
using System;
using FenvoDex.Shared;
using FenvoDex.Shared.Models;

namespace FenvoDex.Shared.Example
{
    public static class Program
    {
        public static void Main()
        {
            var orderId = Guid.NewGuid();
            var customer = new CustomerRequest(orderId, "2000123");
            Console.WriteLine($"Customer lookup: order {customer.OrderId}, bar code {customer.BarCode}");

            var hold = new HoldRequest(orderId, "C-1", BonusType.Points, DateTime.Now);
            hold.Items.Add(new HoldBonusItemRequest { AccountRef = "account-1", Amount = 100m });
            hold.Items.Add(new HoldBonusItemRequest { AccountRef = "account-2", Amount = 25.5m });

            // The header comes from the hold so both describe the same order. The loop adds one
            // cancel item per hold item, so the count printed afterwards equals the hold's item
            // count, here 2.
            var cancel = new CancelHoldRequest(hold.OrderId, hold.CustomerCode, hold.BonusType, DateTime.Now);
            foreach (var item in hold.Items)
            {
                Console.WriteLine($"Hold {item.Amount} {hold.BonusType} on {item.AccountRef} for {hold.CustomerCode}");
                cancel.Items.Add(new CancelHoldBonusItemRequest { AccountRef = item.AccountRef });
            }

            Console.WriteLine($"Cancel hold: order {cancel.OrderId}, {cancel.Items.Count} items");

            var bonus = new CustomerBonus { Oid = "bonus-1", Current = 340m, PercentLimit = 50 };
            // The class points back at the bonus that owns it, so the two objects form a cycle.
            bonus.BonusClass = new CustomerBonusClass { Bonus = bonus, Code = "GOLD", Wares = new[] { "1001", "1002" } };
            Console.WriteLine($"Bonus {bonus.BonusClass.Code}: {bonus.Current}, up to {bonus.PercentLimit}% on wares {bonus.BonusClass.WaresListString}");

            Console.WriteLine($"Licence module id: {License.NmPluginModuleId}");
        }
    }
}
