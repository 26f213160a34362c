/*
 * Fills the main window's text blocks from Presenter.Singleton after a successful login. The
 * parachute, jump and lesson blocks are each filled only when their getter returns non-null;
 * otherwise that block keeps its markup content.
 */
using System.Windows;

namespace WPFTalderix2
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            Presenter presenter = Presenter.Singleton;
            User user = presenter.LoggedUser;
            // LoggedUser is used without a null check, so this window needs a successful Login
            // beforehand.
            UserText.Text = $"{user.Surname} {user.Name} {user.MiddleName}";
            Parachute parachute = presenter.GetParachute();
            if (parachute != null)
            {
                ParachuteText.Text = $"No. {parachute.NomerParashuta}, type {presenter.GetParachuteType()}, assembled {parachute.DateAssemblies:d} {parachute.TimeAssemblies}";
            }
            Jump jump = presenter.GetJump();
            if (jump != null)
            {
                User instructor = presenter.GetInstructor();
                // The null-conditional operators let a jump whose instructor is not found still
                // show its date and time.
                JumpText.Text = $"{jump.DataJump:d} {jump.TimeJump}, instructor {instructor?.Surname} {instructor?.Name}";
            }
            Lesson lesson = presenter.GetLesson();
            if (lesson != null)
            {
                LessonText.Text = $"No. {lesson.NumberLessons}, {lesson.LessonsTopic}, {lesson.DateLessons:d} {lesson.ClassTime}, type {presenter.GetTypeLesson()?.TypeLessons}";
            }
        }
    }
}
