/*
 * Lookup of lesson kinds; Presenter.GetTypeLesson matches IdTypeLessons against the current lesson
 * to return one of these.
 */
using System.Collections.Generic;

#nullable disable

namespace WPFTalderix2
{
    public partial class TypeLesson
    {
        public TypeLesson()
        {
            Lessons = new HashSet<Lesson>();
        }

        public int IdTypeLessons { get; set; }
        public string TypeLessons { get; set; }

        public virtual ICollection<Lesson> Lessons { get; set; }
    }
}
