/*
 * Request contract that carries a user name and password.
 */
namespace FenreFen.Interfaces
{
    public interface IRequest
    {
        string username { get; set; }
        string password { get; set; }
    }
}
