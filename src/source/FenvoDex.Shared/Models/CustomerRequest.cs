/*
 * Immutable serializable request for customer information, carrying an order id and a bar code
 * that are set once in the constructor.
 */
using System;

namespace FenvoDex.Shared.Models
{
    /// <summary>
    /// Запрос информации по клиенту
    /// </summary>
    [Serializable]
    public class CustomerRequest
    {
        public CustomerRequest(Guid orderId, string barCode)
        {
            BarCode = barCode;
            OrderId = orderId;
        }

        public string BarCode { get; }

        public Guid OrderId { get; }
    }
}
