using System;

namespace FenvoDex.Shared.Models
{
    /// <summary>
    ///  Данные оплаты от клиента
    /// </summary>
    [Serializable]
    public class KioskPaymentAdditionalData
    {
        /// <summary>
        /// Defaults to false unless it is explicitly set.
        /// </summary>
        public bool SilentPay { get; set; }
    }
}
