/*
 * Serializable item asking to hold a decimal amount on one account.
 */
using System;

namespace FenvoDex.Shared.Models
{
    [Serializable]
    public class HoldBonusItemRequest
    {
        public string AccountRef { get; set; }

        public decimal Amount { get; set; }
    }
}
