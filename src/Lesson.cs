/*
 * Entity for a lesson, tied by foreign keys to an instructor User, a lesson type and a UserList;
 * its date and its time of day are kept in separate properties.
 */
using System;

#nullable disable

namespace WPFTalderix2
{
    public partial class Lesson
    {
        public int IdLessons { get; set; }
        public int NumberLessons { get; set; }
        public int IdUserList { get; set; }
        public DateTime DateLessons { get; set; }
        public TimeSpan ClassTime { get; set; }
        public string LessonsTopic { get; set; }
        public int IdTypeLessons { get; set; }
        public int IdInsrtuctor { get; set; }

        public virtual User IdInsrtuctorNavigation { get; set; }
        public virtual TypeLesson IdTypeLessonsNavigation { get; set; }
        public virtual UserList IdUserListNavigation { get; set; }
    }
}
