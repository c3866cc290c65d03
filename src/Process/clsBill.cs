/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
using Data;
using Microsoft.EntityFrameworkCore;
using Models;
using Models.Views;

namespace Process
{
    public class clsBill
    {
        public clsBill()
        {

        }
    }
}
