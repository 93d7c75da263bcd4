/*
 * Serializable description of a bonus class: identifiers, codes, a type, an optional base amount
 * and a list of ware strings.
 */
using System;
using System.Collections.Generic;

namespace FenvoDex.Shared.Models
{
    [Serializable]
    public sealed class CustomerBonusClass
    {
        public string Oid { get; set; }

        public CustomerBonus Bonus { get; set; }

        public string ClassId { get; set; }

        public string Code { get; set; }

        public string SysCode { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// Joins Wares with semicolons, so ["A", "B"] gives "A;B"; a null list gives an empty
        /// string.
        /// </summary>
        public string WaresListString => Wares != null
            ? string.Join(";", Wares)
            : string.Empty;

        public IList<string> Wares { get; set; }

        public decimal? Base { get; set; }
    }
}
