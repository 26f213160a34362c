// Stand-in for WPF's System.Windows.MessageBox, which cannot run on Linux: the tests compile it
// in place of WPF so that Presenter runs; it writes the message to the console instead of showing a box.
using System;

namespace System.Windows
{
    public static class MessageBox
    {
        public static void Show(string messageBoxText)
        {
            Console.WriteLine(messageBoxText);
        }
    }
}
