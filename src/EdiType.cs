namespace MelsaZo.Models
{
    /// <summary>
    /// The EDI transaction sets that the library models, each valued by its X12 code, so an ST01
    /// of "856" or "940" casts to it.
    /// </summary>
    public enum EdiType
    {
        /// <summary>
        /// Ship notice, held in File856.
        /// </summary>
        File856 = 856,
        /// <summary>
        /// Shipping order, held in File940.
        /// </summary>
        File940 = 940,
    }
}
