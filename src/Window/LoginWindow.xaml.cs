/*
 * Checks the typed login and password through the shared Presenter; on failure it shows a message
 * and stays open, on success it opens the main window and closes itself.
 */
using System.Windows;

namespace WPFTalderix2
{
    public partial class LoginWindow : Window
    {
        public LoginWindow()
        {
            InitializeComponent();
        }

        private void LoginButton_Click(object sender, RoutedEventArgs e)
        {
            if (!Presenter.Singleton.Login(LoginBox.Text, PasswordBox.Password))
            {
                MessageBox.Show("Wrong login or password");
                return;
            }
            new MainWindow().Show();
            Close();
        }
    }
}
