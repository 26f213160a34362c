/*
 * Tests Presenter against a SQLite database that the static constructor seeds once, with one
 * student who has a parachute, a jump and a lesson, one instructor, and one user with nothing
 * linked. NewDatabase puts each database in a fresh temporary file and stores its connection
 * string in an environment variable. The login test briefly swaps that variable to an empty
 * database.
 */
using System;
using System.IO;
using Xunit;

namespace WPFTalderix2.Tests
{
    // Presenter is one object per process, so all of its tests stay in this one class.
    public class PresenterTests
    {
        /// <summary>
        /// Runs once, before the first test. The rows link by id: user 2 holds parachute 7 of type
        /// 3, jump-user list 9 ties user 2 to jump 5 with instructor 1, and user list 6 ties user 2
        /// to lesson 4 of type 2. User 3 has none of these.
        /// </summary>
        static PresenterTests()
        {
            using var context = NewDatabase();
            context.Roles.Add(new Role { IdRole = 1, Role1 = "Student" });
            context.PassportData.Add(new PassportDatum { IdPassportData = 1, Series = "4510", Number = "123456", DateOfIssue = new DateTime(2015, 3, 1), Issued = "OVD" });
            context.TypeParachutes.Add(new TypeParachute { IdTypeParachute = 3, TypeParachute1 = "D-6" });
            context.Parachutes.Add(new Parachute { IdParachute = 7, NomerParashuta = 42, DateAssemblies = new DateTime(2026, 5, 1), TimeAssemblies = new TimeSpan(9, 30, 0), IdTypeParachute = 3 });
            context.Users.Add(NewUser(1, "Petrov", "instructor", null));
            context.Users.Add(NewUser(2, "Ivanov", "student", 7));
            context.Users.Add(NewUser(3, "Sidorov", "newcomer", null));
            context.Jumps.Add(new Jump { IdJump = 5, IdJumpUserList = 9, IdInstructor = 1, DataJump = new DateTime(2026, 6, 2), TimeJump = new TimeSpan(11, 0, 0), IdParachute = 7 });
            context.JumpUserLists.Add(new JumpUserList { IdJumpUserList = 9, IdUser = 2, IdJump = 5 });
            context.TypeLessons.Add(new TypeLesson { IdTypeLessons = 2, TypeLessons = "Theory" });
            context.UserLists.Add(new UserList { IsUserList = 6, IdUser = 2, IdLesson = 4 });
            context.Lessons.Add(new Lesson { IdLessons = 4, NumberLessons = 1, IdUserList = 6, DateLessons = new DateTime(2026, 5, 20), ClassTime = new TimeSpan(10, 0, 0), LessonsTopic = "Landing", IdTypeLessons = 2, IdInsrtuctor = 1 });
            context.SaveChanges();
        }

        // Points the program at a new SQLite file that holds the model's empty tables.
        static gr606_meltelixContext NewDatabase()
        {
            // A GUID in N format gives each call its own file, so each database holds only the
            // tables EnsureCreated makes and none of an earlier call's rows.
            string file = Path.Combine(Path.GetTempPath(), $"gr606_meltelix_{Guid.NewGuid():N}.db");
            Environment.SetEnvironmentVariable("GR606_MELTELIX_SQLITE", $"Data Source={file}");
            var context = new gr606_meltelixContext();
            context.Database.EnsureCreated();
            return context;
        }

        /// <summary>
        /// Every user gets password "secret" and role 1; only the id, login, surname and parachute
        /// id differ.
        /// </summary>
        static User NewUser(int id, string surname, string login, int? idParachute)
        {
            return new User { IdUser = id, Surname = surname, Name = "Ivan", MiddleName = "Ivanovich", DateOfBirth = "2000-01-01", Email = login + "@mail.ru", PhoneNumber = "+79000000000", IdParachute = idParachute, IdPassportData = 1, Login = login, Password = "secret", IdRole = 1 };
        }

        [Fact]
        public void LoginChecksPassword()
        {
            // Both a wrong password and an empty password must be refused for an existing login.
            Assert.False(Presenter.Singleton.Login("student", "wrong"));
            Assert.False(Presenter.Singleton.Login("student", ""));
            Assert.True(Presenter.Singleton.Login("student", "secret"));
            Assert.Equal("Ivanov", Presenter.Singleton.LoggedUser.Surname);

            // A school with no lessons yet still starts.
            string seeded = Environment.GetEnvironmentVariable("GR606_MELTELIX_SQLITE");
            try
            {
                NewDatabase().Dispose();
                // A separate Presenter over the empty database just made must return false rather
                // than throw, since that database has no user rows.
                Assert.False(new Presenter().Login("student", "secret"));
            }
            finally
            {
                // Runs even when an assertion throws, so later tests see the seeded database's
                // connection string again.
                Environment.SetEnvironmentVariable("GR606_MELTELIX_SQLITE", seeded);
            }
        }

        [Fact]
        public void StudentSeesParachuteAndType()
        {
            // Logging in first matters because the tests share one Presenter and may run in any
            // order, so LoggedUser would otherwise be whoever logged in last.
            Presenter.Singleton.Login("student", "secret");
            Assert.Equal(42, Presenter.Singleton.GetParachute().NomerParashuta);
            Assert.Equal("D-6", Presenter.Singleton.GetParachuteType());
        }

        [Fact]
        public void StudentSeesJumpAndInstructor()
        {
            Presenter.Singleton.Login("student", "secret");
            Assert.Equal(new DateTime(2026, 6, 2), Presenter.Singleton.GetJump().DataJump);
            Assert.Equal("Petrov", Presenter.Singleton.GetInstructor().Surname);
        }

        [Fact]
        public void StudentSeesLessonAndType()
        {
            Presenter.Singleton.Login("student", "secret");
            Assert.Equal("Landing", Presenter.Singleton.GetLesson().LessonsTopic);
            Assert.Equal("Theory", Presenter.Singleton.GetTypeLesson().TypeLessons);
        }

        [Fact]
        public void StudentWithoutDataGetsNothing()
        {
            // The newcomer has no parachute id and appears in no jump or lesson list.
            Presenter.Singleton.Login("newcomer", "secret");
            Assert.Null(Presenter.Singleton.GetParachute());
            // With no parachute, the type comes back as an empty string, not null.
            Assert.Equal("", Presenter.Singleton.GetParachuteType());
            Assert.Null(Presenter.Singleton.GetJump());
            Assert.Null(Presenter.Singleton.GetInstructor());
            Assert.Null(Presenter.Singleton.GetLesson());
            Assert.Null(Presenter.Singleton.GetTypeLesson());
        }
    }
}
