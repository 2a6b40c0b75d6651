/*
 * Declares an empty public interface that requires no members of implementers.
 */
namespace FenreFen.TMModels
{
    public interface ICustomer
    {
    }
}
