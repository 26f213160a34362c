/*
 * Passport record reached by every user whose IdPassportData matches; the context limits Series to
 * four non-Unicode characters and fixes Number at six.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace WPFTalderix2
{
    public partial class PassportDatum
    {
        public PassportDatum()
        {
            Users = new HashSet<User>();
        }

        public int IdPassportData { get; set; }
        public string Series { get; set; }
        public string Number { get; set; }
        public DateTime DateOfIssue { get; set; }
        public string Issued { get; set; }

        public virtual ICollection<User> Users { get; set; }
    }
}
