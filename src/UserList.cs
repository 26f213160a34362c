/*
 * Row pairing a user with a lesson id; IsUserList is the key, and Lessons collects lessons whose
 * IdUserList points back here.
 */
using System.Collections.Generic;

#nullable disable

namespace WPFTalderix2
{
    public partial class UserList
    {
        public UserList()
        {
            Lessons = new HashSet<Lesson>();
        }

        public int IsUserList { get; set; }
        public int IdUser { get; set; }
        public int IdLesson { get; set; }

        public virtual ICollection<Lesson> Lessons { get; set; }
    }
}
