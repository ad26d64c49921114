/*
 * Menu entry tied to a menu by MenuId and numbered by IdWithinMenu.
 */
using System.Diagnostics.CodeAnalysis;

namespace DocumentApp.Core.Models
{
    public class MenuItem
    {
        public int MenuId { get; set; }

        public int IdWithinMenu { get; set; }

        public string Name { get; set; }
    }
}
