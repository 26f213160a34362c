/*
 * Entity for one parachute with its number, assembly date and time, and a required type; Jumps
 * collects jumps whose optional parachute id points here and starts as an empty set.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace WPFTalderix2
{
    public partial class Parachute
    {
        public Parachute()
        {
            Jumps = new HashSet<Jump>();
        }

        public int IdParachute { get; set; }
        public int NomerParashuta { get; set; }
        public DateTime DateAssemblies { get; set; }
        public TimeSpan TimeAssemblies { get; set; }
        public int IdTypeParachute { get; set; }

        public virtual TypeParachute IdTypeParachuteNavigation { get; set; }
        public virtual ICollection<Jump> Jumps { get; set; }
    }
}
