// Stand-in for the framework's PaginationRequest, which no registry serves.
namespace GALREVAN.Framework.Common
{
    public class PaginationRequest
    {
        public int Page { get; set; }
        public int Size { get; set; }
    }
}
