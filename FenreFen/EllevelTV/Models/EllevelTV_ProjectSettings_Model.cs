/*
 * Holds a user name and password pair for a project.
 */
namespace FenreFen.EllevelTV.Models
{
    public class EllevelTV_ProjectSettings_Model
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
