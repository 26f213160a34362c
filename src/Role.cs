/*
 * Role lookup; Role1 maps to the Role column because a member cannot share its class's name.
 */
using System.Collections.Generic;

#nullable disable

namespace WPFTalderix2
{
    public partial class Role
    {
        public Role()
        {
            Users = new HashSet<User>();
        }

        public int IdRole { get; set; }
        public string Role1 { get; set; }

        public virtual ICollection<User> Users { get; set; }
    }
}
