/*
 * Join row linking one user to one jump; Presenter.GetJump finds a user's jump through it.
 */
#nullable disable

namespace WPFTalderix2
{
    public partial class JumpUserList
    {
        public int IdJumpUserList { get; set; }
        public int IdUser { get; set; }
        public int IdJump { get; set; }

        public virtual Jump IdJumpNavigation { get; set; }
        public virtual User IdUserNavigation { get; set; }
    }
}
