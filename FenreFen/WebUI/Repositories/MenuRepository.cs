/*
 * Reads and writes the menu tree and the per-user form permissions kept in sys_menu and
 * sys_form_auth. Menu rows with menuitem 0 act as folder headers, and rows with any other menuitem
 * value are entries under a folder. getMenuData builds the visible menu for a user.
 * getMenuUserAuth lists every entry with the user's current flags for editing. saveUserAuth writes
 * the edited flags back by replacing all of the user's rows.
 */
using FenreFen.BaseRepositories;
using FenreFen.WebUI.Models;
using System.Collections.Generic;
using System.Linq;

namespace FenreFen.WebUI.Repositories
{
    public class MenuRepository : GenericRepository<MenuModel>
    {
        public MenuRepository(string ConnStr) : base(ConnStr)
        {

        }

        /// <summary>
        /// Builds the navigation menu. Users with type 2 in sys_user get every entry with all four
        /// flags set. Other users get only the entries joined to one of their sys_form_auth rows
        /// with can_sel above 0. Folder headers (folder above 0, menuitem 0) are always added with
        /// full flags, even when none of their entries is visible. Example: a type 0 user whose
        /// only auth row has can_sel 1 on one entry in folder 3 receives that entry plus every
        /// folder header in the language.
        /// </summary>
        public List<MenuModel> getMenuData(int UserId , string Language)
        {
            string sql = string.Format(@"
                                if exists ( select * from sys_user u where u.Id = {0} and u.type = 2) 
							    begin 
								    select * from (
									    select m.folder ,m.subfolder ,m.menuitem,m.tanim,m.formkod ,1 can_sel,1 can_ins,1 can_upd,1 can_del,m.lang,m.menuorder
										    from sys_menu m with(nolock)
										    where 1=1
										    and m.menuitem!=0
										    and m.lang = @Language
									    union all 
									    select m.folder ,m.subfolder ,m.menuitem,m.tanim,m.formkod, 1 can_sel,1 can_ins,1 can_upd,1 can_del,m.lang,m.menuorder
										    from sys_menu m with(nolock)
										    where m.folder>0 and m.menuitem=0 and lang = @Language
									     ) m
								    order by m.folder,m.subfolder,m.menuorder
							    end 
							    else 
							    begin 
								    select  *
								    from (
								    select m.folder ,m.subfolder ,m.menuitem,m.tanim,m.formkod,f.can_sel,f.can_ins,f.can_upd,f.can_del,m.lang,m.menuorder
															    from sys_menu m with(nolock)
															    inner join sys_form_auth f with(nolock) on f.menu_id = m.Id
															    inner join sys_user u with(nolock) on u.Id = f.user_id
															    where 1=1
															    and m.menuitem!=0
															    and u.Id = {0}
															    and m.lang = @Language
															    and can_sel > 0
								    union all 
								    select m.folder ,m.subfolder ,m.menuitem,m.tanim,m.formkod, 1 can_sel,1 can_ins,1 can_upd,1 can_del,m.lang,m.menuorder
								    from sys_menu m with(nolock)
								    where m.folder>0 and m.menuitem=0 and m.lang = @Language
								    ) m
								    order by m.folder,m.subfolder,m.menuorder
							    end ", UserId);


            // Rows come ordered by folder, subfolder, then menuorder. Columns map into MenuModel
            // by name, and Id stays 0 because it is not selected.
            List<MenuModel> lst = QueryGeneric<MenuModel>(sql, new { Language }).ToList();
            return lst;
        }

        /// <summary>
        /// Lists every menu entry for the permission editor, with its folder header's tanim as
        /// folder_desc and the user's auth row if there is one. The left outer join keeps entries
        /// the user has no row for; their auth_id and flag columns come back null. The auth side is
        /// limited to the given user within company Sirket.
        /// </summary>
        public List<MenuModel> getMenuUserAuth(int Sirket, int userID, string Lang)
        {
            Lang = "TR";
            // An entry is matched to its folder header by folder number, so an entry whose folder
            // has no menuitem 0 row in the language drops out of the list.
            string sql = string.Format(@"
                                select menus.Id menu_id, menus.folder_desc ,menus.tanim, menus.formkod , auth.Id auth_id, 
                                    auth.can_sel ,auth.can_ins,auth.can_upd,auth.can_del
                                    from 
                                    (
                                    select m.Id,f.tanim folder_desc ,m.tanim tanim ,m.formkod,m.folder,m.menuorder
                                    from ( select * from sys_menu with(nolock) where menuitem=0 and lang = '{1}' ) f
                                    inner join sys_menu m with(nolock) on f.folder = m.folder 
                                    where 1=1
                                    and m.menuitem !=0 
                                    and m.lang = '{1}'
                                    ) menus left outer join 
                                    (
                                    select  fa.* 
                                    from sys_user u with(nolock)
                                    left outer join sys_form_auth fa with(nolock) on fa.user_id = u.Id
                                    where 1=1 
                                    and u.company_id = {2} 
                                    and u.Id = {0}
                                    ) auth on menus.Id = auth.menu_id
                                    order by menus.folder,menus.menuorder", userID, Lang, Sirket);
            var menuList = Query(sql);
            return menuList.ToList();
        }

        /// <summary>
        /// Replaces all of the user's permissions. First every sys_form_auth row of userID is
        /// deleted, then one row is inserted per list entry. An empty list therefore leaves the
        /// user with no rows, and for a user whose type is not 2, getMenuData then shows folder
        /// headers only.
        /// </summary>
        public void saveUserAuth(int Sirket, int userID, string Lang, List<MenuModel> authList)
        {

            string sql1 = string.Format(@"delete from sys_form_auth where user_id = {0}", userID);
            Execute(sql1);

            foreach (var item in authList)
            {
                // Each bool flag goes into the statement as the quoted text True or False. menu_id
                // must carry the sys_menu Id, as getMenuUserAuth returns it.
                string authSql = string.Format(@"insert into sys_form_auth (user_id,menu_id,can_sel,can_ins,can_upd,can_del)
                        values ({0},{1},'{2}','{3}','{4}','{5}')", userID, item.menu_id, item.can_sel, item.can_ins, item.can_upd, item.can_del);
                Execute(authSql);
            }
        }

        /// <summary>
        /// Returns formkod and tanim for every sys_menu row with menuitem above 0, which leaves
        /// folder headers out.
        /// </summary>
        public List<MenuModel> getFormList(string Language)
        {
            Language = "TR";
            string sql = string.Format(@"select formkod , tanim from sys_menu with(nolock) where menuitem>0 and lang = '" + Language + "'");

            var lst = Query(sql);
            return lst.ToList();
        }
    }
}
