/*
 * Maps tbl_hh_request_docdata rows, each holding a masterId next to a document and result_document
 * pair, keyed by id.
 */
using Dapper.Contrib.Extensions;

namespace FenreFen.WebUI.Models
{
    [Table("tbl_hh_request_docdata")]
    public class HHRequestLogDocDataModel
    {
        [Key]
        public long id { get; set; }

        public long masterId { get; set; }

        public string document { get; set; }

        public string result_document { get; set; }
    }
}
