/*
 * Gives each entity that inherits from it a long primary key, Id, marked as key and as an ORM
 * identity column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvmeTor.TakeAwayMiddleWare.Entities
{
    public class BaseEntity
    {
        /// <summary>
        /// ID，种子
        /// </summary>
        [Key]
        [Assistant.Kernel.Orm.Attributes.Identity]
        public virtual long Id { get; set; }
    }
}
