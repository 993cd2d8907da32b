/*
 * Runs the shell: the content area holds one view at a time, and it starts on the dashboard. Each
 * navigation click builds a new view, replaces the content, sets the page title and restyles the
 * nav buttons so only the clicked one looks active. Anything entered in the old view is lost when
 * a new one is built.
 */
using System.Windows;
using EvmeRo.Desktop.Views;

namespace EvmeRo.Desktop;

public partial class MainWindow : Window
{
    /// <summary>
    /// Set in the constructor, so it holds the most recently built window. It stays null until one
    /// is built.
    /// </summary>
    public static MainWindow? Instance { get; private set; }

    public MainWindow()
    {
        InitializeComponent();
        // Assigned after InitializeComponent, so code reading Instance finds the named controls
        // already created.
        Instance = this;

        // default to dashboard
        MainContent.Content = new DashboardView();
    }

    /// <summary>
    /// Resets all eight buttons to "NavButton" first, so the button that was active before loses
    /// its highlight. A button added to the XAML but not to this list would keep a stale active
    /// style. FindResource throws if either style key cannot be found.
    /// </summary>
    private void SetActiveNav(System.Windows.Controls.Button activeButton)
    {
        DashboardButton.Style      = (Style)FindResource("NavButton");
        SubscribersButton.Style    = (Style)FindResource("NavButton");
        ProfilesButton.Style       = (Style)FindResource("NavButton");
        AssignMdnButton.Style      = (Style)FindResource("NavButton");
        AccountsButton.Style       = (Style)FindResource("NavButton");
        InvoicesButton.Style       = (Style)FindResource("NavButton");
        CreditButton.Style         = (Style)FindResource("NavButton");
        PlansButton.Style          = (Style)FindResource("NavButton");

        // Runs last, so the button passed in keeps the active style even though the reset above
        // also styled it.
        activeButton.Style = (Style)FindResource("NavButtonActive");
    }

    public void DashboardButton_Click(object sender, RoutedEventArgs e)
    {
        MainContent.Content = new DashboardView();
        PageTitleText.Text  = "Dashboard";
        SetActiveNav(DashboardButton);
    }

    public void SubscribersButton_Click(object sender, RoutedEventArgs e)
    {
        MainContent.Content = new SubscribersView();
        PageTitleText.Text  = "Subscribers - Activate / Deactivate";
        SetActiveNav(SubscribersButton);
    }

    public void ProfilesButton_Click(object sender, RoutedEventArgs e)
    {
        MainContent.Content = new ProfilesView();
        PageTitleText.Text  = "Managing Databases & Profiles";
        SetActiveNav(ProfilesButton);
    }

    public void AssignMdnButton_Click(object sender, RoutedEventArgs e)
    {
        MainContent.Content = new AssignMdnView();
        PageTitleText.Text  = "Assign MDN";
        SetActiveNav(AssignMdnButton);
    }

    public void AccountsButton_Click(object sender, RoutedEventArgs e)
    {
        MainContent.Content = new AccountsView();
        PageTitleText.Text  = "Accounts";
        SetActiveNav(AccountsButton);
    }

    public void InvoicesButton_Click(object sender, RoutedEventArgs e)
    {
        MainContent.Content = new InvoicesView();
        PageTitleText.Text  = "Invoices";
        SetActiveNav(InvoicesButton);
    }

    public void CreditButton_Click(object sender, RoutedEventArgs e)
    {
        MainContent.Content = new CreditManagementView();
        PageTitleText.Text  = "Credit Management";
        SetActiveNav(CreditButton);
    }

    public void PlansButton_Click(object sender, RoutedEventArgs e)
    {
        MainContent.Content = new PlansPromotionsView();
        PageTitleText.Text  = "Plans & Promotions";
        SetActiveNav(PlansButton);
    }
}
