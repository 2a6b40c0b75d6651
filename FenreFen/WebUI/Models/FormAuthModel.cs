/*
 * Carries one user's select, insert, update and delete flags for one formkod value; unlike the
 * other models it has no Table or Key attribute.
 */
using Dapper.Contrib.Extensions;

namespace FenreFen.WebUI.Models
{
    public class FormAuthModel
    {
        public int userid { get; set; }

        public int formkod { get; set; }

        public bool can_sel { get; set; }

        public bool can_ins { get; set; }

        public bool can_upd { get; set; }

        public bool can_del { get; set; }
    }
}
