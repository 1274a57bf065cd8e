// Stand-in for the framework's MetaField, which no registry serves.
namespace GALREVAN.Framework.Entities.Metadata
{
    public class MetaField
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
