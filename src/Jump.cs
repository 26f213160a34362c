/*
 * Entity for one jump row. It holds the instructor id, the date and time of day in separate
 * properties, and an optional parachute. Its navigations are filled by the context from foreign
 * keys.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace WPFTalderix2
{
    public partial class Jump
    {
        public Jump()
        {
            JumpUserLists = new HashSet<JumpUserList>();
        }

        public int IdJump { get; set; }
        public int IdJumpUserList { get; set; }
        public int IdInstructor { get; set; }
        public DateTime DataJump { get; set; }
        public TimeSpan TimeJump { get; set; }
        public int? IdParachute { get; set; }

        public virtual Parachute IdParachuteNavigation { get; set; }
        public virtual ICollection<JumpUserList> JumpUserLists { get; set; }
    }
}
