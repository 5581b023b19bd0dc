/*
 * An empty class with default internal access, visible only inside its assembly.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    class JariShorakaGridDapperDTO
    {



    }
}
