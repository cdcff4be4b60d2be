/*
 * WPF main window; its constructor only loads the markup-defined content.
 */
using System.Windows;

namespace LoanTest
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
