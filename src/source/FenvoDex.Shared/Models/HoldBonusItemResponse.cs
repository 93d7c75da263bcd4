/*
 * Serializable per-item result of a hold: a description, account and hold references, an optional
 * amount and a status.
 */
using System;

// ReSharper disable once CheckNamespace
namespace FenvoDex.Shared.Models
{
    public enum HoldBonusItemStatus
    {
        NotSet = -1,
        Success = 0,
        NotEnough = 1,
        Blocked = 2,
        Forbidden = 3,
        Other = 100
    }

    [Serializable]
    public class HoldBonusItemResponse
    {
        public string Description { get; set; }

        public string AccountRef { get; set; }

        public string Ref { get; set; }

        public decimal? Amount { get; set; }

        /// <summary>
        /// Defaults to NotSet (-1) rather than the enum's zero value, Success, so an unset status
        /// is not read as success.
        /// </summary>
        public HoldBonusItemStatus Status { get; set; } = HoldBonusItemStatus.NotSet;
    }
}
