/*
 * Empty marker interface, used as the constraint on the serialization round-trip helper.
 */
namespace CRM.DataEntity.Common
{
    public interface IEntityBase
    {
    }
}
