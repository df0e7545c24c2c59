/*
 * Row shape for tbl_Url: Id maps the autoincrement key, Url the text column.
 */
namespace BOL
{
    public class tbl_Url
    {
        public int Id { get; set; }
        public string Url { get; set; }
    }
}
