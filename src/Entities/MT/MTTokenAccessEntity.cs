/*
 * Maps a row of table BranchOnlineRelation, keyed by ePoiId, which holds a store's Token and a
 * separate Tuan_Token.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EvmeTor.TakeAwayMiddleWare.Entities.MT
{
    /// <summary>
    /// The Table attribute sets which table is read and written, so changing this name points the
    /// entity at another table.
    /// </summary>
    [Table("BranchOnlineRelation")]
    public class MTTokenAccessEntity
    {
        /// <summary>
        /// 门店Id
        /// </summary>
        [Key]
        public string ePoiId { get; set; }

        /// <summary>
        /// 美团Token
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// 团购Token
        /// </summary>
        public string Tuan_Token { get; set; }
    }
}
