/*
 * Serializable outcome of a hold call: the bonus type, an overall success flag, error and message
 * strings, and per-item results.
 */
using System;
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace FenvoDex.Shared.Models
{
    [Serializable]
    public class HoldResponse
    {
        public BonusType BonusType { get; set; }

        public bool Success { get; set; }

        public string ErrorCode { get; set; }

        public string ErrorDescription { get; set; }

        public string DetailInfo { get; set; }

        public string UserMessage { get; set; }

        /// <summary>
        /// Nullable, so it stays null unless the responder sets it; CancelHoldResponse has no such
        /// member.
        /// </summary>
        public Guid? PaymentTypeId { get; set; }

        /// <summary>
        /// Starts as an empty list, so a response with no items is still non-null.
        /// </summary>
        public ICollection<HoldBonusItemResponse> Items { get; set; } = new List<HoldBonusItemResponse>();
    }
}
