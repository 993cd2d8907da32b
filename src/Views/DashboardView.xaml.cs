/*
 * Builds this user control's visual content from its XAML markup when constructed.
 */
using System.Windows.Controls;

namespace EvmeRo.Desktop.Views;

public partial class DashboardView : UserControl
{
    public DashboardView()
    {
        InitializeComponent();
    }
}
