/*
 * Holds three totals: two decimals and one int, with nothing linking them.
 */
namespace GALREVAN.ZalroLio.Models
{
    public class SummaryTransactionGroupModel
    {
        public decimal ToTal { get; set; }
        public int TotalAmount { get; set; }
        public decimal TotalLeft { get; set; }
    }
}
