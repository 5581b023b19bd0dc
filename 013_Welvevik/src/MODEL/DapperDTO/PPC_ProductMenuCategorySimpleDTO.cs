/*
 * Forms the top level of a three-level menu tree: a category holds a list of
 * Rest_ProductMenuSimpleDTO, which stays null until assigned.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Welvevik.MODEL.DapperDTO
{
    public class PPC_ProductMenuCategorySimpleDTO
    {
        public int PPC_ProductMenuCategoryId { get; set; }
        public string CategoryName { get; set; }
        public List<Rest_ProductMenuSimpleDTO> Rest_ProductMenues { get; set; }
    }

}
