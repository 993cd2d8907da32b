using System.Windows;

namespace EvmeRo.Desktop;

public partial class App : Application
{
}
