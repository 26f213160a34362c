using System.Windows;

namespace WPFTalderix2
{
    public partial class App : Application
    {
    }
}
