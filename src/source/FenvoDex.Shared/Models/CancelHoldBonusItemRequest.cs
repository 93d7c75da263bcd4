/*
 * Serializable item naming an account and a reference; neither string is validated.
 */
using System;

namespace FenvoDex.Shared.Models
{
    [Serializable]
    public class CancelHoldBonusItemRequest
    {
        public string AccountRef { get; set; }

        public string Ref { get; set; }
    }
}
