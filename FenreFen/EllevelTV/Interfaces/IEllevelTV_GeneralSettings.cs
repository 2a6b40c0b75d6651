/*
 * Declares an empty interface, so implementers take on no members.
 */
namespace FenreFen.EllevelTV.Interfaces
{
    public interface IEllevelTV_GeneralSettings
    {
    }
}
