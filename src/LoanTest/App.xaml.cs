using System.Windows;

namespace LoanTest
{
    public partial class App : Application
    {
    }
}
