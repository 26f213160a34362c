/*
 * Keeps one shared database context and the logged-in user, and answers queries about that user's
 * parachute, jump, instructor and lesson. Login must succeed first, because every getter starts
 * from the stored user. Each getter turns a failed or ambiguous lookup into null or an empty
 * string instead of throwing.
 */
using System;
using System.Linq;
using System.Windows;

namespace WPFTalderix2
{
    class Presenter
    {
        static Presenter singleton;
        /// <summary>
        /// Created on first access, after which this property returns the same instance.
        /// </summary>
        public static Presenter Singleton
        {
            get
            {
                if (singleton == null)
                {
                    singleton = new Presenter();
                    return singleton;
                }
                else 
                    return singleton;
            }
        }
        private User loggedUser;
        public User LoggedUser {get { return loggedUser; }}
        gr606_meltelixContext model;
        public gr606_meltelixContext Model { get { return this.model; } }
        public Presenter()
        {
            model= new gr606_meltelixContext();
        }

        public bool Login(string login, string password)
        {
            // SingleOrDefault throws, uncaught, if several users share this login and password; a
            // failed match leaves any earlier logged user in place.
            User loggedUser = model.Users.SingleOrDefault(el => el.Login == login && el.Password == password);
            if (loggedUser == null)
            {
                return false;
            }
            this.loggedUser= loggedUser;
            return true;
        }
        public Parachute GetParachute()
        {
            try
            {
                // A user with no parachute id matches no row, so Single throws and null is
                // returned.
                return model.Parachutes.Single(el => el.IdParachute == loggedUser.IdParachute);
            }
            catch
            {
                return null;
            }
            
        }
        public Jump GetJump()
        {
            try
            {
                // The user needs exactly one JumpUserList row; zero or several make Single throw,
                // giving null.
                return model.Jumps.Single(el => el.IdJump == model.JumpUserLists.Single(el => el.IdUser == loggedUser.IdUser).IdJump);
            }
            catch
            {
                return null;
            }

        }
        public User GetInstructor()
        {
            try
            {
                return model.Users.Single(el => el.IdUser == GetJump().IdInstructor);
            }
            catch
            {
                return null;
            }
           
        }
        public string GetParachuteType()
        {
            try
            {
                // Returns an empty string rather than null when the parachute or its type can't be
                // found.
                return model.TypeParachutes.Single(el => el.IdTypeParachute == GetParachute().IdTypeParachute).TypeParachute1;
            }
            catch
            {
                return "";
            }
            
        }
        public Lesson GetLesson()
        {
            try
            {
                return model.Lessons.Single(el => el.IdLessons == model.UserLists.Single(el => el.IdUser == loggedUser.IdUser).IdLesson);
            }
            catch(Exception ex) 
            {
                // Unlike the other getters, this one shows the error text to the user before
                // returning null.
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        public TypeLesson GetTypeLesson()
        {
            try
            {
                return model.TypeLessons.Single(el => el.IdTypeLessons == GetLesson().IdTypeLessons);
            }
            catch
            {
                return null;
            }
        }
    }
}
