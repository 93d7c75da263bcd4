/*
 * Serializable request to hold bonuses for one order and customer, carrying a bonus type, a time
 * and a list of items.
 */
using System;
using System.Collections.Generic;

namespace FenvoDex.Shared.Models
{
    [Serializable]
    public class HoldRequest
    {
        /// <summary>
        /// Order id, customer code, time and bonus type are fixed here and have no setters
        /// afterwards.
        /// </summary>
        public HoldRequest(Guid orderId, string customerCode, BonusType bonusType, DateTime time)
        {
            OrderId = orderId;
            CustomerCode = customerCode;
            Time = time;
            this.BonusType = bonusType;
        }

        /// <summary>
        /// Items is the only settable member and starts as an empty list that callers fill after
        /// construction.
        /// </summary>
        public ICollection<HoldBonusItemRequest> Items { get; set; } = new List<HoldBonusItemRequest>();

        public Guid OrderId { get; }

        public string CustomerCode { get; }

        public DateTime Time { get; }

        public BonusType BonusType { get; }
    }
}
