/*
 * Serializable outcome of a cancel-hold call: the bonus type, an overall success flag, error and
 * message strings, and per-item results.
 */
using System;
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace FenvoDex.Shared.Models
{
    [Serializable]
    public class CancelHoldResponse
    {
        public BonusType BonusType { get; set; }

        public bool Success { get; set; }

        public string ErrorCode { get; set; }

        public string ErrorDescription { get; set; }

        public string DetailInfo { get; set; }

        public string UserMessage { get; set; }

        /// <summary>
        /// Starts as an empty list, so a response with no items still has a non-null collection
        /// unless a caller assigns null.
        /// </summary>
        public ICollection<CancelHoldBonusItemResponse> Items { get; set; } =
            new List<CancelHoldBonusItemResponse>();
    }
}
