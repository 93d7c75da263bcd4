/*
 * Serializable request to cancel holds for one order and customer, carrying a bonus type, a time
 * and a list of items.
 */
using System;
using System.Collections.Generic;

namespace FenvoDex.Shared.Models
{
    [Serializable]
    public class CancelHoldRequest
    {
        /// <summary>
        /// Order id, customer code, time and bonus type are fixed here and have no setters
        /// afterwards.
        /// </summary>
        public CancelHoldRequest(Guid orderId, string customerCode, BonusType bonusType, DateTime time)
        {
            OrderId = orderId;
            CustomerCode = customerCode;
            Time = time;
            this.BonusType = bonusType;
        }

        /// <summary>
        /// Items is the only settable member and starts as an empty list, so callers add items
        /// after construction.
        /// </summary>
        public ICollection<CancelHoldBonusItemRequest> Items { get; set; } = new List<CancelHoldBonusItemRequest>();

        public Guid OrderId { get; }

        public string CustomerCode { get; }

        public DateTime Time { get; }

        public BonusType BonusType { get; }
    }
}
