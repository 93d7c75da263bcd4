/*
 * Serializable customer bonus with nullable current and value amounts, a lock flag and an optional
 * write-off percentage limit.
 */
using System;

namespace FenvoDex.Shared.Models
{
    [Serializable]
    public sealed class CustomerBonus
    {
        public string Oid { get; set; }

        /// <summary>
        /// This and CustomerBonusClass.Bonus can point at each other, forming a cycle when both are
        /// set.
        /// </summary>
        public CustomerBonusClass BonusClass { get; set; }

        public decimal? Current { get; set; }

        public decimal? Value { get; set; }

        public bool Lock { get; set; }

        /// <summary>
        /// Максимлаьный процент списания от суммы заказа
        /// </summary>
        public int? PercentLimit { get; set; }
    }
}
