/*
 * Serializable plain record of a customer action with identifiers, a name, an exclusive group and
 * an integer priority; every member is freely settable.
 */
using System;

namespace FenvoDex.Shared.Models
{
    /// <summary>
    /// Акция для клиента
    /// </summary>
    [Serializable]
    public class CustomerAction
    {
        public string Oid { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string ExclusiveGroup { get; set; }

        public int Priority { get; set; }

        public string Ref { get; set; }
    }
}
