using System.ComponentModel.DataAnnotations;

namespace MelsaZo.Models
{
    /// <summary>
    /// The base of every database row. Items point back to their row through this key, so it is
    /// capped at 40 characters like the fields that hold it.
    /// </summary>
    public class BaseTable
    {
        [Key]
        [StringLength(40)]
        public string Id { get; set; } = default!;
    }
}
