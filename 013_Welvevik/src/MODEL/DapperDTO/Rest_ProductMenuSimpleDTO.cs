/*
 * Forms the middle level of the menu tree: one tab with its picture bytes and a list of
 * Rest_ProductMenuItemSimpleDTO, which stays null until assigned.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Welvevik.MODEL.DapperDTO
{
    public class Rest_ProductMenuSimpleDTO
    {
        public int Rest_ProductMenuId { get; set; }
        public string TabName { get; set; }
        public byte[] Picture { get; set; }
        public List<Rest_ProductMenuItemSimpleDTO> Rest_ProductMenuItems { get; set; }
    }

}
