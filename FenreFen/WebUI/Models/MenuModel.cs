/*
 * Maps sys_menu rows and also serves as the result shape of the menu and permission queries. The
 * Computed members (the four permission flags, folder_desc, menu_id and auth_id) are filled only
 * from query columns of those names, and Dapper.Contrib Insert and Update skip them.
 */
using Dapper.Contrib.Extensions;

namespace FenreFen.WebUI.Models
{
    [Table("sys_menu")]
    public class MenuModel
    {
        [Key]
        public int Id { get; set; }

        public int folder { get; set; }

        public int subfolder { get; set; }


        public int menuitem { get; set; }
        public string tanim { get; set; }

        public string formkod { get; set; }

        [Computed]
        public bool can_sel { get; set; }

        [Computed]
        public bool can_ins { get; set; }

        [Computed]
        public bool can_upd { get; set; }

        [Computed]
        public bool can_del { get; set; }

        public string lang { get; set; }


        [Computed]
        public string folder_desc { get; set; }

        [Computed]
        public int menu_id { get; set; }

        [Computed]
        public int auth_id { get; set; }

        public int menuorder { get; set; }
    }
}
