// ReSharper disable once CheckNamespace
namespace FenvoDex.Shared.Models
{
    /// <summary>
    /// Тип бонуса
    /// </summary>
    public enum BonusType
    {
        /// <summary>
        /// Бонусные баллы
        /// </summary>
        Points = 0,

        /// <summary>
        /// ЭЛЫ
        /// </summary>
        Gifts = 1
    }
}
