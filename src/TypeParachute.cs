/*
 * Parachute type lookup; TypeParachute1 maps to the TypeParachute column, and
 * Presenter.GetParachuteType returns that text for the user's parachute.
 */
using System.Collections.Generic;

#nullable disable

namespace WPFTalderix2
{
    public partial class TypeParachute
    {
        public TypeParachute()
        {
            Parachutes = new HashSet<Parachute>();
        }

        public int IdTypeParachute { get; set; }
        public string TypeParachute1 { get; set; }

        public virtual ICollection<Parachute> Parachutes { get; set; }
    }
}
