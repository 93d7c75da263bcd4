/*
 * Serializable per-item result of cancelling a hold: a description, an account reference, an
 * optional amount and a status.
 */
using System;

// ReSharper disable once CheckNamespace
namespace FenvoDex.Shared.Models
{
    public enum CancelHoldBonusItemStatus
    {
        NotSet = -1,
        Success = 0,
        WrittenOff = 1,
        Blocked = 2,
        Forbidden = 3,
        Other = 100
    }
    
    [Serializable]
    public class CancelHoldBonusItemResponse
    {
        public string Description { get; set; }

        public string AccountRef { get; set; }

        public decimal? Amount { get; set; }

        /// <summary>
        /// Starts as NotSet (-1), because without this initializer the default would be 0, which is
        /// Success, and unset items would read as successful.
        /// </summary>
        public CancelHoldBonusItemStatus Status { get; set; } = CancelHoldBonusItemStatus.NotSet;
    }
}
