/*
 * Declares an empty public class with no fields, properties or methods.
 */
namespace FenreFen.TMModels
{
    public class TMPackage
    {
    }
}
