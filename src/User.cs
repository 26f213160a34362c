/*
 * Entity for a person who signs in through Presenter.Login, which matches Login and Password. It
 * also carries personal details, a required passport and role, and an optional parachute id.
 */
using System.Collections.Generic;

#nullable disable

namespace WPFTalderix2
{
    public partial class User
    {
        public User()
        {
            JumpUserLists = new HashSet<JumpUserList>();
            // Lessons holds lessons where this user is the instructor, since the context binds it
            // to Lesson.IdInsrtuctor.
            Lessons = new HashSet<Lesson>();
        }

        public int IdUser { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string MiddleName { get; set; }
        public int TrainingGroup { get; set; }
        /// <summary>
        /// Birth date is free text up to 100 characters, not a date type.
        /// </summary>
        public string DateOfBirth { get; set; }
        public string Email { get; set; }
        public int AircraftNumber { get; set; }
        public int? IdParachute { get; set; }
        public string PhoneNumber { get; set; }
        public int IdPassportData { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public int IdRole { get; set; }

        public virtual PassportDatum IdPassportDataNavigation { get; set; }
        public virtual Role IdRoleNavigation { get; set; }
        public virtual ICollection<JumpUserList> JumpUserLists { get; set; }
        public virtual ICollection<Lesson> Lessons { get; set; }
    }
}
